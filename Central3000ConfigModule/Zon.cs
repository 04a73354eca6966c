using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace Central3000ConfigModule
{
    public partial class Zon : UserControl
    {
        private static Random rnd = new Random();

        public event ChangeEvents.ZonEventHandler OnZoneSaved;

        private tblZon zon1;
        private bool uc;
        private int ucNr;
        private int ucCE;
        private int lcdNr;

        public Zon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a zone. uc, ucNr and ucCE choose where "Spara och ladda ut" sends it: false sends
        /// it to the zone's own central, true to sub-central number ucNr of central ucCE. lcdNr is
        /// the screen address used when the central has a screen (0 is the central's own).
        /// maxZon is the highest zone a zone may point at; 0 gives 128.
        /// </summary>
        public void setData(tblZon zon, bool uc, int ucNr, int ucCE, int lcdNr, int maxZon)
        {
            zon1 = zon;
            this.uc = uc;
            this.ucNr = ucNr;
            this.ucCE = ucCE;
            this.lcdNr = lcdNr;
            decimal max = maxZon == 0 ? 128 : maxZon;
            numericUpDownOverordnad1.Maximum = max;
            numericUpDownOverordnad2.Maximum = max;
            numericUpDownTillkopplarAven.Maximum = max;
            numericUpDownFrankopplarAven.Maximum = max;

            groupBoxZon.Text = "Zon " + zon.fltNr;
            textBoxNamn.Text = zon.fltNamn;
            checkBoxAktiv.Checked = zon.fltAktiv;
            numericUpDownTillkopplingsTid.Value = zon.fltTillkopplingsTid;
            numericUpDownAutoTillk.Value = zon.fltAutoTillk;
            numericUpDownOverordnad1.Value = Math.Min(zon.fltOverordnad1, max);
            numericUpDownOverordnad2.Value = Math.Min(zon.fltOverordnad2, max);
            numericUpDownTillkopplarAven.Value = Math.Min(zon.fltTillkopplarAven, max);
            numericUpDownFrankopplarAven.Value = Math.Min(zon.fltFranKopplarAven, max);
            numericUpDownPassivitetsTid.Value = zon.fltPassivitetsTid ?? 0;
        }

        private void buttonZonSave_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                zon1 = db.tblZons.FirstOrDefault(i => i.id == zon1.id);
                zon1.fltNamn = textBoxNamn.Text;
                zon1.fltAktiv = checkBoxAktiv.Checked;
                zon1.fltTillkopplingsTid = (byte)numericUpDownTillkopplingsTid.Value;
                zon1.fltAutoTillk = (byte)numericUpDownAutoTillk.Value;
                zon1.fltOverordnad1 = (byte)numericUpDownOverordnad1.Value;
                zon1.fltOverordnad2 = (byte)numericUpDownOverordnad2.Value;
                zon1.fltTillkopplarAven = (byte)numericUpDownTillkopplarAven.Value;
                zon1.fltFranKopplarAven = (byte)numericUpDownFrankopplarAven.Value;
                zon1.fltPassivitetsTid = (short)numericUpDownPassivitetsTid.Value;
                zon1.time_stamp = DateTime.Now;
                db.SubmitChanges();
            }

            if (OnZoneSaved != null)
            {
                OnZoneSaved(this, new ChangeEvents.ZonEventArgs("test"));
            }
        }

        /// <summary>
        /// Saves first, since the senders read the zone back from the database. A central with a
        /// screen also gets the zone's name and status, as "Skicka zoner" in CentralForm does.
        /// </summary>
        private void buttonLadda_Click(object sender, EventArgs e)
        {
            buttonZonSave_Click(this, new EventArgs());
            if (uc)
            {
                SendUCZon(zon1.id, ucNr, ucCE);
                return;
            }
            SendZon(zon1.id, zon1.fltCE, false);
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblCE ce = db.tblCEs.FirstOrDefault(i => i.id == zon1.fltCE);
                if (ce.fltAktiverad && (ce.fltSkarm ?? false))
                {
                    SetLcdZon(zon1.id, lcdNr);
                    SetLcdZonStatus(zon1.id, lcdNr);
                }
            }
        }

        /// <summary>
        /// Queues one "progA" packet for a zone on central ce (tblCE.id), the same zone packet
        /// the central configuration in the main program sends. lcd is not used (every caller
        /// passes false); SetLcdZon and SetLcdZonStatus send to a screen.
        /// </summary>
        public static void SendZon(int id, int ce, bool lcd)
        {
            tblZon zon = null;
            string ceNamn = null;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                zon = db.tblZons.FirstOrDefault(i => i.id == id);
                ceNamn = db.tblCEs.FirstOrDefault(i => i.id == ce).fltNamn;
            }
            byte[] command = Output.Prog('A', new byte[]
            {
                zon.fltNr,
                zon.fltTillkopplingsTid,
                zon.fltAutoTillk,
                zon.fltOverordnad1,
                zon.fltOverordnad2,
                zon.fltTillkopplarAven,
                zon.fltFranKopplarAven,
                0x00,
                0x00
            });
            tblUtdata ut = Output.Utdata(ce, command, "Zonpaket till " + zon.fltNamn + " tillhörande " + ceNamn, Guid.Empty.ToString(), true);
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                db.tblUtdatas.InsertOnSubmit(ut);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Queues the zone for sub-central number ucNr of central ce as a "Ser" packet with command
        /// 'A'. Sub-centrals at version 10101 or higher get a random byte and an inner checksum,
        /// as in Utgang.SendUCUtgang; older ones, or an unknown sub-central, get the plain form.
        /// </summary>
        public static void SendUCZon(int id, int ucNr, int ce)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblZon zon = db.tblZons.FirstOrDefault(i => i.id == id);
                tblUC uc = db.tblUCs.FirstOrDefault(i => i.fltCE == ce && i.fltNr == ucNr && i.fltTyp == 5);
                byte[] data = new byte[] { zon.fltNr, zon.fltTillkopplingsTid, zon.fltAutoTillk, zon.fltOverordnad1, zon.fltOverordnad2,
                    zon.fltTillkopplarAven, zon.fltFranKopplarAven };
                byte[] buffer;
                if (uc != null && Output.VersionToNumeric(uc.fltVersion) >= 10101)
                    buffer = Output.SerSealed(ucNr, 'A', data, (byte)rnd.Next(255));
                else
                    buffer = Output.Ser(ucNr, 'A', data);
                // The stored checksum covers the payload from byte 6 plus the command letter 'A'.
                tblUtdata ut = Output.Utdata(ce, buffer, "Zonpaket till " + zon.fltNamn + " tillhörande " + (uc != null ? uc.fltNamn : "UC " + ucNr), Guid.Empty.ToString(), true);
                db.tblUtdatas.InsertOnSubmit(ut);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Sends the zone name to the screen at address ucnr as eight "Lcd" packets of type 5 with
        /// four characters each, in the layout of Ingang.SetLcdIngang.
        /// </summary>
        public static void SetLcdZon(int id, int ucnr)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblZon zon = db.tblZons.FirstOrDefault(i => i.id == id);
                List<byte> namn = zon.fltNamn.ToCharArray().Take(32).Select(c => (byte)c).ToList();
                while (namn.Count < 32)
                {
                    namn.Add(0);
                }
                for (int numb = 0; numb < 8; numb++)
                {
                    byte[] data = new byte[14];
                    data[0] = (byte)('L');
                    data[1] = (byte)('c');
                    data[2] = (byte)('d');
                    data[3] = (byte)(ucnr);
                    data[4] = (byte)('i');
                    data[5] = 0x00;
                    data[6] = 0x05;
                    data[7] = zon.fltNr;
                    data[8] = (byte)(numb + 1);
                    data[9] = namn[numb * 4];
                    data[10] = namn[numb * 4 + 1];
                    data[11] = namn[numb * 4 + 2];
                    data[12] = namn[numb * 4 + 3];
                    data[13] = 0x08;
                    tblUtdata u = Output.Utdata(zon.fltCE, data, "Zonpaket " + (numb + 1) + " till skärm för zon " + zon.fltNamn + " till UC " + ucnr, Guid.Empty.ToString(), false);
                    db.tblUtdatas.InsertOnSubmit(u);
                }
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Sends whether the zone is active, and its stored status, to the screen at address ucnr
        /// as one "Lcd" packet of type 6.
        /// </summary>
        public static void SetLcdZonStatus(int id, int ucnr)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblZon zon = db.tblZons.FirstOrDefault(i => i.id == id);
                byte[] data = new byte[14];
                data[0] = (byte)('L');
                data[1] = (byte)('c');
                data[2] = (byte)('d');
                data[3] = (byte)(ucnr);
                data[4] = (byte)('i');
                data[5] = 0x00;
                data[6] = 0x06;
                data[7] = zon.fltNr;
                data[8] = (byte)(zon.fltAktiv ? 0x01 : 0x00);
                data[9] = zon.fltStatus;
                data[13] = 0x04;
                tblUtdata u = Output.Utdata(zon.fltCE, data, "Zonpaket typ 6 till skärm för zon " + zon.fltNamn + " till UC " + ucnr, Guid.Empty.ToString(), false);
                db.tblUtdatas.InsertOnSubmit(u);
                db.SubmitChanges();
            }
        }

        private void textBoxNamn_DoubleClick(object sender, EventArgs e)
        {
            textBoxNamn.SelectAll();
        }
    }
}
