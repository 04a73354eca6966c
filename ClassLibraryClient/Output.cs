using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ClassLibrary;
using ClassLibrary.db;

namespace ClassLibraryClient
{
    /// <summary>
    /// Builds what the program sends to the centrals, in the packet forms that the modules build
    /// inline:
    /// - "ca" + status (1 till, 2 special, 3 från) and "Cz" + uc + input + status (0 till, 4 från),
    ///   short commands with no checksum that expect no reply (Central3000ConfigModule's Central.SetCentralStatus,
    ///   Ingang.OnOffIngang). The other short commands take the same form: two letters, then their
    ///   values.
    /// - "prog" + letter + data for the central itself (progZ, progO, progA). Its checksum is the
    ///   byte sum of everything after the five-letter tag, and a reply is expected.
    /// - "Ser" + UC number + letter + data length + data for a sub-unit. Its checksum is the byte
    ///   sum from byte 6 plus the letter, and a reply is expected.
    /// Commands go to the server as a CentralCommand (Central is the tblCE id); loads are queued as
    /// tblUtdata rows that the server sends on.
    ///
    /// Short commands: ca (central till/special/från), ct (ask time), cT (set time: yy MM dd HH mm
    /// ss day type), cr (clear status), cv (ask version), cR (restart), Cz (section), CA + zone +
    /// 1/0 (arm, disarm zone), Cu (unlock reader), Cl (arm reader), Rz + uc (section status), RA
    /// (zone status), Rl (reader status); for classic centrals Ka (till/special/från), Kz and Kv +
    /// section + 0/4 (section, warning section), Ks and Kw (their status). Readers are addressed
    /// by fltNr, high byte first. Loads: progL reader, progM door environment, progD calendar day,
    /// progS schedule, progT auto-arming, progB card, progP passage code; "LN" + letter + LarmNet
    /// id for LarmNet centrals.
    /// </summary>
    public class Output
    {
        private static Output _instance;
        public static Output Instance { get { if (_instance == null) _instance = new Output(); return _instance; } }

        #region Packet forms

        private static CentralCommand Command(int central, params byte[] bytes)
        {
            return new CentralCommand() { Central = central, Bytes = bytes, Checksum = 0, WaitReply = false, TryCount = 0, IsPrio = false };
        }

        public static byte[] Prog(char letter, IEnumerable<byte> data)
        {
            List<byte> bytes = new List<byte>(Encoding.ASCII.GetBytes("prog" + letter));
            bytes.AddRange(data);
            return bytes.ToArray();
        }

        public static byte[] Ser(int ucNr, char letter, IEnumerable<byte> data)
        {
            byte[] d = data.ToArray();
            List<byte> bytes = new List<byte>() { (byte)'S', (byte)'e', (byte)'r', (byte)ucNr, (byte)letter, (byte)d.Length };
            bytes.AddRange(d);
            return bytes.ToArray();
        }

        /// <summary>
        /// The "Ser" form for sub-centrals at version 10101 or higher: the data, then the given
        /// random byte and an inner checksum, the byte sum from byte 3 up to the last byte. The
        /// length byte counts the random byte and the checksum.
        /// </summary>
        public static byte[] SerSealed(int ucNr, char letter, IEnumerable<byte> data, byte random)
        {
            List<byte> d = new List<byte>(data);
            d.Add(random);
            d.Add(0x00);
            byte[] bytes = Ser(ucNr, letter, d);
            bytes[bytes.Length - 1] = Checksum.checksum(bytes, 3, bytes.Length - 1);
            return bytes;
        }

        /// <summary>
        /// The stored checksum of a packet: "prog" packets sum from byte 5, "Ser" packets from byte
        /// 6 plus their letter, the LarmNet packets from byte 3.
        /// </summary>
        public static byte PacketChecksum(byte[] data)
        {
            if (data[0] == 'S')
                return (byte)(Checksum.checksum(data, 6, data.Length) + data[4]);
            if (data[0] == 'L')
                return Checksum.checksum(data, 3, data.Length);
            return Checksum.checksum(data, 5, data.Length);
        }

        public static tblUtdata Utdata(int ce, byte[] data, string text, string kolliId, bool waitReply)
        {
            return new tblUtdata()
            {
                fltData = data,
                fltChecksumma = PacketChecksum(data),
                fltCE = ce,
                fltText = text,
                fltVantasSvar = waitReply,
                fltKolliID = kolliId,
                fltSkapad = DateTime.Now
            };
        }

        private static void Queue(LORMETRODataContext db, int ce, byte[] data, string text)
        {
            db.tblUtdatas.InsertOnSubmit(Utdata(ce, data, text, Guid.Empty.ToString(), true));
        }

        private static byte[] Date(DateTime? d)
        {
            return d.HasValue ? new byte[] { (byte)(d.Value.Year % 100), (byte)d.Value.Month, (byte)d.Value.Day } : new byte[3];
        }

        private static byte[] Time(DateTime? d)
        {
            return d.HasValue ? new byte[] { (byte)d.Value.Hour, (byte)d.Value.Minute } : new byte[2];
        }

        private static byte[] Short(int value)
        {
            return new byte[] { (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// Each run of digits in a stored text (schedule days, auto-arming times) is sent as one
        /// byte, in order: "07:30-16:00" gives 7, 30, 16, 0.
        /// </summary>
        private static byte[] Numbers(string text)
        {
            List<byte> bytes = new List<byte>();
            int value = -1;
            foreach (char c in (text ?? "") + " ")
            {
                if (char.IsDigit(c))
                    value = (value < 0 ? 0 : value * 10) + (c - '0');
                else if (value >= 0)
                {
                    bytes.Add((byte)value);
                    value = -1;
                }
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// Card and code numbers are decimal, or hexadecimal in an estate with Mifare readers, and
        /// are sent in three bytes.
        /// </summary>
        private static byte[] Number(string nr, bool mifare)
        {
            int value;
            if (!int.TryParse((nr ?? "").Trim(), mifare ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.Integer, null, out value))
                value = 0;
            return new byte[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// The PIN code in two bytes. Passage codes store it encrypted with their number
        /// (PasserkodPropForm); a code that does not decrypt is read as it stands.
        /// </summary>
        private static byte[] Code(string kod, string nr)
        {
            int value;
            string clear;
            try
            {
                clear = Cryptography.decrypt(kod, nr);
            }
            catch (Exception)
            {
                clear = kod;
            }
            if (!int.TryParse(clear, out value) && !int.TryParse(kod, out value))
                value = 0;
            return Short(value);
        }

        /// <summary>
        /// The centrals of an estate that take access data (cards, codes, schedules): types 1 and
        /// 3, as for the calendar in KalenderForm.
        /// </summary>
        private static tblCE[] AccessCentrals(LORMETRODataContext db, int estateId)
        {
            return db.tblCEs.Where(c => c.fltFastighet == estateId && (c.fltTyp == 1 || c.fltTyp == 3)).ToArray();
        }

        /// <summary>
        /// The readers of each central, by the central's id, in number order.
        /// </summary>
        private static Dictionary<int, tblLasare[]> ReadersByCentral(LORMETRODataContext db, tblCE[] centrals)
        {
            return centrals.ToDictionary(ce => ce.id, ce => db.tblLasares.Where(l => l.fltCE == ce.id).OrderBy(l => l.fltNr).ToArray());
        }

        private static int UcNr(LORMETRODataContext db, int? ucId)
        {
            tblUC uc = db.tblUCs.FirstOrDefault(u => u.id == ucId);
            return uc != null ? uc.fltNr : 0;
        }

        #endregion

        #region Commands

        public static CentralCommand RequestTime(tblCE ce) { return Command(ce.id, (byte)'c', (byte)'t'); }

        /// <summary>
        /// The day type is Monday = 1 to Sunday = 7, as the calendar counts it.
        /// </summary>
        public static CentralCommand SetTime(tblCE ce, DateTime time)
        {
            return Command(ce.id, (byte)'c', (byte)'T', (byte)(time.Year % 100), (byte)time.Month, (byte)time.Day, (byte)time.Hour, (byte)time.Minute, (byte)time.Second,
                (byte)(time.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)time.DayOfWeek));
        }

        public static CentralCommand ClearStatus(int ceId) { return Command(ceId, (byte)'c', (byte)'r'); }
        public static CentralCommand CentralOn(tblCE ce) { return Command(ce.id, (byte)'c', (byte)'a', 1); }
        public static CentralCommand CentralOff(tblCE ce) { return Command(ce.id, (byte)'c', (byte)'a', 3); }
        public static CentralCommand CentralSpecial(tblCE ce) { return Command(ce.id, (byte)'c', (byte)'a', 2); }
        public static CentralCommand ClassicOn(tblCE ce) { return Command(ce.id, (byte)'K', (byte)'a', 1); }
        public static CentralCommand ClassicOff(tblCE ce) { return Command(ce.id, (byte)'K', (byte)'a', 3); }
        public static CentralCommand ClassicSpecial(tblCE ce) { return Command(ce.id, (byte)'K', (byte)'a', 2); }
        public static CentralCommand RequestVersion(tblCE ce) { return Command(ce.id, (byte)'c', (byte)'v'); }
        public static CentralCommand RestartCE(tblCE ce) { return Command(ce.id, (byte)'c', (byte)'R'); }

        public static CentralCommand RequestVersion(tblUC uc) { return UcCommand(uc, 'V'); }
        public static CentralCommand RestartUC(tblUC uc) { return UcCommand(uc, 'R'); }

        private static CentralCommand UcCommand(tblUC uc, char letter)
        {
            byte[] data = Ser(uc.fltNr, letter, new byte[0]);
            CentralCommand command = Command(uc.fltCE, data);
            command.Checksum = PacketChecksum(data);
            command.WaitReply = true;
            return command;
        }

        public static CentralCommand RequestZonStatus(tblCE ce) { return Command(ce.id, (byte)'R', (byte)'A'); }
        public static CentralCommand RequestSekStatus(tblCE ce, byte uc) { return Command(ce.id, (byte)'R', (byte)'z', uc); }
        public static CentralCommand ClassicSekStatus(tblCE ce) { return Command(ce.id, (byte)'K', (byte)'s'); }
        public static CentralCommand ClassicSekVarningStatus(tblCE ce) { return Command(ce.id, (byte)'K', (byte)'w'); }

        /// <summary>
        /// Section status 0 is till and 4 is från, as SektionControl expects after the command.
        /// </summary>
        public static CentralCommand SektionOn(int ce, byte sek, byte uc) { return Command(ce, (byte)'C', (byte)'z', uc, sek, 0); }
        public static CentralCommand SektionOff(int ce, byte sek, byte uc) { return Command(ce, (byte)'C', (byte)'z', uc, sek, 4); }
        public static CentralCommand ClassicSekOn(byte ce, byte sek) { return Command(ce, (byte)'K', (byte)'z', sek, 0); }
        public static CentralCommand ClassicSekOff(byte ce, byte sek) { return Command(ce, (byte)'K', (byte)'z', sek, 4); }
        public static CentralCommand ClassicSekVarningOn(byte ce, byte sek) { return Command(ce, (byte)'K', (byte)'v', sek, 0); }
        public static CentralCommand ClassicSekVarningOff(byte ce, byte sek) { return Command(ce, (byte)'K', (byte)'v', sek, 4); }

        /// <summary>
        /// Zone status 1 is pålarmad and 0 frånkopplad, as the live forms show it.
        /// </summary>
        public static CentralCommand SetZonOn(int ce, int zon) { return Command(ce, (byte)'C', (byte)'A', (byte)zon, 1); }
        public static CentralCommand SetZonOff(int ce, int zon) { return Command(ce, (byte)'C', (byte)'A', (byte)zon, 0); }

        public static CentralCommand Unlock(tblLasare reader) { return Command(reader.fltCE, (byte)'C', (byte)'u', (byte)(reader.fltNr >> 8), (byte)reader.fltNr); }

        /// <summary>
        /// An offline reader cannot answer, so no command is built for it.
        /// </summary>
        public static CentralCommand ReaderStatus(tblLasare reader)
        {
            if (reader.fltOffline)
                return null;
            return Command(reader.fltCE, (byte)'R', (byte)'l', (byte)(reader.fltNr >> 8), (byte)reader.fltNr);
        }

        public static CentralCommand ArmReader(tblLasare reader, bool arm) { return Command(reader.fltCE, (byte)'C', (byte)'l', (byte)(reader.fltNr >> 8), (byte)reader.fltNr, (byte)(arm ? 1 : 0)); }

        #endregion

        #region Loads

        /// <summary>
        /// A reader on a UC goes out in the sub-unit form, one on the central as progL.
        /// </summary>
        public static void Reader(tblLasare reader)
        {
            List<byte> data = new List<byte>(Short(reader.fltNr))
            {
                reader.fltTidForOppenDorr, reader.fltDorrlarmFordrojning, reader.ftlDorrlarmVarningstid, reader.fltZonNr,
                reader.fltTillkopplar, reader.fltFrankopplar, reader.fltOverordnad1, reader.fltOverordnad2, reader.fltUtlasare,
                reader.fltZonInfo, reader.fltLasarmode, reader.fltLasarmode2, reader.fltLarmpuls, reader.fltUpplastSchema,
                reader.fltEndastKortSchema, reader.fltDorrlarmsSchema, reader.fltBlockeradLasarSchema, reader.fltTryckKnappsSchema,
                reader.fltKonferensSchema,
                (byte)((reader.fltHiss ? 1 : 0) | (reader.fltHissFys ? 2 : 0) | (reader.fltHissUpplSch ? 4 : 0) | (reader.fltHarMifare ? 8 : 0)),
                reader.fltHissFysNr, reader.fltSlavLasare
            };
            QueueReader(reader, 'L', data, "Läsare: " + reader.fltNamn);
        }

        public static void DoorConfig(tblLasare reader)
        {
            List<byte> data = new List<byte>(Short(reader.fltNr))
            {
                (byte)(reader.fltDorrmiljoAktiv ? 1 : 0), reader.fltTidForOppenDorr, reader.fltDorrlarmFordrojning, reader.ftlDorrlarmVarningstid
            };
            QueueReader(reader, 'M', data, "Dörrmiljö: " + reader.fltNamn);
        }

        private static void QueueReader(tblLasare reader, char letter, List<byte> data, string text)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                byte[] packet = reader.fltUC.HasValue && reader.fltUC.Value != 0 ? Ser(UcNr(db, reader.fltUC), letter, data) : Prog(letter, data);
                Queue(db, reader.fltCE, packet, text);
                db.SubmitChanges();
            }
        }

        public static void BuildReaderPackage(int readerId)
        {
            tblLasare reader;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                reader = db.tblLasares.FirstOrDefault(l => l.id == readerId);
            }
            if (reader != null)
                Reader(reader);
        }

        /// <summary>
        /// One calendar day for one central; the caller inserts the row. kolliId is stored as
        /// fltKolliID.
        /// </summary>
        public static tblUtdata Calendar(tblKalender calendar, int ceId, string kolliId)
        {
            List<byte> data = new List<byte>(Date(calendar.fltDatum)) { calendar.fltDagTyp, calendar.fltFunktion };
            return Utdata(ceId, Prog('D', data), "Kalender: " + calendar.fltDatum.ToShortDateString(), kolliId, true);
        }

        public void Scheme(tblSchema schema)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                List<byte> data = new List<byte>() { schema.fltNr };
                data.AddRange(Numbers(schema.fltDagar));
                foreach (tblCE ce in AccessCentrals(db, schema.fltFastighet))
                    Queue(db, ce.id, Prog('S', data), "Schema " + schema.fltNr + ": " + schema.fltNamn + ". På central " + ce.fltNamn);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Auto-arming for the type 1 centrals of the estate, with the times as stored in fltTid.
        /// </summary>
        public static void AutoTillk(tblAutoTillk autoTillk)
        {
            List<byte> data = new List<byte>() { autoTillk.fltNr, autoTillk.fltDagTyp };
            data.AddRange(Numbers(autoTillk.fltTid));
            QueueAutoTillk(autoTillk, 1, data);
        }

        /// <summary>
        /// Auto-arming for the type 3 centrals, with the interval and the on and off times that the
        /// 3000 module adds to tblAutoTillk.
        /// </summary>
        public static void AutoTillk3000(tblAutoTillk autoTillk)
        {
            List<byte> data = new List<byte>() { autoTillk.fltNr, autoTillk.fltDagTyp, autoTillk.fltIntervall ?? 0 };
            data.AddRange(Time(autoTillk.fltOnTid));
            data.AddRange(Time(autoTillk.fltOffTid));
            QueueAutoTillk(autoTillk, 3, data);
        }

        private static void QueueAutoTillk(tblAutoTillk autoTillk, int typ, List<byte> data)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                foreach (tblCE ce in db.tblCEs.Where(c => c.fltFastighet == autoTillk.fltFastighet && c.fltTyp == typ).ToArray())
                    Queue(db, ce.id, Prog('T', data), "Autotillkoppling " + autoTillk.fltNr + ". På central " + ce.fltNamn);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Queues every card of the estate (tblKortPositon) to each central; returns the number of
        /// rows.
        /// </summary>
        public int Card(int estateId)
        {
            return Cards(null, estateId);
        }

        public void Card(int[] cards, int estateId)
        {
            Cards(cards, estateId);
        }

        /// <summary>
        /// A card row holds its position, number, code, schedule, flags (1 master, 2 blocked), its
        /// validity dates and then, for each reader of that central the card may use (directly or
        /// through a template or a global template's templates), the reader number and the highest level.
        /// </summary>
        private static int Cards(int[] cardIds, int estateId)
        {
            int count = 0;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblFastighet estate = db.tblFastighets.FirstOrDefault(f => f.id == estateId);
                bool mifare = estate != null && estate.fltHarMifare;
                tblCE[] centrals = AccessCentrals(db, estateId);
                Dictionary<int, tblLasare[]> readersByCe = ReadersByCentral(db, centrals);
                tblKortPositon[] positions = db.tblKortPositons.Where(p => p.fltFastighet == estateId).ToArray();
                if (cardIds != null)
                    positions = positions.Where(p => cardIds.Contains(p.fltKort)).ToArray();
                foreach (tblKortPositon position in positions)
                {
                    tblKort card = db.tblKorts.FirstOrDefault(k => k.id == position.fltKort);
                    if (card == null)
                        continue;
                    bool blocked = db.tblKortSparrats.Any(s => s.fltKort == card.id && s.fltFastighet == estateId);
                    var access = db.tblKortBehs.Where(b => b.fltKort == card.id).Select(b => new { b.fltLasare, b.fltNiva }).ToList();
                    access.AddRange((from t in db.tblKortTillhorMalls
                                     join b in db.tblMallBehs on t.fltKortMall equals b.fltMall
                                     where t.fltKort == card.id
                                     select new { b.fltLasare, b.fltNiva }).ToList());
                    access.AddRange((from t in db.tblKortTillhorGlobalMalls
                                     join g in db.tblGlobalMallBehs on t.globalMallId equals g.globalMallId
                                     join b in db.tblMallBehs on g.fltMall equals b.fltMall
                                     where t.fltKort == card.id
                                     select new { b.fltLasare, b.fltNiva }).ToList());

                    List<byte> head = new List<byte>(Short(position.fltKortPosition));
                    head.AddRange(Number(card.fltNr, mifare));
                    head.AddRange(Code(card.fltKod, card.fltNr));
                    head.Add((byte)card.fltSchema);
                    head.Add((byte)((card.fltMaster ? 1 : 0) | (blocked ? 2 : 0)));
                    head.AddRange(Date(card.fltGiltigtFrom));
                    head.AddRange(Date(card.fltGiltigtTom));
                    foreach (tblCE ce in centrals)
                    {
                        List<byte> data = new List<byte>(head);
                        foreach (tblLasare reader in readersByCe[ce.id])
                        {
                            var levels = access.Where(a => a.fltLasare == reader.id).ToArray();
                            if (levels.Length > 0)
                            {
                                data.AddRange(Short(reader.fltNr));
                                data.Add(levels.Max(a => a.fltNiva));
                            }
                        }
                        Queue(db, ce.id, Prog('B', data), "Kort " + card.fltNr + ". På central " + ce.fltNamn);
                        count++;
                    }
                }
                db.SubmitChanges();
            }
            return count;
        }

        /// <summary>
        /// Queues every passage code of the estate to each central; returns the number of rows.
        /// </summary>
        public static int Passage(int estateId)
        {
            return Passages(null, estateId);
        }

        public static void BuildPassage(string nr, int estateId)
        {
            Passages(nr, estateId);
        }

        /// <summary>
        /// A code row holds its position, number, code, schedule and active flag, then the numbers
        /// of the readers of that central where it is valid, directly or through a template.
        /// </summary>
        private static int Passages(string nr, int estateId)
        {
            int count = 0;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblFastighet estate = db.tblFastighets.FirstOrDefault(f => f.id == estateId);
                bool mifare = estate != null && estate.fltHarMifare;
                tblCE[] centrals = AccessCentrals(db, estateId);
                Dictionary<int, tblLasare[]> readersByCe = ReadersByCentral(db, centrals);
                tblPasserkod[] codes = db.tblPasserkods.Where(p => p.fltFastighet == estateId).ToArray().Where(p => nr == null || p.fltNr == nr).ToArray();
                foreach (tblPasserkod code in codes)
                {
                    List<int> readers = db.tblPasserkodBehs.Where(b => b.fltPasserkod == code.id).Select(b => b.fltLasare).ToList();
                    readers.AddRange((from t in db.tblPasserkodTillhorMalls
                                      join b in db.tblMallBehs on t.fltMall equals b.fltMall
                                      where t.fltPasserKod == code.id
                                      select b.fltLasare).ToList());

                    List<byte> head = new List<byte>(Short(code.fltPosition));
                    head.AddRange(Number(code.fltNr, mifare));
                    head.AddRange(Code(code.fltKod, code.fltNr));
                    head.Add((byte)code.fltSchema);
                    head.Add((byte)(code.fltAktiv ? 1 : 0));
                    foreach (tblCE ce in centrals)
                    {
                        List<byte> data = new List<byte>(head);
                        foreach (tblLasare reader in readersByCe[ce.id])
                        {
                            if (readers.Contains(reader.id))
                                data.AddRange(Short(reader.fltNr));
                        }
                        Queue(db, ce.id, Prog('P', data), "Passerkod " + code.fltNamn + ". På central " + ce.fltNamn);
                        count++;
                    }
                }
                db.SubmitChanges();
            }
            return count;
        }

        /// <summary>
        /// "1.1.7" gives 10107: major * 10000 + minor * 100 + build. Missing or unreadable parts
        /// count as 0, and so does a null version.
        /// </summary>
        public static int VersionToNumeric(string version)
        {
            string[] parts = (version ?? "").Trim().Split('.');
            int result = 0;
            for (int i = 0; i < 3; i++)
            {
                int part = 0;
                if (i < parts.Length)
                    int.TryParse(new string(parts[i].Trim().TakeWhile(char.IsDigit).ToArray()), out part);
                result = result * 100 + part;
            }
            return result;
        }

        #endregion

        #region LarmNet

        /// <summary>
        /// LarmNet centrals (type 6) get their commands through the queue: "LN" + letter + the
        /// section's four-character LarmNet id (T till, F från, A acknowledge alarm, S acknowledge
        /// tamper), "LN" + Z or z + zone number for zones, and "LNK" to acknowledge every alarm.
        /// tryCount is stored as fltAntalForsok. A failure is handed back in exception, not thrown.
        /// </summary>
        private static void QueueLarmNet(int ce, char letter, byte[] data, string text, int tryCount, ref Exception exception)
        {
            try
            {
                List<byte> packet = new List<byte>() { (byte)'L', (byte)'N', (byte)letter };
                packet.AddRange(data);
                tblUtdata row = Utdata(ce, packet.ToArray(), text, Guid.Empty.ToString(), true);
                row.fltAntalForsok = (short)tryCount;
                using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    db.tblUtdatas.InsertOnSubmit(row);
                    db.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
                exception = ex;
            }
        }

        private static byte[] KonId(char[] konId)
        {
            byte[] id = new byte[4];
            for (int i = 0; i < id.Length && konId != null && i < konId.Length; i++)
                id[i] = (byte)konId[i];
            return id;
        }

        public static void setLarmNetSectionOn(tblSektion sektion, char[] konId, ref Exception exception, int tryCount)
        {
            QueueLarmNet(sektion.fltCE, 'T', KonId(konId), "LarmNet: sektion " + sektion.fltNr + " till", tryCount, ref exception);
        }

        public static void setLarmNetSectionOff(tblSektion sektion, char[] konId, ref Exception exception, int tryCount)
        {
            QueueLarmNet(sektion.fltCE, 'F', KonId(konId), "LarmNet: sektion " + sektion.fltNr + " från", tryCount, ref exception);
        }

        public static void setLarmNetZoneOn(tblZon zon, ref Exception exception, int tryCount)
        {
            QueueLarmNet(zon.fltCE, 'Z', new byte[] { zon.fltNr }, "LarmNet: zon " + zon.fltNr + " pålarmad", tryCount, ref exception);
        }

        public static void setLarmNetZoneOff(tblZon zon, ref Exception exception, int tryCount)
        {
            QueueLarmNet(zon.fltCE, 'z', new byte[] { zon.fltNr }, "LarmNet: zon " + zon.fltNr + " frånkopplad", tryCount, ref exception);
        }

        public static void kvitteraLarmNetSectionAlarm(tblSektion sektion, char[] konId, ref Exception exception)
        {
            QueueLarmNet(sektion.fltCE, 'A', KonId(konId), "LarmNet: kvittera larm sektion " + sektion.fltNr, 0, ref exception);
        }

        public static void kvitteraLarmNetSectionSabotage(tblSektion sektion, char[] konId, ref Exception exception)
        {
            QueueLarmNet(sektion.fltCE, 'S', KonId(konId), "LarmNet: kvittera sabotage sektion " + sektion.fltNr, 0, ref exception);
        }

        public static void kvitteraAllaLarmNetLarm(int ceId, ref Exception exception)
        {
            QueueLarmNet(ceId, 'K', new byte[0], "LarmNet: kvittera alla larm", 0, ref exception);
        }

        #endregion
    }
}
