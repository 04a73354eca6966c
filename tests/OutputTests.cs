/*
 * Checks the byte packages that Output builds for centrals and the rows it queues for them.
 * OutputCommandTests calls the builders on entities held only in memory and compares Bytes,
 * Checksum, Central and WaitReply, or the fltData, fltChecksumma and other fields of a tblUtdata
 * row. OutputLoadTests first inserts an estate and centrals of chosen types. It then runs the
 * database-wide loads and reads the queued rows back by central id, in insertion order.
 */
using System;
using System.Linq;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class OutputCommandTests
    {
        /// <summary>
        /// Builds an expected byte array from a mix of chars and numbers. A char becomes its code
        /// as a byte; any other value goes through Convert.ToByte, which throws OverflowException
        /// above 255.
        /// </summary>
        static byte[] B(params object[] items)
        {
            return items.Select(i => i is char ? (byte)(char)i : Convert.ToByte(i)).ToArray();
        }

        [Fact]
        public void CentralModesAreTheCaPackageOfSetCentralStatus()
        {
            // Central3000ConfigModule's Central.SetCentralStatus queues { 99, 97, i } (1 till, 2 special, 3 från) with no
            // checksum and no reply expected.
            tblCE ce = new tblCE() { id = 7 };
            // Each central command is addressed by the CE's id, so 7 comes back in Central.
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
            // Central3000ConfigModule's Ingang.OnOffIngang queues { 'C', 'z', uc, input, status }, status 0 on and 4 off,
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
            // The year goes out as its last two digits. The day asserted is a Sunday, which is 7
            // when Monday counts as 1.
            CentralCommand c = Output.SetTime(new tblCE() { id = 1 }, new DateTime(2026, 3, 1, 13, 45, 30));
            Assert.Equal(B('c', 'T', 26, 3, 1, 13, 45, 30, 7), c.Bytes);
        }

        [Fact]
        public void ReaderCommandsAddressTheReaderNumberAndSkipAnOfflineReader()
        {
            // Reader number 258 is 0x0102, so it goes out high byte first as 1, 2; ArmReader's
            // true adds a trailing 1.
            tblLasare reader = new tblLasare() { fltNr = 258, fltCE = 6 };
            Assert.Equal(B('C', 'l', 1, 2, 1), Output.ArmReader(reader, true).Bytes);
            Assert.Equal(B('R', 'l', 1, 2), Output.ReaderStatus(reader).Bytes);
            // An offline reader gets no status request: ReaderStatus returns null instead of a
            // command.
            reader.fltOffline = true;
            Assert.Null(Output.ReaderStatus(reader));
        }

        [Fact]
        public void CalendarRowIsAProgPackageWithTheProgChecksum()
        {
            // The checksum rule of ExpandingList.SubmitData: the byte sum of everything after the
            // five-letter tag.
            tblKalender day = new tblKalender() { fltDatum = new DateTime(2026, 12, 24), fltDagTyp = 4, fltFunktion = 200 };
            // The last argument becomes the row's fltKolliID unchanged, and the day's CE comes
            // from the second argument.
            tblUtdata row = Output.Calendar(day, 3, Guid.Empty.ToString());
            Assert.Equal(B('p', 'r', 'o', 'g', 'D', 26, 12, 24, 4, 200), row.fltData);
            // The checksum wraps at one byte: the data bytes here add up to 266, so 10 is
            // expected.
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
            // A missing minor and build count as 0, and null gives 0, so an unknown version
            // compares below any threshold.
            Assert.Equal(20000, Output.VersionToNumeric("2"));
            Assert.Equal(0, Output.VersionToNumeric(null));
        }
    }

    /// <summary>The loads against the SQL Server stand-in (tests/Fixtures.cs), each in an estate of its own.</summary>
    public class OutputLoadTests
    {
        /// <summary>
        /// Id of the tblFastighet created for this test; xUnit builds a new instance per test, so
        /// each test queues against an estate of its own.
        /// </summary>
        int estate;

        /// <summary>
        /// Seeds the shared database, then inserts an estate tied to the first company, so the
        /// loads below only see this test's centrals, codes and cards.
        /// </summary>
        public OutputLoadTests()
        {
            StandIns.Ensure();
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var f = new tblFastighet() { fltNamn = "Testfastighet", fltMaxAntalKort = 900, fltForetag = db.tblForetags.First().id };
                db.tblFastighets.InsertOnSubmit(f);
                db.SubmitChanges();
                estate = f.id;
            }
        }

        /// <summary>
        /// Inserts an activated central of the given type in this test's estate at the loopback
        /// address and returns the id that SubmitChanges fills in.
        /// </summary>
        int Central(byte typ)
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var ce = new tblCE() { fltNamn = "CE typ " + typ, fltIp = "127.0.0.1", fltTyp = typ, fltFastighet = estate, fltAktiverad = true, fltVersion = "0.0.0" };
                db.tblCEs.InsertOnSubmit(ce);
                db.SubmitChanges();
                return ce.id;
            }
        }

        /// <summary>
        /// Reads back every queued row for the given centrals, ordered by id so the order matches
        /// the order in which Output queued them.
        /// </summary>
        static tblUtdata[] Queued(params int[] centrals)
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                return db.tblUtdatas.Where(u => centrals.Contains(u.fltCE)).OrderBy(u => u.id).ToArray();
        }

        [Fact]
        public void PassageQueuesOneRowPerCodeForEachAccessCentral()
        {
            // Only the centrals of type 1 and 3 receive codes; the type 2 central must get no row.
            int ce1 = Central(1), ce2 = Central(2), ce3 = Central(3);
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                foreach (string nr in new[] { "999990", "999991" })
                    db.tblPasserkods.InsertOnSubmit(new tblPasserkod() { fltNr = nr, fltNamn = "Kod " + nr, fltKod = Cryptography.encrypt("1234", nr), fltAktiv = true, fltPosition = 890, fltSchema = 1, fltFastighet = estate });
                db.SubmitChanges();
            }

            // Two codes times two receiving centrals gives the four rows, queued code by code.
            int count = Output.Passage(estate);

            tblUtdata[] rows = Queued(ce1, ce2, ce3);
            Assert.Equal(4, count);
            Assert.Equal(new[] { ce1, ce3, ce1, ce3 }, rows.Select(r => r.fltCE).ToArray());
            // "progP", position 890, number 999990 in three bytes, then the PIN decrypted with the
            // code's number, as PasserkodPropForm stored it.
            Assert.Equal(new byte[] { 3, 0x7A, 0x0F, 0x42, 0x36, 0x04, 0xD2 }, rows[0].fltData.Skip(5).Take(7).ToArray());
            // The checksum sums from index 5 to the end, so the five tag letters are left out.
            Assert.Equal(Checksum.checksum(rows[0].fltData, 5, rows[0].fltData.Length), rows[0].fltChecksumma);
        }

        [Fact]
        public void CardCarriesItsReadersFromDirectAndTemplateAccessAndTheBlockedFlag()
        {
            int ce = Central(3);
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var a = new tblLasare() { fltNr = 1, fltNamn = "A", fltCE = ce, fltFastighet = estate };
                var b = new tblLasare() { fltNr = 2, fltNamn = "B", fltCE = ce, fltFastighet = estate };
                var kort = new tblKort() { fltNr = "1234", fltKod = "0", fltFritext = "", fltUtlamnadAv = "", fltSenastAndradAv = "", fltSchema = 1, fltPerson = db.tblPersons.First().id, fltForetag = db.tblForetags.First().id };
                var mall = new tblMallar() { fltNr = "1", fltBeskrivning = "Mall", fltFriText = "", fltFastighet = estate };
                db.tblLasares.InsertAllOnSubmit(new[] { a, b });
                db.tblKorts.InsertOnSubmit(kort);
                db.tblMallars.InsertOnSubmit(mall);
                db.SubmitChanges();
                // The card gets position 5 in the estate, direct access to reader A at level 1,
                // access to reader B through the template at level 2, and a blocked entry.
                db.tblKortPositons.InsertOnSubmit(new tblKortPositon() { fltKort = kort.id, fltFastighet = estate, fltKortPosition = 5 });
                db.tblKortBehs.InsertOnSubmit(new tblKortBeh() { fltKort = kort.id, fltLasare = a.id, fltNiva = 1 });
                db.tblMallBehs.InsertOnSubmit(new tblMallBeh() { fltMall = mall.id, fltLasare = b.id, fltNiva = 2 });
                db.tblKortTillhorMalls.InsertOnSubmit(new tblKortTillhorMall() { fltKort = kort.id, fltKortMall = mall.id });
                db.tblKortSparrats.InsertOnSubmit(new tblKortSparrat() { fltKort = kort.id, fltFastighet = estate });
                db.SubmitChanges();
            }

            // Card returns the number of rows queued: one card for its one central.
            Assert.Equal(1, Output.Instance.Card(estate));

            byte[] data = Queued(ce).Single().fltData;
            // Byte 13 is expected to be 2 for this blocked card.
            Assert.Equal(2, data[13]);
            // The last six bytes hold one entry per reader, the reader number in two bytes and
            // then its level: direct reader 1 at level 1 gives 0, 1, 1 and template reader 2 at
            // level 2 gives 0, 2, 2.
            Assert.Equal(new byte[] { 0, 1, 1, 0, 2, 2 }, data.Skip(data.Length - 6).ToArray());
        }

        [Fact]
        public void SchemeQueuesTheDigitsOfItsDaysToEachAccessCentral()
        {
            int ce1 = Central(1), ce2 = Central(2);
            // The days "1-5 07:00-16:30" become the numbers 1, 5, 7, 0, 16, 30, placed after the
            // scheme number 2.
            Output.Instance.Scheme(new tblSchema() { fltNr = 2, fltNamn = "Kontor", fltDagar = "1-5 07:00-16:30", fltFastighet = estate, fltAktiv = true });

            // Single also proves that the type 2 central gets no row.
            tblUtdata row = Queued(ce1, ce2).Single();
            Assert.Equal(ce1, row.fltCE);
            Assert.Equal(new byte[] { (byte)'p', (byte)'r', (byte)'o', (byte)'g', (byte)'S', 2, 1, 5, 7, 0, 16, 30 }, row.fltData);
            // The checksum is 2 + 1 + 5 + 7 + 16 + 30 = 61, the sum of the bytes after the five
            // tag letters.
            Assert.Equal((byte)(2 + 1 + 5 + 7 + 16 + 30), row.fltChecksumma);
        }

        [Fact]
        public void LarmNetSectionCommandIsQueuedForItsCentralWithTheTryCount()
        {
            int ce = Central(6);
            Exception error = null;
            // The last argument, 2, becomes fltAntalForsok. The section number 3 does not appear
            // in the bytes: only "LNF" and the four given chars do.
            Output.setLarmNetSectionOff(new tblSektion() { fltNr = 3, fltCE = ce }, "AB12".ToCharArray(), ref error, 2);

            tblUtdata row = Queued(ce).Single();
            Assert.Null(error);
            Assert.Equal(2, row.fltAntalForsok);
            Assert.Equal(new byte[] { (byte)'L', (byte)'N', (byte)'F', (byte)'A', (byte)'B', (byte)'1', (byte)'2' }, row.fltData);
        }
    }
}
