using System;
using ClassLibrary;
using ClassLibrary.db;

namespace ClassLibraryClient
{
    // SKELETON (signatures only): the bodies are written under issue 6.
    public class Output
    {
        private static Output _instance;
        public static Output Instance { get { if (_instance == null) _instance = new Output(); return _instance; } }

        public int Card(int estateId) { throw new NotImplementedException(); }
        public void Card(int[] cards, int estateId) { throw new NotImplementedException(); }
        public void Scheme(tblSchema schema) { throw new NotImplementedException(); }

        public static CentralCommand RequestTime(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand SetTime(tblCE ce, DateTime time) { throw new NotImplementedException(); }
        public static CentralCommand ClearStatus(int ceId) { throw new NotImplementedException(); }
        public static CentralCommand CentralOn(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand CentralOff(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand CentralSpecial(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand ClassicOn(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand ClassicOff(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSpecial(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand RequestVersion(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand RequestVersion(tblUC uc) { throw new NotImplementedException(); }
        public static CentralCommand RestartCE(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand RestartUC(tblUC uc) { throw new NotImplementedException(); }
        public static CentralCommand RequestZonStatus(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand RequestSekStatus(tblCE ce, byte uc) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSekStatus(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSekVarningStatus(tblCE ce) { throw new NotImplementedException(); }
        public static CentralCommand SektionOn(int ce, byte sek, byte uc) { throw new NotImplementedException(); }
        public static CentralCommand SektionOff(int ce, byte sek, byte uc) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSekOn(byte ce, byte sek) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSekOff(byte ce, byte sek) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSekVarningOn(byte ce, byte sek) { throw new NotImplementedException(); }
        public static CentralCommand ClassicSekVarningOff(byte ce, byte sek) { throw new NotImplementedException(); }
        public static CentralCommand SetZonOn(int ce, int zon) { throw new NotImplementedException(); }
        public static CentralCommand SetZonOff(int ce, int zon) { throw new NotImplementedException(); }
        public static CentralCommand Unlock(tblLasare reader) { throw new NotImplementedException(); }
        public static CentralCommand ReaderStatus(tblLasare reader) { throw new NotImplementedException(); }
        public static CentralCommand ArmReader(tblLasare reader, bool arm) { throw new NotImplementedException(); }

        public static void Reader(tblLasare reader) { throw new NotImplementedException(); }
        public static void DoorConfig(tblLasare reader) { throw new NotImplementedException(); }
        public static void BuildReaderPackage(int readerId) { throw new NotImplementedException(); }
        public static tblUtdata Calendar(tblKalender calendar, int ceId, string text) { throw new NotImplementedException(); }
        public static int Passage(int estateId) { throw new NotImplementedException(); }
        public static void BuildPassage(string nr, int estateId) { throw new NotImplementedException(); }
        public static void AutoTillk(tblAutoTillk autoTillk) { throw new NotImplementedException(); }
        public static void AutoTillk3000(tblAutoTillk autoTillk) { throw new NotImplementedException(); }
        public static int VersionToNumeric(string version) { throw new NotImplementedException(); }

        public static void setLarmNetSectionOn(tblSektion sektion, char[] konId, ref Exception exception, int tryCount) { throw new NotImplementedException(); }
        public static void setLarmNetSectionOff(tblSektion sektion, char[] konId, ref Exception exception, int tryCount) { throw new NotImplementedException(); }
        public static void setLarmNetZoneOn(tblZon zon, ref Exception exception, int tryCount) { throw new NotImplementedException(); }
        public static void setLarmNetZoneOff(tblZon zon, ref Exception exception, int tryCount) { throw new NotImplementedException(); }
        public static void kvitteraLarmNetSectionAlarm(tblSektion sektion, char[] konId, ref Exception exception) { throw new NotImplementedException(); }
        public static void kvitteraLarmNetSectionSabotage(tblSektion sektion, char[] konId, ref Exception exception) { throw new NotImplementedException(); }
        public static void kvitteraAllaLarmNetLarm(int ceId, ref Exception exception) { throw new NotImplementedException(); }
    }
}
