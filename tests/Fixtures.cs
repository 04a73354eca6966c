using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO.Tests
{
    /// <summary>
    /// The SQL Server stand-in for the tests: one in-process server on a free 127.0.0.1 port with the three databases
    /// created from the program's own scripts (bin/sql) and migrated by UpdateDatabase as the program does at its start,
    /// and ClassLibrary.Settings.Instance pointed at it.
    /// </summary>
    public static class StandIns
    {
        public const string OperatorName = "admin";
        public const string OperatorPassword = "admin";

        static SqlServerStandIn.TdsServer _server;
        static string _dataDir;
        static int _port;

        static StandIns()
        {
            AppDomain.CurrentDomain.ProcessExit += (s, e) => Stop();
        }

        /// <summary>Starts the stand-in once per test run and points Settings.Instance at it.</summary>
        public static void Ensure()
        {
            if (_server == null)
                Reset();
            else
                PointSettings();
        }

        /// <summary>
        /// Starts the stand-in on fresh databases from the scripts (clean state); with migrate, UpdateDatabase then
        /// adds what it adds at the program's start.
        /// </summary>
        public static void Reset(bool migrate = true)
        {
            Stop();
            _dataDir = Path.Combine(Path.GetTempPath(), "torroro-sql-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_dataDir);
            SqlServerStandIn.TdsServer.CreateDatabases(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql"), _dataDir);
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            _port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new SqlServerStandIn.TdsServer(_port, _dataDir);
            _server.Start();
            PointSettings();
            if (migrate)
                UpdateDatabase.updateDatabase();
        }

        /// <summary>Ensure, then signs in the seeded operator with its person and estate, as ClientSettings holds them.</summary>
        public static void Login()
        {
            Ensure();
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblOperator op = db.tblOperators.First(o => o.fltAkronym == OperatorName);
                tblFastighet estate = db.tblFastighets.First(f => f.id == db.tblOperatorBehFastighets.First(b => b.fltOperator == op.id).fltFastighet);
                ClientSettings.Instance.CurrentUser = new UserHandler
                {
                    CurrentPerson = new Person(db.tblPersons.First(p => p.id == op.fltPerson)),
                    CurrentOperator = new Operator(op),
                    CurrentEstate = new Estate(estate),
                    CurrentCompany = new Company(db.tblForetags.First(c => c.id == estate.fltForetag))
                };
            }
        }

        static void PointSettings()
        {
            // The same connection strings as Settings builds from Settings.ini's sql_sys=127.0.0.1,<port> and sys=.
            string server = "server=tcp:127.0.0.1," + _port + ";database=";
            Settings.Instance.SqlSys = server + "TORRORO_Sys;user id=;password=";
            Settings.Instance.SqlLog = server + "TORRORO_Log;user id=;password=";
            Settings.Instance.SqlModul = server + "TORRORO_Modul;user id=;password=";
        }

        static void Stop()
        {
            if (_server == null)
                return;
            SqlConnection.ClearAllPools();
            _server.Stop();
            _server = null;
            try { Directory.Delete(_dataDir, true); } catch (IOException) { }
        }
    }
}
