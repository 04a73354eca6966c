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
}
