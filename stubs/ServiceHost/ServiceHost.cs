// Stand-in for Windows' service control manager: `mono ServiceHost.exe <service.exe> [args]` loads the
// service executable in its own application domain (its folder and its .exe.config, as the service
// manager would give it), creates each ServiceBase class it holds, calls OnStart(args), and calls OnStop
// when told to stop (SIGTERM, Ctrl-C, or a line "stop" / end of input on stdin), then ends the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;

namespace ServiceHost
{
    /// <summary>Lives in the service's domain: creates, starts and stops its services.</summary>
    public class Controller : MarshalByRefObject
    {
        private readonly List<ServiceBase> services = new List<ServiceBase>();

        public string[] Start(string strExe, string[] args)
        {
            Assembly asm = Assembly.LoadFrom(strExe);
            List<string> names = new List<string>();
            foreach (Type t in asm.GetTypes())
            {
                if (!t.IsAbstract && typeof(ServiceBase).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                {
                    ServiceBase svc = (ServiceBase)Activator.CreateInstance(t);
                    Invoke(svc, "OnStart", new object[] { args });
                    services.Add(svc);
                    names.Add(svc.ServiceName);
                }
            }
            return names.ToArray();
        }

        public void Stop()
        {
            foreach (ServiceBase svc in services)
                Invoke(svc, "OnStop", new object[0]);
        }

        private static void Invoke(ServiceBase svc, string strMethod, object[] args)
        {
            MethodInfo mi = svc.GetType().GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            mi.Invoke(svc, args);
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    internal static class Program
    {
        private static readonly ManualResetEvent stop = new ManualResetEvent(false);

        private static int Main(string[] argv)
        {
            if (argv.Length < 1)
            {
                Console.Error.WriteLine("usage: ServiceHost.exe <service.exe> [start arguments]");
                return 2;
            }
            string strExe = Path.GetFullPath(argv[0]);
            string[] args = new string[argv.Length - 1];
            Array.Copy(argv, 1, args, 0, args.Length);

            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = Path.GetDirectoryName(strExe) + Path.DirectorySeparatorChar;
            setup.ConfigurationFile = strExe + ".config";
            AppDomain domain = AppDomain.CreateDomain(Path.GetFileNameWithoutExtension(strExe), null, setup);
            Controller ctl = (Controller)domain.CreateInstanceFromAndUnwrap(typeof(Controller).Assembly.Location, typeof(Controller).FullName);

            string[] names = ctl.Start(strExe, args);
            Console.WriteLine("ServiceHost: started " + string.Join(", ", names) + " from " + strExe);

            Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e) { e.Cancel = true; stop.Set(); };
            WatchSigterm();
            Thread stdin = new Thread(delegate()
            {
                try
                {
                    string line;
                    while ((line = Console.In.ReadLine()) != null)
                        if (line.Trim().ToLower() == "stop")
                            break;
                    // End of input stops the service only when input is a terminal or pipe that was closed;
                    // start with </dev/null and a signal is the way to stop it.
                    if (line != null || !Console.IsInputRedirected || Environment.GetEnvironmentVariable("SERVICEHOST_STDIN_EOF_STOPS") == "1")
                        stop.Set();
                }
                catch (Exception)
                {
                }
            });
            stdin.IsBackground = true;
            stdin.Start();

            stop.WaitOne();
            Console.WriteLine("ServiceHost: stopping " + string.Join(", ", names));
            ctl.Stop();
            // The services' worker threads are not background threads: the process ends here, as the
            // service manager ends a stopped service's process.
            Environment.Exit(0);
            return 0;
        }

        /// <summary>SIGTERM through Mono.Posix's UnixSignal (Mono's own assembly), found at run time.</summary>
        private static void WatchSigterm()
        {
            try
            {
                Assembly posix = Assembly.Load("Mono.Posix, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
                Type tSignum = posix.GetType("Mono.Unix.Native.Signum");
                Type tSignal = posix.GetType("Mono.Unix.UnixSignal");
                object sigterm = Activator.CreateInstance(tSignal, Enum.Parse(tSignum, "SIGTERM"));
                MethodInfo waitOne = tSignal.GetMethod("WaitOne", Type.EmptyTypes);
                Thread t = new Thread(delegate()
                {
                    waitOne.Invoke(sigterm, null);
                    stop.Set();
                });
                t.IsBackground = true;
                t.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("ServiceHost: SIGTERM is not watched (" + ex.Message + "); stop with Ctrl-C or a line 'stop'.");
            }
        }
    }
}
