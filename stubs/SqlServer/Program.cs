// SQL Server stand-in (TDS listener over PostgreSQL). SQL Server can't run here: this listens on
// 127.0.0.1 for the TDS protocol that System.Data.SqlClient speaks, and hands every batch and RPC
// on to PostgreSQL through Npgsql.
//   dotnet SqlServer.dll --port <tds port> --pg "<Npgsql connection string>"
// (or the environment variables TDS_PORT and PG_CONNECTION). At start it creates the T-SQL helper
// functions of tsql.sql in the database.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("TDS_PORT") ?? "1433";
            string pg = Environment.GetEnvironmentVariable("PG_CONNECTION");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = args[i + 1];
                else if (args[i] == "--pg") pg = args[i + 1];
            }
            if (string.IsNullOrEmpty(pg))
            {
                Console.Error.WriteLine("usage: SqlServer --port <tds port> --pg \"<Npgsql connection string>\"");
                return 2;
            }

            using (var conn = new NpgsqlConnection(pg))
            {
                conn.Open();
                using var cmd = new NpgsqlCommand("SELECT pg_advisory_lock(1433);" +
                    File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "tsql.sql")) +
                    ";SELECT pg_advisory_unlock(1433)", conn);
                cmd.ExecuteNonQuery();
                // Types that tsql.sql may just have created (citext) are read on every later connection.
                conn.ReloadTypes();
            }

            var listener = new TcpListener(IPAddress.Loopback, int.Parse(port));
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, pg);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
