using System.ServiceProcess;
using System.Threading;


#if HBSERVICE // the service and its start are built into the service's executable; DataCommon into the shared assembly
namespace HBBackground
{
	public class HBBackground : System.ServiceProcess.ServiceBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		// thread variables
		private System.Threading.Thread workerThread = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.ServiceName = "HBBackground";
		}

		public HBBackground()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Start this service.
		/// </summary>
		protected override void OnStart(string[] args)
		{
			// A new worker is started only when none exists or the last one never started or has
			// ended, so a repeated start does not run two workers.
			if(workerThread==null || (workerThread.ThreadState & (ThreadState.Unstarted | ThreadState.Stopped)) !=0)
			{
				HBThread monitor = new HBThread();

				workerThread = new Thread(new ThreadStart(monitor.Worker));
				workerThread.Start();
			}
		}

		protected override void OnStop()
		{
			if(workerThread!=null && workerThread.IsAlive)
			{
				workerThread.Abort();
				workerThread.Join();
			}
		}		

	
	}

	internal static class Program
	{
		private static void Main()
		{
			ServiceBase[] servicesToRun;
			servicesToRun = new ServiceBase[] { new HBBackground() };
			ServiceBase.Run(servicesToRun);
		}
	}
}
#else

public partial class DataCommon
{
	/// <summary>
	/// Null until set; it must be assigned before any query helper runs.
	/// </summary>
	private static string strConn;
	public DataCommon()
	{

	}

	/// <summary>
	/// Folder name with a trailing slash, so AttachFolder and ExportFolder append subfolders
	/// directly.
	/// </summary>
	private static string GetDataFolder()
	{
		return GetDataFolderName() + "/";
	}

	private static string GetDataFolderName()
	{
		// Read from configuration on every access under the key "DataFoler" exactly as spelled; a
		// missing key throws.
		System.Configuration.AppSettingsReader configurationAppSettings = new System.Configuration.AppSettingsReader();
		return ((string) (configurationAppSettings.GetValue("DataFoler", typeof(string))));
	}

	public static string DataFolder
	{
		get
		{return GetDataFolder();}
	}

	public static string DataFolderName
	{
		get
		{return GetDataFolderName();}
	}

	public static string ConnectionString
	{
		get
		{
			return strConn;
		}
		set
		{
			strConn=value;
		}
	}
	public static string AttachFolder
	{
		get
		{
			return GetAttachFolder();
		}
	}

	private static string GetAttachFolder()
	{
		return DataFolder + "RequestAttach/";
	}

	public static string ExportFolder
	{
		get
		{
			return GetExportFolder();
		}
	}

	private static string GetExportFolder()
	{
		return DataFolder + "Export/";
	}

}
#endif
