using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace Central3000ConfigModule
{
    public partial class VUtgang : UserControl
    {
        private static Random rnd = new Random();

        public event ChangeEvents.IngangEventHandler OnVUtgangSaved;

        private tblVUtgang vutgang1;

        public VUtgang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a virtual output. The output it follows is chosen among the outputs of the same
        /// central or sub-central; "Ingen" stores 0.
        /// </summary>
        public void setData(tblVUtgang vutgang)
        {
            vutgang1 = vutgang;
            groupBoxVUtgang.Text = "Virtuell utgång " + vutgang.fltNr;
            textBoxNamn.Text = vutgang.fltNamn;
            checkBoxAktiv.Checked = vutgang.fltAktiv;
            List<tblUtgang> utgangar = new List<tblUtgang>();
            utgangar.Add(new tblUtgang() { id = 0, fltNamn = "Ingen" });
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                utgangar.AddRange(db.tblUtgangs.Where(i => i.fltCE == vutgang.fltCE && i.fltUC == vutgang.fltUC).OrderBy(i => i.fltNr).ToList());
            }
            comboBoxUtgang.DataSource = utgangar;
            comboBoxUtgang.DisplayMember = "fltNamn";
            comboBoxUtgang.ValueMember = "id";
            comboBoxUtgang.SelectedValue = utgangar.Any(u => u.id == vutgang.fltUtgang) ? vutgang.fltUtgang : 0;
        }

        private void buttonVUtgangSave_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                vutgang1 = db.tblVUtgangs.FirstOrDefault(i => i.id == vutgang1.id);
                vutgang1.fltNamn = textBoxNamn.Text;
                vutgang1.fltAktiv = checkBoxAktiv.Checked;
                vutgang1.fltUtgang = (int)comboBoxUtgang.SelectedValue;
                db.SubmitChanges();
            }
            if (OnVUtgangSaved != null)
            {
                OnVUtgangSaved(this, new ChangeEvents.IngangEventArgs("test"));
            }
        }

        /// <summary>
        /// Saves first, since the senders read the row back. fltUC 0 means the virtual output sits
        /// on the central itself.
        /// </summary>
        private void buttonLadda_Click(object sender, EventArgs e)
        {
            buttonVUtgangSave_Click(this, new EventArgs());
            if (vutgang1.fltUC == 0)
                SendVUtgang(vutgang1.id);
            else
                SendUCVUtgang(vutgang1.id);
        }

        /// <summary>
        /// Queues one "progV" packet for a virtual output on the central: its number, the number of
        /// the output it follows (0 for none) and whether it is active.
        /// </summary>
        public static void SendVUtgang(int id)
        {
            tblVUtgang vutgang = null;
            byte utgangNr = 0;
            string ceNamn = null;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                vutgang = db.tblVUtgangs.FirstOrDefault(i => i.id == id);
                tblUtgang utgang = db.tblUtgangs.FirstOrDefault(i => i.id == vutgang.fltUtgang);
                utgangNr = utgang != null ? utgang.fltNr : (byte)0;
                ceNamn = db.tblCEs.FirstOrDefault(i => i.id == vutgang.fltCE).fltNamn;
            }
            byte[] command = Output.Prog('V', new byte[]
            {
                (byte)vutgang.fltNr,
                utgangNr,
                (byte)(vutgang.fltAktiv ? 1 : 0),
                0x00
            });
            tblUtdata ut = Output.Utdata(vutgang.fltCE, command, "Virtuellt utgångspaket till " + vutgang.fltNamn + " tillhörande " + ceNamn, Guid.Empty.ToString(), true);
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                db.tblUtdatas.InsertOnSubmit(ut);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Queues the virtual output for its sub-central as a "Ser" packet with command 'H'.
        /// Sub-centrals at version 10101 or higher get a random byte and an inner checksum, as in
        /// Utgang.SendUCUtgang.
        /// </summary>
        public static void SendUCVUtgang(int id)
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblVUtgang vutgang = db.tblVUtgangs.FirstOrDefault(i => i.id == id);
                tblUC uc = db.tblUCs.FirstOrDefault(i => i.id == vutgang.fltUC);
                tblUtgang utgang = db.tblUtgangs.FirstOrDefault(i => i.id == vutgang.fltUtgang);
                byte[] data = new byte[] { (byte)vutgang.fltNr, utgang != null ? utgang.fltNr : (byte)0, (byte)(vutgang.fltAktiv ? 1 : 0) };
                byte[] buffer;
                if (Output.VersionToNumeric(uc.fltVersion) >= 10101)
                    buffer = Output.SerSealed(uc.fltNr, 'H', data, (byte)rnd.Next(255));
                else
                    buffer = Output.Ser(uc.fltNr, 'H', data);
                // The stored checksum covers the payload from byte 6 plus the command letter 'H'.
                tblUtdata ut = Output.Utdata(vutgang.fltCE, buffer, "Virtuellt utgångspaket till " + vutgang.fltNamn + " tillhörande " + uc.fltNamn, Guid.Empty.ToString(), true);
                db.tblUtdatas.InsertOnSubmit(ut);
                db.SubmitChanges();
            }
        }

        private void textBoxNamn_DoubleClick(object sender, EventArgs e)
        {
            textBoxNamn.SelectAll();
        }
    }
}
