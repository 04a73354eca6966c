using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    /// <summary>The program's own database code against the SQL Server stand-in (stubs/SqlServer) on a free port.</summary>
    public class SqlServerTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "torroro-sql-" + Guid.NewGuid().ToString("N"));
        readonly SqlServerStandIn.TdsServer server;

        public SqlServerTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "sql"));
            File.WriteAllText(Path.Combine(dir, "sql", "Sys.sql"),
                "CREATE TABLE tblKalender (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, fltDatum smalldatetime NOT NULL, fltDagTyp tinyint NOT NULL, fltFunktion tinyint NOT NULL, fltNote nvarchar(50) NOT NULL, fltFastighet int NOT NULL)\n" +
                "CREATE TABLE tblSektion (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, fltNr tinyint NOT NULL, fltNamn text NOT NULL, fltStatus tinyint NOT NULL, fltCE int NOT NULL, fltUC int NOT NULL, fltAktiv bit NOT NULL, fltLarmNetID char(4))\n" +
                "INSERT INTO tblSektion (fltNr, fltNamn, fltStatus, fltCE, fltUC, fltAktiv, fltLarmNetID) VALUES (1, N'Entré', 0, 1, 1, 1, 'AB')\n");
            File.WriteAllText(Path.Combine(dir, "sql", "Log.sql"),
                "CREATE TABLE tblHandelseLog (id bigint IDENTITY(1,1) NOT NULL PRIMARY KEY, fltTid datetime NOT NULL, fltHandelseNr int NOT NULL, fltKortNr nvarchar(50) NOT NULL, fltNamn nvarchar(50) NOT NULL, " +
                "fltText nvarchar(255) NOT NULL, fltZon int NOT NULL, fltLasare int NOT NULL, fltFastighet int NOT NULL, fltFastighetNamn text NOT NULL, fltCE tinyint NOT NULL, fltLopNr nvarchar(max) NOT NULL, fltUC tinyint NULL)\n");
            SqlServerStandIn.TdsServer.CreateDatabases(Path.Combine(dir, "sql"), Path.Combine(dir, "data"));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new SqlServerStandIn.TdsServer(port, Path.Combine(dir, "data"));
            server.Start();
            Settings.Instance.SqlSys = "server=tcp:127.0.0.1," + port + ";database=Sys;user id=sa;password=x";
            Settings.Instance.SqlLog = "server=tcp:127.0.0.1," + port + ";database=Log;user id=sa;password=x";
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            server.Stop();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        [Fact]
        public void LinqInsertReadsBackIdentityThenQueryUpdateDelete()
        {
            int id;
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var day = new tblKalender { fltDatum = new DateTime(2024, 5, 1), fltDagTyp = 2, fltFunktion = 1, fltNote = "Valborg", fltFastighet = 1 };
                db.tblKalenders.InsertOnSubmit(day);
                db.SubmitChanges();
                id = day.id;
                Assert.True(id > 0);
            }
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var day = db.tblKalenders.FirstOrDefault(k => k.id == id);
                Assert.Equal(new DateTime(2024, 5, 1), day.fltDatum);
                day.fltNote = "Första maj";
                Data.Submit(db);
            }
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var day = db.tblKalenders.Single(k => k.fltDagTyp == 2);
                Assert.Equal("Första maj", day.fltNote);
                db.tblKalenders.DeleteOnSubmit(day);
                db.SubmitChanges();
                Assert.Equal(0, db.tblKalenders.Count());
            }
        }

        [Fact]
        public void InsertOpLogWritesTheEventThroughLogDataContext()
        {
            ClientSettings.Instance.CurrentUser = new UserHandler
            {
                CurrentOperator = new Operator { Akronym = "adm" },
                CurrentEstate = new Estate { Id = 3, Name = "Huvudfastigheten" }
            };
            LogHandler.InsertOpLog((short)505, (short)4, (short)7);
            using (var log = new LogDataContext(Settings.Instance.SqlLog))
            {
                var row = log.tblHandelseLogs.OrderByDescending(l => l.fltTid).First();
                Assert.Equal(505, row.fltHandelseNr);
                Assert.Equal("adm", row.fltNamn);
                Assert.Equal(4, row.fltZon);
                Assert.Equal(7, row.fltLasare);
                Assert.Equal("Huvudfastigheten", row.fltFastighetNamn);
            }
        }

        [Fact]
        public void RawCommandWithIdReadsTheSectionAs004Does()
        {
            using (var connection = new SqlConnection(Settings.Instance.SqlSys))
            {
                connection.Open();
                var command = new SqlCommand("SELECT * FROM tblSektion where id = @id", connection);
                command.Parameters.AddWithValue("@id", 1);
                using (var reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("AB  ", Convert.ToString(reader["fltLarmNetID"])); // char(4) comes padded, as from SQL Server
                    Assert.Equal("Entré", reader["fltNamn"]);
                }
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            using (var connection = new SqlConnection(Settings.Instance.SqlSys))
            {
                connection.Open();
                var transaction = connection.BeginTransaction();
                var insert = new SqlCommand("INSERT INTO tblKalender (fltDatum, fltDagTyp, fltFunktion, fltNote, fltFastighet) VALUES (@d, 1, 1, N'x', 1)", connection, transaction);
                insert.Parameters.AddWithValue("@d", DateTime.Today);
                Assert.Equal(1, insert.ExecuteNonQuery());
                transaction.Rollback();
            }
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                Assert.Equal(0, db.tblKalenders.Count());
        }

        [Fact]
        public void WrongColumnNameArrivesAsSqlException()
        {
            // UpdateDatabase probes a column this way and alters the table when the probe throws
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var e = Assert.Throws<SqlException>(() => db.ExecuteCommand("SELECT fltSendDateLock FROM tblSektion"));
                Assert.Equal(207, e.Number);
                Assert.Contains("fltSendDateLock", e.Message);
            }
        }
    }
}
