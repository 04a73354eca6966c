/*
 * Edits one output row (tblUtgang) in a user control and queues it as a byte packet in tblUtdatas.
 * setOutput fills the name, function, zone, auto-reset time and reset-choice controls from a row,
 * and sets init while it loads so the function change handler shows no warning. The function list
 * is positional: getIndexOf turns a stored function value into a list index, and functionToValue
 * turns the selected item's text back into a value, with value 8 absent in both. Saving reloads
 * the row by id, writes the control values and raises OnUtgangSaved. The buttonLadda handler saves
 * first, then builds a packet with SendUtgang or SendUCUtgang.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
namespace Central3000ConfigModule
{
    public partial class Utgang : UserControl
    {
        /// <summary>
        /// Used both as a list item and as a case label in functionToValue, so the text and its
        /// value stay in step. It contains "Dörrmiljö" but not "dörrlarm", so the change handler
        /// treats it as a door environment without the reset-choice box.
        /// </summary>
        const string esb = "Dörrmiljö,esb";

        public delegate void Mydelegate();
        public event Mydelegate saveEvent;

        /// <summary>
        /// Raised after each successful save, including the save that buttonLadda triggers before
        /// it sends.
        /// </summary>
        public event ChangeEvents.UtgangEventHandler OnUtgangSaved;

        /// <summary>
        /// The row being edited. A save replaces it with the row fetched by id in that save's data
        /// context, and the send methods read its id and fltUC afterwards.
        /// </summary>
        private tblUtgang utgang1;

        /// <summary>
        /// True while setOutput fills the controls, so comboBoxFunktion_SelectedIndexChanged skips
        /// the door environment warning that a programmatic selection would otherwise show.
        /// </summary>
        public bool init = true;

        public Utgang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both combo lists are emptied here because setOutput adds their items again on every
        /// call, so a repeat call would otherwise duplicate them.
        /// </summary>
        private void Clear() {
            textBoxNamn.Clear();
            comboBoxAterstallningsFuntion.Items.Clear();
            comboBoxFunktion.Items.Clear();
            numericUpDownAutoTid.Value = 0;
            numericUpDownZon.Value = 0;
        }

        public void setOutput(tblUtgang utgang)
        {

            // Set before any control changes, because the selections below fire
            // comboBoxFunktion_SelectedIndexChanged.
            init = true;
            Clear();
            utgang1 = utgang;

            // These three entries give indexes 0 to 2. For a door alarm (function 14), the save
            // stores the chosen index in fltAutoTidAterst.
            comboBoxAterstallningsFuntion.Items.Add("Vid dörrstängning");
            comboBoxAterstallningsFuntion.Items.Add("Vid godkänd passage");
            comboBoxAterstallningsFuntion.Items.Add("Vid återställning av central");

            // Only a door alarm reads the stored fltAutoTidAterst as a reset-choice index. Every
            // other function starts at index 0.
            if (utgang1.fltFunktion == 14) //dörrlarm
            {
                comboBoxAterstallningsFuntion.SelectedIndex = utgang1.fltAutoTidAterst;
            }
            else {
                comboBoxAterstallningsFuntion.SelectedIndex = 0;
            }

            
            textBoxNamn.Text = utgang1.fltNamn;

            // The index of each item must agree with getIndexOf and functionToValue. Past index 7
            // the stored value is one higher than the index, for example index 13 is value 14.
            comboBoxFunktion.Items.Add("Ingen");                                //0
            comboBoxFunktion.Items.Add("Utlöst larm");                          //1
            comboBoxFunktion.Items.Add("Utlöst larm + Tsv");                    //2
            comboBoxFunktion.Items.Add("TC");                                   //3
            comboBoxFunktion.Items.Add("Fel");                                  //4
            comboBoxFunktion.Items.Add("Tryckknapp");                           //5
            comboBoxFunktion.Items.Add("GL");                                   //6
            comboBoxFunktion.Items.Add("Motorlås");                             //7
            comboBoxFunktion.Items.Add("Brandåterställning");                   //8
            comboBoxFunktion.Items.Add("Multicom");                             //9
            comboBoxFunktion.Items.Add(esb);                             //10
            comboBoxFunktion.Items.Add("Sabotage");                             //11
            comboBoxFunktion.Items.Add("Dörrmiljö, dörrvarning");               //12
            comboBoxFunktion.Items.Add("Dörrmiljö, dörrlarm");                  //13

            // Zone is set before the function, under the widest maximum, so a stored door
            // environment above 128 fits. The function's change handler then adjusts the zone
            // maximum (128 or 255).
            numericUpDownZon.Maximum = byte.MaxValue;
            numericUpDownZon.Value = utgang.fltZon;
            comboBoxFunktion.SelectedIndex = getIndexOf( utgang1.fltFunktion);

            // The auto-reset time is loaded only for functions 1, 2, 5 and 7, the same set the
            // save writes back. For other functions it stays at 0 from Clear.
            if (utgang1.fltFunktion == 1 || utgang1.fltFunktion == 2 || utgang1.fltFunktion == 5 || utgang1.fltFunktion == 7)
            {
                numericUpDownAutoTid.Value = utgang1.fltAutoTidAterst;
            }
            // From here on, a user's change of function can trigger the door environment warning.
            init = false;
        }
        
        /// <summary>
        /// Maps a stored function value to its list position. For example, 14 gives 13 and 9 gives
        /// 8, while 8 or any unknown value falls to 0 ("Ingen").
        /// </summary>
        private int getIndexOf(int functionValue)
        {
            switch (functionValue)
            {
                case 0:
                    return 0;
                case 1:
                    return 1;
                case 2:
                    return 2;
                case 3:
                    return 3;
                case 4:
                    return 4;
                case 5:
                    return 5;
                case 6:
                    return 6;
                case 7:
                    return 7;
                case 9:
                    return 8;
                case 10:
                    return 9;
                case 11:
                    return 10;
                case 12:
                    return 11;
                case 13:
                    return 12;
                case 14:
                    return 13;
                default: return 0;
            }
        }

        /// <summary>
        /// Inverse of getIndexOf, keyed on item text. "Brandåterställning" at index 8 gives 9, and
        /// unmatched text gives 0.
        /// </summary>
        private int functionToValue(string function) {
            switch (function)
            {
                case "Ingen":
                    return 0;
                case "Utlöst larm":
                    return 1;
                case "Utlöst larm + Tsv":
                    return 2;
                case "TC":
                    return 3;
                case "Fel":
                    return 4;
                case "Tryckknapp":
                    return 5;
                case "GL":
                    return 6;
                case "Motorlås":
                    return 7;
                case "Brandåterställning":
                    return 9;
                case "Multicom":
                    return 10;
                case esb:
                    return 11;
                case "Sabotage":
                    return 12;
                case "Dörrmiljö, dörrvarning":
                    return 13;
                case "Dörrmiljö, dörrlarm":
                    return 14;
                default: return 0;
            }
        }

        /// <summary>
        /// Writes the controls into the database row and raises OnUtgangSaved once SubmitChanges
        /// has returned.
        /// </summary>
        private void buttonOutputSave_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Fetches a fresh tracked copy by id, so the edits are saved through this context.
                utgang1 = dataContext.tblUtgangs.FirstOrDefault(i => i.id == utgang1.id);
                utgang1.fltNamn = textBoxNamn.Text;
                // The NumericUpDown controls have no decimals, so ToString gives whole numbers
                // that byte.Parse accepts. A zone of 200 parses to 200.
                utgang1.fltZon = byte.Parse(numericUpDownZon.Value.ToString());
                utgang1.fltFunktion = (byte)functionToValue(comboBoxFunktion.SelectedItem.ToString());
                // Only these functions use a reset time. For every other function, except 14
                // below, the stored fltAutoTidAterst stays as it was.
                if (utgang1.fltFunktion == 1 || utgang1.fltFunktion == 2 || utgang1.fltFunktion == 5 || utgang1.fltFunktion == 7)
                {
                    utgang1.fltAutoTidAterst = byte.Parse(numericUpDownAutoTid.Value.ToString());
                }

                // A door alarm stores the reset-choice index (0 to 2) in the same field.
                if (utgang1.fltFunktion == 14) //dörrlarm
                {
                    utgang1.fltAutoTidAterst = byte.Parse(comboBoxAterstallningsFuntion.SelectedIndex.ToString());
                }


                 dataContext.SubmitChanges();
            }

            if (OnUtgangSaved != null)
            {
                OnUtgangSaved(this, new ChangeEvents.UtgangEventArgs("test"));
            }
        }

        private void groupBoxOutput_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides the reset-time input or the reset-choice box, enables the time for
        /// indexes 1, 2, 5 and 7, and sets the zone label and maximum from the selected text.
        /// </summary>
        private void comboBoxFunktion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares the stored function value, not the new selection. 11 is the "Dörrmiljö,esb"
            // value in functionToValue.
            if (!this.init && this.utgang1.fltFunktion == 11) {
                MessageBox.Show("Denna utgång tillhör en dörrmiljö, ändring av utgångens funktion kan påverka dörrmiljön!", "Varning!");
            }

            // This resets the layout for any function that is not a door alarm. The door alarm
            // layout is applied further down.
            if (!this.comboBoxFunktion.Text.Contains("dörrlarm")) {
                this.label4.Text = "Tid autoåterställning (min)";
                this.numericUpDownAutoTid.Visible = true;
                this.comboBoxAterstallningsFuntion.Visible = false;
                this.label5.Visible = true;
            }

            // Indexes 1, 2, 5 and 7 equal their function values, so this matches the value check
            // in setOutput and on save.
            if (comboBoxFunktion.SelectedIndex == 1 || comboBoxFunktion.SelectedIndex == 2 || comboBoxFunktion.SelectedIndex == 5 || comboBoxFunktion.SelectedIndex == 7) {
                numericUpDownAutoTid.Enabled = true;
            } else {
                numericUpDownAutoTid.Enabled = false;
            }

            // Door environment items use the zone field as the door environment number, which may
            // go up to 255. Other functions are limited to zone 128.
            if (comboBoxFunktion.Text.Contains("Dörrmiljö"))
            {
                label3.Text = "Tillhör dörrmiljö";
                // fltZon and the progO packet hold one byte each.
                numericUpDownZon.Maximum = byte.MaxValue;
                if (this.comboBoxFunktion.Text.Contains("dörrlarm"))
                {
                    this.label4.Text = "Återställningsfunktion";
                    this.numericUpDownAutoTid.Visible = false;
                    this.comboBoxAterstallningsFuntion.Visible = true;
                    this.label5.Visible = false;
                }
            }
            else
            {
                label3.Text = "Zon";
                numericUpDownZon.Maximum = 128;
            }
            
        }

        /// <summary>
        /// Saves first, so the packet is built from the database row. An output with fltUC 0 goes
        /// through SendUtgang and returns before the door configuration step.
        /// </summary>
        private void buttonLadda_Click(object sender, EventArgs e)
        {
            buttonOutputSave_Click(this, new EventArgs());
            if (utgang1.fltUC == 0)
            {
                SendUtgang(utgang1.id);
                return;
            }
            else
            {
                SendUCUtgang(utgang1.id);
            }

            // Only for an output under a UC: each reader (tblLasare) on the same UC is passed to
            // Output.DoorConfig.
            if (comboBoxFunktion.Text.Contains("Dörrmiljö"))
            {
                using (var dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    foreach (var lasare in 
                        dataContext.tblLasares.Where(r => r.fltUC == utgang1.fltUC).ToArray()
                        )
                    {
                        Output.DoorConfig(lasare);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a "Ser" packet for the output's UC and inserts it into tblUtdatas as a row that
        /// waits for a reply.
        /// </summary>
        public static void SendUCUtgang(long id)
        {
            tblUtgang utgang = null;
            int ucNr = 0;
            using (LORMETRODataContext dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                utgang = dataContext.tblUtgangs.FirstOrDefault(i => i.id == id);
                // ucNr is the UC's fltNr and goes into byte 3 of the packet.
                ucNr = dataContext.tblUCs.FirstOrDefault(i => i.id == utgang.fltUC).fltNr;
                tblUC uc = dataContext.tblCEs.FirstOrDefault(i => i.id == utgang.fltCE).tblUCs.Where(j => j.id == utgang.fltUC).FirstOrDefault();


                tblUtdata ut = new tblUtdata();
                // Newer UC firmware gets a 12-byte packet that ends with a random byte and an
                // inner checksum. Otherwise a 14-byte packet with four zero padding bytes is
                // built.
                if (uc != null && Output.VersionToNumeric(uc.fltVersion) >= 10101)
                {
                    // r.Next(255) gives 0 to 254, so this byte is never 255.
                    Random r = new Random();
                    byte[] buffer = new byte[]
                    {	(byte)'S',		
						(byte)'e',
						(byte)'r',
						(byte)ucNr,
						(byte)'G',
						0x06,
						utgang.fltNr,
						utgang.fltAutoTidAterst,
						utgang.fltFunktion,
						utgang.fltZon,
						(byte)r.Next(255),
						0x00,
					};
                    // The last byte holds a checksum from index 3 onward. The slot is 0x00 while
                    // the checksum is computed.
                    buffer[11] = Checksum.checksum(buffer, 3, buffer.Length - 1);

                    // The stored checksum starts at index 6, after the length-like byte, and adds
                    // (byte)'G' to the result. The byte cast wraps any sum above 255.
                    ut.fltChecksumma = (byte)(Checksum.checksum(buffer, 6, buffer.Length) + (byte)'G');
                    ut.fltData = buffer;
                }
                else
                {
                    // Bytes 6 to 9 hold the output number, reset time, function and zone, in the
                    // same order as the newer form.
                    byte[] buffer = new byte[]
                    {	(byte)'S',		
						(byte)'e',
						(byte)'r',
						(byte)ucNr,
						(byte)'G',
						0x04,
						utgang.fltNr,
						utgang.fltAutoTidAterst,
						utgang.fltFunktion,
						utgang.fltZon,
						0x00, //padding
						0x00, //padding
						0x00, //padding
						0x00, //padding
					};

                    // Checksum taken from index 6 over the output fields and the padding.
                    ut.fltChecksumma = Checksum.checksum(buffer, 6, buffer.Length);
                    ut.fltData = buffer;
                }

                ut.fltText = "Utgångspaket till " + utgang.fltNamn + " tillhörande " + uc.fltNamn;
                // The queued row is marked as waiting for a reply. fltKolliID is set to an
                // all-zero GUID string.
                ut.fltVantasSvar = true;
                ut.fltSkapad = DateTime.Now;
                ut.fltKolliID = Guid.Empty.ToString();
                ut.fltCE = utgang.fltCE;

                dataContext.tblUtdatas.InsertOnSubmit(ut);
                dataContext.SubmitChanges();
            }
        }

        /// <summary>
        /// Builds the ten-byte central-level "progO" packet for an output that has no UC and queues
        /// it in tblUtdatas.
        /// </summary>
        public static void SendUtgang(long id)
        {
            tblUtgang utgang = null;
            byte cc = 0;
            using (LORMETRODataContext dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                utgang = dataContext.tblUtgangs.FirstOrDefault(i => i.id == id);
                cc = (byte)dataContext.tblCEs.FirstOrDefault(i => i.id == utgang.fltCE).fltNr;
            }

            // Five command letters, then the output number, reset time, function and zone, then a
            // trailing zero.
            byte[] command = new byte[]
            {	(byte)'p',
								(byte)'r',
								(byte)'o',
								(byte)'g',
								(byte)'O',
								utgang.fltNr,
								utgang.fltAutoTidAterst,
								utgang.fltFunktion,
								utgang.fltZon,
								0x00
							};



            tblUtdata ut = new tblUtdata();
            ut.fltText = "Utgångspaket till " + utgang.fltNamn + " tillhörande " + utgang.tblCE.fltNamn;
            ut.fltVantasSvar = true;
            // The checksum covers index 5 onward: the four fields and the trailing zero.
            ut.fltChecksumma = Checksum.checksum(command, 5, command.Length);
            ut.fltData = command;
            ut.fltSkapad = DateTime.Now;
            ut.fltKolliID = Guid.Empty.ToString();
            


            ut.fltCE = utgang.fltCE;
            using (LORMETRODataContext dataContext = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                dataContext.tblUtdatas.InsertOnSubmit(ut);
                dataContext.SubmitChanges();
            }
        }

        private void textBoxNamn_DoubleClick(object sender, EventArgs e)
        {
            textBoxNamn.SelectAll();
        }

        /// <summary>
        /// Widens the drop-down to fit the longest item. For example, a widest measured item of 150
        /// pixels gives a DropDownWidth of 170.
        /// </summary>
        private void comboBoxFunktion_DragDrop(object sender, DragEventArgs e)
        {
            ComboBox senderComboBox = sender as ComboBox;
            int width = 0;
            Graphics g = senderComboBox.CreateGraphics();
            Font font = senderComboBox.Font;

            int newWidth;
            foreach (string s in senderComboBox.Items)
            {
                newWidth = (int)g.MeasureString(s, font).Width;
                if (width < newWidth)
                {
                    width = newWidth;
                }
            }
            // The extra 20 pixels is added to the widest measured text width.
            senderComboBox.DropDownWidth = width+20;
        }

        private void comboBoxAterstallningsFuntion_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
    }
}
