// Stands in for Microsoft SQL Server: mono SqlServer.exe [--port 1433] [--data <dir>] [--create <scriptdir>]
using System;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 1433;
            string data = "data", create = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--create": create = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: SqlServer.exe [--port 1433] [--data <dir>] [--create <scriptdir>]"); return 2;
                }
            }
            if (create != null)
            {
                // Databases come from T-SQL scripts translated into SQLite files, not from SQL
                // Server's own data and log files.
                TdsServer.CreateDatabases(create, data);
                Console.WriteLine("Created the databases of " + create + " in " + data);
            }
            var server = new TdsServer(port, data);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + data);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
