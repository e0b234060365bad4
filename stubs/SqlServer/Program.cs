// Stand-in for SQL Server: the start of the TDS server that keeps each database in a SQLite file.
// Usage: dotnet run --project stubs/SqlServer -- [--port N] [--data DIR]
// The port also comes from sqlserver.settings beside the program or in the data folder ("port=14330").
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static string DataDir;
        public static int Port = 14330;

        public static int Main(string[] args)
        {
            string repoRoot = FindRepoRoot();
            DataDir = Path.Combine(repoRoot ?? Directory.GetCurrentDirectory(), "data");
            string settingsFile = null;
            for (int i = 0; i < args.Length; i++)
            {
                if ((args[i] == "--port" || args[i] == "-p") && i + 1 < args.Length) Port = int.Parse(args[++i]);
                else if ((args[i] == "--data" || args[i] == "-d") && i + 1 < args.Length) DataDir = Path.GetFullPath(args[++i]);
                else if (args[i] == "--settings" && i + 1 < args.Length) settingsFile = args[++i];
            }
            ReadSettings(settingsFile ?? Path.Combine(AppContext.BaseDirectory, "sqlserver.settings"), args);
            Directory.CreateDirectory(DataDir);
            Databases.EnsureExists("master");

            // Accepts connections only from this machine, on port 14330 unless changed, whereas a
            // default SQL Server instance uses TCP port 1433.
            var listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + Port + ", data in " + DataDir);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var t = new Thread(() => new TdsSession(client).Run());
                t.IsBackground = true;
                t.Start();
            }
        }

        static void ReadSettings(string file, string[] args)
        {
            if (!File.Exists(file)) return;
            bool portGiven = Array.IndexOf(args, "--port") >= 0 || Array.IndexOf(args, "-p") >= 0;
            foreach (string line in File.ReadAllLines(file))
            {
                int eq = line.IndexOf('=');
                if (eq < 0 || line.TrimStart().StartsWith("#")) continue;
                string key = line.Substring(0, eq).Trim().ToLowerInvariant(), val = line.Substring(eq + 1).Trim();
                if (key == "port" && !portGiven) Port = int.Parse(val);
            }
        }

        static string FindRepoRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (dir != null)
            {
                if (File.Exists(Path.Combine(dir, "Accounts.sln"))) return dir;
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            dir = Directory.GetCurrentDirectory();
            while (dir != null)
            {
                if (File.Exists(Path.Combine(dir, "Accounts.sln"))) return dir;
                dir = Path.GetDirectoryName(dir);
            }
            return null;
        }
    }
}
