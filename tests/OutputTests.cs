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
    public class OutputCommandTests
    {
        static byte[] B(params object[] items)
        {
            return items.Select(i => i is char ? (byte)(char)i : Convert.ToByte(i)).ToArray();
        }

        [Fact]
        public void CentralModesAreTheCaPackageOfSetCentralStatus()
        {
            // 001 Central.SetCentralStatus queues { 99, 97, i } (1 till, 2 special, 3 från) with no
            // checksum and no reply expected.
            tblCE ce = new tblCE() { id = 7 };
            CentralCommand on = Output.CentralOn(ce), special = Output.CentralSpecial(ce), off = Output.CentralOff(ce);
            Assert.Equal(new byte[] { 99, 97, 1 }, on.Bytes);
            Assert.Equal(new byte[] { 99, 97, 2 }, special.Bytes);
            Assert.Equal(new byte[] { 99, 97, 3 }, off.Bytes);
            Assert.Equal(7, on.Central);
            Assert.Equal(0, on.Checksum);
            Assert.False(on.WaitReply);
        }

        [Fact]
        public void SectionOnOffIsTheCzPackageOfOnOffIngang()
        {
            // 001 Ingang.OnOffIngang queues { 'C', 'z', uc, input, status }, status 0 on and 4 off,
            // which is what SektionControl then expects to see.
            CentralCommand on = Output.SektionOn(12, 5, 2), off = Output.SektionOff(12, 5, 2);
            Assert.Equal(B('C', 'z', 2, 5, 0), on.Bytes);
            Assert.Equal(B('C', 'z', 2, 5, 4), off.Bytes);
            Assert.Equal(12, off.Central);
            Assert.Equal(0, off.Checksum);
        }

        [Fact]
        public void SubUnitCommandUsesTheSerFormAndItsChecksum()
        {
            // As Ingang.SendUCIngang: "Ser", UC number, letter, data length, data; the checksum is
            // the sum from byte 6 plus the letter, and a reply is expected. It goes to the UC's CE.
            CentralCommand c = Output.RequestVersion(new tblUC() { id = 4, fltNr = 3, fltCE = 9 });
            Assert.Equal(B('S', 'e', 'r', 3, 'V', 0), c.Bytes);
            Assert.Equal((byte)'V', c.Checksum);
            Assert.Equal(9, c.Central);
            Assert.True(c.WaitReply);
        }

        [Fact]
        public void SetTimeSendsDateTimeAndMondayBasedDayType()
        {
            CentralCommand c = Output.SetTime(new tblCE() { id = 1 }, new DateTime(2026, 3, 1, 13, 45, 30));
            Assert.Equal(B('c', 'T', 26, 3, 1, 13, 45, 30, 7), c.Bytes);
        }

        [Fact]
        public void ReaderCommandsAddressTheReaderNumberAndSkipAnOfflineReader()
        {
            tblLasare reader = new tblLasare() { fltNr = 258, fltCE = 6 };
            Assert.Equal(B('C', 'l', 1, 2, 1), Output.ArmReader(reader, true).Bytes);
            Assert.Equal(B('R', 'l', 1, 2), Output.ReaderStatus(reader).Bytes);
            reader.fltOffline = true;
            Assert.Null(Output.ReaderStatus(reader));
        }

        [Fact]
        public void CalendarRowIsAProgPackageWithTheProgChecksum()
        {
            // The checksum rule of ExpandingList.SubmitData: the byte sum of everything after the
            // five-letter tag.
            tblKalender day = new tblKalender() { fltDatum = new DateTime(2026, 12, 24), fltDagTyp = 4, fltFunktion = 200 };
            tblUtdata row = Output.Calendar(day, 3, Guid.Empty.ToString());
            Assert.Equal(B('p', 'r', 'o', 'g', 'D', 26, 12, 24, 4, 200), row.fltData);
            Assert.Equal((byte)((26 + 12 + 24 + 4 + 200) % 256), row.fltChecksumma);
            Assert.Equal(3, row.fltCE);
            Assert.Equal(Guid.Empty.ToString(), row.fltKolliID);
            Assert.True(row.fltVantasSvar);
        }

        [Fact]
        public void VersionToNumericGivesMajorMinorBuild()
        {
            // Ingang and Utgang compare against 10107 (1.1.7) and 10101; fltVersion is char(15),
            // so it comes padded with blanks.
            Assert.Equal(10107, Output.VersionToNumeric("1.1.7          "));
            Assert.True(Output.VersionToNumeric("1.1.6") < 10107);
            Assert.Equal(20000, Output.VersionToNumeric("2"));
            Assert.Equal(0, Output.VersionToNumeric(null));
        }
    }

    /// <summary>The loads against the SQL Server stand-in (stubs/SqlServer), with the tables they touch.</summary>
    public class OutputLoadTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "torroro-output-" + Guid.NewGuid().ToString("N"));
        readonly SqlServerStandIn.TdsServer server;

        public OutputLoadTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "sql"));
            File.WriteAllText(Path.Combine(dir, "sql", "Sys.sql"),
                "CREATE TABLE tblCE (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, fltNr int NOT NULL, fltNamn varchar(50) NOT NULL, fltIp varchar(max) NOT NULL, fltPort int NOT NULL, fltTyp tinyint NOT NULL, " +
                "fltFastighet int NOT NULL, fltVred tinyint NOT NULL, fltSenastAnsluten datetime NULL, fltAktiverad bit NOT NULL, fltKlass4 bit NULL, fltSkarm bit NULL, fltBatStatus tinyint NULL, fltBatProcent tinyint NULL, " +
                "fltSakStatus tinyint NULL, fltSystemStatus tinyint NULL, fltUseRandomChecksum bit NULL, fltVersion char(15) NULL)\n" +
                "CREATE TABLE tblUtdata (id int IDENTITY(1,1) NOT NULL PRIMARY KEY, fltSkapad datetime NOT NULL, fltData varbinary(max) NOT NULL, fltCE int NOT NULL, fltChecksumma tinyint NOT NULL, fltText varchar(max) NULL, " +
                "fltAntalForsok smallint NOT NULL, fltVantasSvar bit NOT NULL, fltKolliID varchar(50) NOT NULL)\n" +
                "INSERT INTO tblCE (fltNr, fltNamn, fltIp, fltPort, fltTyp, fltFastighet, fltVred, fltAktiverad) VALUES (1, 'CE typ 1', '127.0.0.1', 0, 1, 1, 0, 1)\n" +
                "INSERT INTO tblCE (fltNr, fltNamn, fltIp, fltPort, fltTyp, fltFastighet, fltVred, fltAktiverad) VALUES (2, 'CE typ 3', '127.0.0.1', 0, 3, 1, 0, 1)\n" +
                "INSERT INTO tblCE (fltNr, fltNamn, fltIp, fltPort, fltTyp, fltFastighet, fltVred, fltAktiverad) VALUES (3, 'Larm typ 2', '127.0.0.1', 0, 2, 1, 0, 1)\n" +
                "INSERT INTO tblCE (fltNr, fltNamn, fltIp, fltPort, fltTyp, fltFastighet, fltVred, fltAktiverad) VALUES (4, 'Annan fastighet', '127.0.0.1', 0, 3, 2, 0, 1)\n");
            SqlServerStandIn.TdsServer.CreateDatabases(Path.Combine(dir, "sql"), Path.Combine(dir, "data"));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new SqlServerStandIn.TdsServer(port, Path.Combine(dir, "data"));
            server.Start();
            Settings.Instance.SqlSys = "server=tcp:127.0.0.1," + port + ";database=Sys;user id=sa;password=x";
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            server.Stop();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        static tblUtdata[] Queued()
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                return db.tblUtdatas.OrderBy(u => u.id).ToArray();
        }

        [Fact]
        public void SchemeQueuesOneProgRowForEachAccessCentralOfTheEstate()
        {
            Output.Instance.Scheme(new tblSchema() { fltNr = 2, fltNamn = "Kontor", fltDagar = "1-5 07:00-16:30", fltFastighet = 1, fltAktiv = true });

            tblUtdata[] rows = Queued();
            // Types 1 and 3 of estate 1 (ids 1 and 2); not the type 2 central nor another estate's.
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.fltCE).ToArray());
            Assert.Equal(new byte[] { (byte)'p', (byte)'r', (byte)'o', (byte)'g', (byte)'S', 2, 1, 5, 7, 0, 16, 30 }, rows[0].fltData);
            Assert.Equal((byte)(2 + 1 + 5 + 7 + 16 + 30), rows[0].fltChecksumma);
            Assert.True(rows[0].fltVantasSvar);
            Assert.Equal(Guid.Empty.ToString(), rows[0].fltKolliID);
        }

        [Fact]
        public void LarmNetSectionCommandIsQueuedForItsCentralWithTheTryCount()
        {
            Exception error = null;
            Output.setLarmNetSectionOff(new tblSektion() { fltNr = 3, fltCE = 2 }, "AB12".ToCharArray(), ref error, 2);

            tblUtdata row = Queued().Single();
            Assert.Null(error);
            Assert.Equal(2, row.fltCE);
            Assert.Equal(2, row.fltAntalForsok);
            Assert.Equal(new byte[] { (byte)'L', (byte)'N', (byte)'F', (byte)'A', (byte)'B', (byte)'1', (byte)'2' }, row.fltData);
        }
    }
}
