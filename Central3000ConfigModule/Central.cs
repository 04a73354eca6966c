/*
 * A WinForms panel that shows and edits either a tblCE record or a tblUC record and pushes its
 * settings out. One of the setData overloads picks the record, stores it in ce or uc, and chooses
 * which controls are visible. Every handler then checks ce first and falls back to uc. Saving
 * reloads the row by id in a fresh LORMETRODataContext, copies the form fields onto it and
 * submits. Commands go out either directly through ClassLibraryClient.Connection or as tblUtdata
 * rows inserted into the database. A one-second timer re-reads the stored fltVred value to
 * highlight a command button, and time replies arriving through ConnectionEvents fill labelTid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ByteConverter = ClassLibrary.ByteConverter;

namespace Central3000ConfigModule
{
    public partial class Central : UserControl
    {
        public delegate void Mydelegate();
        /// <summary>
        /// Set by setData(tblCE, bool) and cleared by the other two overloads. Handlers test it
        /// before uc, so a uc left over from an earlier call is ignored while this is non-null.
        /// </summary>
        private ClassLibrary.db.tblCE ce = null;
        /// <summary>
        /// Assigned only by setData(tblUC, bool) and refreshed after a load. The uc branches of the
        /// handlers read it only when ce is null.
        /// </summary>
        private ClassLibrary.db.tblUC uc = null;


        private int input, output;
        public Central()
        {
            InitializeComponent();

            // The subscriptions to the singleton end when the control is disposed, so a closed
            // window takes no more replies.
            ClassLibraryClient.ConnectionEvents.Instance.OnCentralTimeReceived += new ClassLibraryClient.CentralTimeReceivedHandler(Instance_OnCentralTimeReceived);
            ClassLibraryClient.ConnectionEvents.Instance.OnResetReceived += new ClassLibraryClient.ResetRecieveHandler(Instance_OnResetReceived);
            this.Disposed += (s, e) =>
            {
                ClassLibraryClient.ConnectionEvents.Instance.OnCentralTimeReceived -= Instance_OnCentralTimeReceived;
                ClassLibraryClient.ConnectionEvents.Instance.OnResetReceived -= Instance_OnResetReceived;
            };
            // Polling starts at construction, with the 1000 ms interval set in the designer. Each
            // tick returns at once until a central has been shown.
            vredTimer.Enabled = true;

        }

        void Instance_OnResetReceived(byte[] data)
        {

        }

        /// <summary>
        /// Replies from every central arrive here, so the id check keeps only the one this panel
        /// shows. A reply that arrives while no central is shown is dropped.
        /// </summary>
        void Instance_OnCentralTimeReceived(CentralTimeStatus time)
        {
            if (ce != null && time.Central == ce.id)
            {

                try
                {
                    // Invoke runs the label update on the control's UI thread. If Invoke throws,
                    // for example because no window handle exists yet, the catch sets the label
                    // directly instead.
                    this.Invoke(new MethodInvoker(() =>
                    {
                        labelTid.Visible = true;
                        // The label shows the reported time, with the day type on a second line.
                        labelTid.Text = time.Time.ToString() + "\r\nDagtyp: " + time.dayType;
                    }));
                }
                catch (Exception)
                {
                    labelTid.Visible = true;
                    labelTid.Text = time.Time.ToString() + "\r\nDagtyp: " + time.dayType;
                }
            }
        }

        public event Mydelegate saveEvent;


        /// <summary>
        /// Clears the form for a new central. It shows the empty record through the normal path,
        /// then drops ce, and any sub-unit shown before, so that the timer and the save path treat the
        /// panel as having no central.
        /// </summary>
        public void setData(int input, int output)
        {
            this.input = input;
            this.output = output;
            ClassLibrary.db.tblCE ce = new ClassLibrary.db.tblCE();
            // Passing false disables buttonLoadAll for the blank record.
            setData(ce, false);
            this.ce = null;
            this.uc = null;
        }

        /// <summary>
        /// Fills the panel from a tblCE record. Type 3 gets the full set of controls; every other
        /// type gets a reduced set. finns only enables or disables buttonLoadAll.
        /// </summary>
        public void setData(ClassLibrary.db.tblCE ce, bool finns)
        {
            buttonLoadAll.Enabled = finns;
            this.groupBox1.Enabled = true;
            if (ce.fltTyp != 3)
            {
                this.textBox1.Text = ce.fltNamn;
                this.textBox2.Text = ce.fltNr.ToString();
                this.textBox2.Enabled = false;
                this.checkBox1.Checked = ce.fltAktiverad;

                this.textBoxIP.Text = ce.fltIp;
                this.textBoxPort.Text = ce.fltPort + "";
                // Time, command and load controls and the two extra check boxes are hidden here,
                // so only type 3 centrals can reach them.
                this.groupBox2.Visible = false;
                this.ladda_som_aktiv_button.Visible = false;
                this.ladda_som_ej_aktiv_button.Visible = false;
                this.groupBox3.Visible = false;
                this.checkBox_class4.Visible = false;
                this.checkBoxSkarm.Visible = false;
                this.buttonLoadAll.Visible = false;
                this.ce = ce;


                // Type 5 hides the activation and network fields, other types show them. Because the
                // name and number are still shown, the record stays savable.
                this.checkBox1.Visible = this.label4.Visible = this.label3.Visible = this.textBoxIP.Visible = this.textBoxPort.Visible = ce.fltTyp != 5;

                // This runs after the type-5 line, so type 6 always keeps the network fields.
                // checkBox1 keeps the value from the line above, which is true because 6 differs
                // from 5.
                if (ce.fltTyp == 6)
                {
                    this.label3.Visible = this.label4.Visible = this.textBoxIP.Visible = this.textBoxPort.Visible = true;
                }

            }
            else
            {
                this.textBox1.Text = ce.fltNamn;
                this.textBox2.Text = ce.fltNr.ToString();
                this.textBox2.Enabled = false;
                ladda_som_aktiv_button.Visible = false;
                ladda_som_ej_aktiv_button.Visible = false;
                this.checkBox1.Checked = ce.fltAktiverad;
                // A null flag in the record is shown as unchecked.
                this.checkBox_class4.Checked = ce.fltKlass4 ?? false;
                checkBoxSkarm.Checked = ce.fltSkarm ?? false;
                this.textBoxIP.Text = ce.fltIp;
                this.textBoxPort.Text = ce.fltPort + "";
                this.ce = ce;
                this.textBoxPort.Visible = true;
                this.textBoxIP.Visible = true;
                this.checkBox1.Visible = true;
                label3.Visible = true;
                label4.Visible = true;
                checkBox_class4.Visible = true;
                checkBoxSkarm.Visible = true;
                this.groupBox2.Visible = true;
                this.groupBox3.Visible = true;
                this.buttonLoadAll.Visible = true;
            }
        }

        /// <summary>
        /// Fills the panel from a tblUC record and clears ce, so every handler takes its uc path.
        /// Only in this mode is textBox2 editable, and the load-as-active and load-as-inactive
        /// buttons are shown. The network, time and command groups are hidden.
        /// </summary>
        public void setData(ClassLibrary.db.tblUC uc, bool finns)
        {
            this.groupBox1.Enabled = true;
            this.ce = null;
            this.uc = uc;
            buttonLoadAll.Enabled = finns;
            this.groupBox1.Enabled = true;
            this.textBox1.Text = uc.fltNamn;
            this.textBox2.Text = uc.fltNr.ToString();
            this.textBox2.Enabled = true;
            this.checkBox1.Checked = uc.fltAktiverad;
            ladda_som_aktiv_button.Visible = true;
            ladda_som_ej_aktiv_button.Visible = true;
            checkBox1.Visible = buttonLoadAll.Visible = true;
            checkBox_class4.Visible = false;
            checkBoxSkarm.Visible = false;
            this.groupBox2.Visible = false;
            this.groupBox3.Visible = false;
            textBoxPort.Visible = false;
            textBoxIP.Visible = false;
            label4.Visible = label3.Visible = false;
        }


        /// <summary>
        /// Saves the form. The name must be non-empty and textBox2 must parse as an int, for
        /// example "12" passes and "12a" shows the error message. Any exception during the save is
        /// reported in a message box rather than thrown.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                int num = 0;
                if (this.textBox1.Text != "" && int.TryParse(this.textBox2.Text, out num))
                {
                    using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                    {
                        if (this.ce != null)
                        {
                            // LINQ to SQL only persists changes to entities tracked by this
                            // context. The row is therefore fetched again by id, and the field now
                            // refers to that tracked copy.
                            this.ce = db.tblCEs.FirstOrDefault(i => i.id == this.ce.id);

                            this.ce.fltNamn = this.textBox1.Text;
                            this.ce.fltNr = num;
                            this.ce.fltSkarm = this.checkBoxSkarm.Checked;
                            this.ce.fltAktiverad = this.checkBox1.Checked;
                            // An empty port is written back as "0" so that int.Parse succeeds. A
                            // non-numeric port throws here, before SubmitChanges, so nothing is
                            // stored and the catch shows the error.
                            if (textBoxPort.Text.Trim() == "")
                                textBoxPort.Text = "0";
                            ce.fltPort = int.Parse(textBoxPort.Text.Trim());
                            ce.fltIp = textBoxIP.Text.Trim();
                            ce.fltKlass4 = checkBox_class4.Checked;
                        }
                        else
                        {
                            this.uc = db.tblUCs.FirstOrDefault(i => i.id == this.uc.id);
                            this.uc.fltAktiverad = this.checkBox1.Checked;
                            this.uc.fltNamn = this.textBox1.Text;
                            this.uc.fltNr = num;
                        }
                        db.SubmitChanges();
                    }
                    // Raised only after SubmitChanges has succeeded, always with the same fixed
                    // argument text.
                    if (OnCentralSaved != null)
                    {
                        OnCentralSaved(this, new ChangeEvents.CentralEventArgs("test"));
                    }
                }
                else
                {
                    MessageBox.Show("Namn eller nummer är felaktigt");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ett fel uppstod: " + ex.Message, "Ett fel uppstod!");
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            ResetCentral();
        }

        private void buttonGetTime_Click(object sender, EventArgs e)
        {
            GetTime();
        }

        /// <summary>
        /// The reply does not come back from this call; it arrives later through
        /// OnCentralTimeReceived and is shown by Instance_OnCentralTimeReceived when the central id
        /// matches.
        /// </summary>
        public void GetTime()
        {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.RequestTime(ce)));
        }

        /// <summary>
        /// Dereferences ce.id, so a central must be shown first.
        /// </summary>
        public void ResetCentral()
        {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.ClearStatus(ce.id)));
        }

        /// <summary>
        /// Only updates the label locally, through Invoke; nothing is sent to the device.
        /// </summary>
        private void setTime(DateTime dt)
        {
            this.Invoke(new MethodInvoker(() =>
            {
                labelTid.Visible = true;
                labelTid.Text = dt.ToString();
            }));
        }

        private void buttonSetTime_Click(object sender, EventArgs e)
        {
            SetTime(DateTime.Now);
        }

        public void SetTime(DateTime dt)
        {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.SetTime(ce, DateTime.Now)));
        }

        /// <summary>
        /// A central gets its on command sent directly over the connection. A tblUC record instead
        /// gets status 1 queued as a tblUtdata row through SetUCStatus.
        /// </summary>
        private void buttonTill_Click(object sender, EventArgs e)
        {
            if (this.ce != null)
            {
                ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.CentralOn(this.ce)));
            }
            else
            {
                SetUCStatus(this.uc.id, 1);
            }
        }

        /// <summary>
        /// Mirrors buttonTill_Click with the off command, or status 0 for a tblUC record.
        /// </summary>
        private void buttonFran_Click(object sender, EventArgs e)
        {
            if (this.ce != null)
            {
                ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.CentralOff(this.ce)));
            }
            else
            {
                SetUCStatus(this.uc.id, 0);
            }
        }

        private void buttonSpecial_Click(object sender, EventArgs e)
        {
            ClassLibraryClient.Connection.Instance.Send(ByteConverter.Serialize("OnSendCentralCommand", ClassLibraryClient.Output.CentralSpecial(ce)));
        }

        /// <summary>
        /// Queues the command as a tblUtdata row instead of sending it, with no reply expected. The
        /// stored text records the value meanings 1 till, 2 special and 3 från. The cast keeps only
        /// the low byte, so 257 would be stored as 1.
        /// </summary>
        public void SetCentralStatus(int i)
        {
            byte[] data = new byte[3]{99, 97, (byte)i};
            ClassLibrary.db.tblUtdata utdata = new ClassLibrary.db.tblUtdata() { fltText = "Sätter centralstatus: " + i + "(1=till, 2=special, 3=från)", fltVantasSvar = false, fltData = data, fltCE = ce.id, fltKolliID = new Guid().ToString(), fltSkapad = DateTime.Now };
            using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                db.tblUtdatas.InsertOnSubmit(utdata);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Reads the row again by id, so the class flag sent is the stored one. The last data byte
        /// and fltChecksumma are both 1 when fltKlass4 is true, and 0 when it is false or null. The
        /// row is marked as expecting a reply.
        /// </summary>
        public static void SendCentralClass(int id)
        {
            using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                ClassLibrary.db.tblCE ce = db.tblCEs.FirstOrDefault(i => i.id == id);
                byte[] data = new byte[6] { 112, 114, 111, 103, 75, (byte)(ce.fltKlass4 == true ? 1 : 0) };
                ClassLibrary.db.tblUtdata utdata = new ClassLibrary.db.tblUtdata() { fltText = "Skickar klassning till central: " + ce.fltNamn, fltVantasSvar = true, fltChecksumma = (byte)(ce.fltKlass4 == true ? 1 : 0), fltData = data, fltSkapad = DateTime.Now, fltKolliID = new Guid().ToString(), fltCE = ce.id };
                db.tblUtdatas.InsertOnSubmit(utdata);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Queues a status packet for a tblUC record under its parent central (fltCE) and carries
        /// the record's number as one byte, so 300 becomes 44. Any exception is swallowed, so
        /// callers cannot tell whether the row was written.
        /// </summary>
        public static void SetUCStatus(int ucid, int status)
        {
            try
            {
                using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    ClassLibrary.db.tblUC uc = db.tblUCs.Where(i => i.id == ucid).FirstOrDefault();
                    byte[] data = new byte[4] { 85, 99, (byte)uc.fltNr, (byte)status };
                    ClassLibrary.db.tblUtdata utdata = new ClassLibrary.db.tblUtdata() { fltText = "Sätter status till " + status + " för UC " + uc.fltNamn, fltVantasSvar = false, fltData = data, fltSkapad = DateTime.Now, fltKolliID = new Guid().ToString(), fltCE = uc.fltCE };
                    db.tblUtdatas.InsertOnSubmit(utdata);
                    db.SubmitChanges();
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Runs in two phases. First it saves name, number and flags, but not IP or port, using the
        /// same validation as button1_Click. Then it sends the whole configuration for the central
        /// or the tblUC record.
        /// </summary>
        private void buttonLoadAll_Click(object sender, EventArgs e)
        {
            int num = 0;
            if (this.textBox1.Text != "" && int.TryParse(this.textBox2.Text, out num))
            {
                using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    if (this.ce != null)
                    {
                        // If the row no longer exists, the save is skipped, but the load below
                        // still runs with the ce already held.
                        ClassLibrary.db.tblCE ce = db.tblCEs.Where(i => i.id == this.ce.id).FirstOrDefault();
                        if (ce != null)
                        {
                            ce.fltNamn = this.textBox1.Text;
                            ce.fltNr = num;
                            ce.fltSkarm = this.checkBoxSkarm.Checked;
                            ce.fltAktiverad = this.checkBox1.Checked;
                            ce.fltKlass4 = checkBox_class4.Checked;
                            db.SubmitChanges();
                            // The load below reads the flags just stored, not those of setData.
                            this.ce = ce;
                        }
                    }
                    else
                    {
                        if (this.uc != null)
                        {
                            ClassLibrary.db.tblUC uc = db.tblUCs.Where(i => i.id == this.uc.id).FirstOrDefault();
                            if (uc != null)
                            {
                                uc.fltNamn = this.textBox1.Text;
                                uc.fltAktiverad = this.checkBox1.Checked;
                                // SetUCStatus opens its own context and still reads the old
                                // number, because the change is not yet submitted. Changing 4 to 7
                                // therefore queues a status-0 packet carrying 4, then stores 7.
                                if (uc.fltNr != num)
                                {
                                    SetUCStatus(uc.id, 0);
                                    uc.fltNr = num;
                                }
                                db.SubmitChanges();
                                this.uc = uc;
                            }
                        }
                    }

                }
            }
            else
            {
                MessageBox.Show("Namn eller nummer är felaktigt");
                return;
            }

            // This tests the field, since the local ce above lives only inside its block. Which
            // load runs is decided by the same ce-before-uc rule.
            if (ce != null)
            {
                using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    setTime(DateTime.Now);
                    SendCentralClass(ce.id);



                    // fltUC == 0 limits the query to inputs that belong directly to the central
                    // rather than to a tblUC record. Outputs and readers below use the same
                    // filter.
                    foreach (ClassLibrary.db.tblSektion sektion in db.tblSektions.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                    {
                        Ingang.SendIngang(sektion.id);
                        // Null fltSkarm counts as false, so LCD setup is sent only when the flag
                        // is stored as true.
                        if (ce.fltSkarm == null ? false : (bool)ce.fltSkarm)
                        {
                            Ingang.SetLcdIngang(sektion.id, 0);
                        }
                    }
                    foreach (ClassLibrary.db.tblUtgang utgang in db.tblUtgangs.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                    {
                        Utgang.SendUtgang(utgang.id);
                    }
                    foreach (ClassLibrary.db.tblVUtgang vut in db.tblVUtgangs.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                    {
                        VUtgang.SendVUtgang(vut.id);
                    }
                    // Zones are filtered by central only, so every zone of the central is sent.
                    foreach (ClassLibrary.db.tblZon zon in db.tblZons.Where(i => i.fltCE == ce.id))
                    {
                        Zon.SendZon(zon.id, ce.id, false);
                    }
                    foreach (ClassLibrary.db.tblLasare lasare in db.tblLasares.Where(i => i.fltCE == ce.id && i.fltUC == 0))
                    {
                        ClassLibraryClient.Output.BuildReaderPackage(lasare.id);
                        // Door configuration goes out only for readers whose central is type 3.
                        if (lasare.tblCE.fltTyp == 3)
                        {
                            ClassLibraryClient.Output.DoorConfig(lasare);
                        }
                    }
                }
            }
            else
            {
                 
                if (uc != null)
                {
                    // An inactive record gets only a status-0 packet, and nothing else is sent.
                    // checkBox1_CheckedChanged relabels the button to match this.
                    if (uc.fltAktiverad == false)
                    {
                        SetUCStatus(uc.id, 0);
                        return;
                    }
                    // Status 1 is queued before the configuration rows that follow.
                    SetUCStatus(uc.id, 1);


                    using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                    {
                        // Inputs numbered 16 are not sent.
                        foreach (ClassLibrary.db.tblSektion ingang in db.tblSektions.Where(i => i.fltUC == uc.id && i.fltNr != 16))
                        {
                            Ingang.SendUCIngang(ingang.id);
                        }
                        foreach (ClassLibrary.db.tblUtgang utgang in db.tblUtgangs.Where(i => i.fltUC == uc.id))
                        {
                            Utgang.SendUCUtgang(utgang.id);
                        }
                        foreach (ClassLibrary.db.tblVUtgang vut in db.tblVUtgangs.Where(i => i.fltUC == uc.id))
                        {
                            VUtgang.SendUCVUtgang(vut.id);
                        }
                        // Zones come from the parent central and are sent with this record's
                        // number.
                        foreach (ClassLibrary.db.tblZon zon in db.tblZons.Where(i => i.fltCE == uc.fltCE))
                        {
                            Zon.SendUCZon(zon.id, uc.fltNr, uc.fltCE);
                        }
                        foreach (ClassLibrary.db.tblLasare lasare in db.tblLasares.Where(i => i.fltUC == uc.id))
                        {
                            ClassLibraryClient.Output.BuildReaderPackage(lasare.id);
                        }
                    }
                }
            }


        }

        public event ChangeEvents.CentralEventHandler OnCentralSaved;

        /// <summary>
        /// The stored row is re-read on each tick instead of using the cached ce, so changes made
        /// elsewhere show within a second. fltVred 3 highlights Från, 2 Special and 1 Till in red;
        /// any other value resets all three buttons.
        /// </summary>
        private void vredTimer_Tick(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (ce == null)
                {
                    return;
                }
                using (ClassLibrary.db.LORMETRODataContext db = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    ClassLibrary.db.tblCE storedCe = db.tblCEs.FirstOrDefault(i => i.id == ce.id);
                    if (storedCe != null)
                    {
                        if (storedCe.fltVred == 3)
                        {
                            buttonFran.BackColor = Color.Red;
                            buttonTill.BackColor = SystemColors.Control;
                            buttonSpecial.BackColor = SystemColors.Control;
                        }
                        else
                            if (storedCe.fltVred == 2)
                            {
                                buttonFran.BackColor = SystemColors.Control;
                                buttonTill.BackColor = SystemColors.Control;
                                buttonSpecial.BackColor = Color.Red;
                            }
                            else
                                if (storedCe.fltVred == 1)
                                {
                                    buttonFran.BackColor = SystemColors.Control;
                                    buttonTill.BackColor = Color.Red;
                                    buttonSpecial.BackColor = SystemColors.Control;
                                }
                                else
                                {
                                    buttonFran.BackColor = SystemColors.Control;
                                    buttonTill.BackColor = SystemColors.Control;
                                    buttonSpecial.BackColor = SystemColors.Control;
                                }
                    }
                }
            }
        }

        /// <summary>
        /// Only in tblUC mode, the load button's caption shows whether the load will send the full
        /// configuration or only deactivation.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (uc != null)
            {
                if (checkBox1.Checked)
                    buttonLoadAll.Text = "Ladda allt till denna enhet";
                else
                    buttonLoadAll.Text = "Ladda ut inaktiveringspaket";

            }
        }

        /// <summary>
        /// Queues status 1 directly, without saving the form or sending any configuration.
        /// </summary>
        private void ladda_som_aktiv_button_Click(object sender, EventArgs e)
        {
            if (uc != null)
            {
                SetUCStatus(uc.id, 1);
            }
        }

        /// <summary>
        /// Queues status 0 directly, without saving the form.
        /// </summary>
        private void ladda_som_ej_aktiv_button_Click(object sender, EventArgs e)
        {
            if (uc != null)
            {
                SetUCStatus(uc.id, 0);
            }
        }

    }
}
