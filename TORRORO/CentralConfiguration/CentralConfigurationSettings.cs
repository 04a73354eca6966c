/*
 * A user control that edits one configuration row at a time: a section with settings, a plain
 * section, an output, a zone, or a classic zone, depending on which constructor is called. Each
 * constructor stores the row in _currentTable, copies its values into the controls of one hidden
 * group box, then shows that box. While the user edits, event handlers limit number boxes to 0-128
 * or 0-255 and enable fields according to the section type or output function. save then branches
 * on the runtime type of _currentTable, writes the control values back into that same row object,
 * and returns the saved name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary.db;

namespace TORRORO.CentralConfiguration
{
    public partial class CentralConfigurationSettings : UserControl
    {
        /// <summary>
        /// Gives access to the sektioner and utgangar lists, taken from the static Instance
        /// property. The section constructor reads from these lists, and save writes the section
        /// name back into sektioner rather than into the row.
        /// </summary>
        CentralConfigurationsSettingsDataHandler _dh = CentralConfigurationsSettingsDataHandler.Instance;

        /// <summary>
        /// The row being edited. Its runtime type decides which branch of save runs, and save
        /// changes this object in place instead of creating a new one.
        /// </summary>
        object _currentTable;
        /// <summary>
        /// For sections, this is the position in _dh.sektioner. For zones, save only checks whether
        /// it is non-zero, which separates the full zone editor from the classic one.
        /// </summary>
        int _currentIndex;

        /// <summary>
        /// Each constructor copies the row's fltNr here.
        /// </summary>
        public int nbr { get; set; }

        public class sectionCam{
            public int id { get; set; }
            public string name { get; set; }

            public sectionCam(int id, string name)
            {
                this.id = id;
                this.name = name;
            }
        }

        /// <summary>
        /// Reads the name and number from _dh.sektioner[index] and every other setting from input.
        /// It needs at least ten entries in _dh.utgangar, because the ten output checkboxes take
        /// their captions from indices 0-9.
        /// </summary>
        public CentralConfigurationSettings(int index, tblSektionsInstallningar input)
        {
            InitializeComponent();

            _currentTable = input;
            _currentIndex = index;

            txtBox_inputName.Text = _dh.sektioner[index].fltNamn;
            nbr = _dh.sektioner[index].fltNr;
            // A stored resistance of 1 selects 2k2, and any other value selects 4k7. save writes
            // these back as 1 and 2.
            if (input.fltResistans.ToString().Equals("1"))
            {
                radioButton_2k2.Checked = true;
            }
            else
            {
                radioButton_4k7.Checked = true;
            }

            #region fill in checkbox names
            checkBox1.Text = _dh.utgangar[0].fltNamn;
            checkBox2.Text = _dh.utgangar[1].fltNamn;
            checkBox3.Text = _dh.utgangar[2].fltNamn;
            checkBox4.Text = _dh.utgangar[3].fltNamn;
            checkBox5.Text = _dh.utgangar[4].fltNamn;
            checkBox6.Text = _dh.utgangar[5].fltNamn;
            checkBox7.Text = _dh.utgangar[6].fltNamn;
            checkBox8.Text = _dh.utgangar[7].fltNamn;
            checkBox9.Text = _dh.utgangar[8].fltNamn;
            checkBox10.Text = _dh.utgangar[9].fltNamn;
            #endregion

            int state = input.fltUtgang;
            int state2 = input.fltUtgang2;
            #region select checkboxes corresponding to section settings

            // fltUtgang holds outputs 1-8 as bits 1, 2, 4 through 128, and fltUtgang2 holds
            // outputs 9 and 10 as bits 1 and 2. For example, state 5 with state2 2 checks outputs
            // 1, 3 and 10.
            checkBox1.Checked = (state & 1) != 0;
            checkBox2.Checked = (state & 2) != 0;
            checkBox3.Checked = (state & 4) != 0;
            checkBox4.Checked = (state & 8) != 0;
            checkBox5.Checked = (state & 16) != 0;
            checkBox6.Checked = (state & 32) != 0;
            checkBox7.Checked = (state & 64) != 0;
            checkBox8.Checked = (state & 128) != 0;
            checkBox9.Checked = (state2 & 1) != 0;
            checkBox10.Checked = (state2 & 2) != 0;
            #endregion

            txtBox_inputZon.Text = input.fltTillhorLarmzon.ToString();
            // A camera value of 0 means none, so the "Ingen" box is checked, and that keeps the
            // camera list disabled.
            checkBox_inputCam.Checked = input.fltCam == 0;
            // The stored type is offset by 65 from the list position, so type 66 selects index 1,
            // "Fördröjd sektion". Setting the index raises
            // comboBox_inputType_SelectedIndexChanged, which casts _currentTable, so this line has
            // to come after _currentTable is assigned.
            comboBox_inputType.SelectedIndex = input.fltTyp-65;

            // All group boxes start hidden at separate designer positions. Each constructor shows
            // only its own box and moves it to the top-left corner, so the auto-sized control fits
            // around it.
            groupBox_inputSettings.Visible = true;
            groupBox_inputSettings.Location = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// Only the name can be edited for this kind of section, and save writes it back without a
        /// time stamp.
        /// </summary>
        public CentralConfigurationSettings(tblSektion input)
        {
            InitializeComponent();

            _currentTable = input;

            txtBox_inputClassicName.Text = input.fltNamn;
            nbr = input.fltNr;
            groupBox_inputClassicSettings.Location = new System.Drawing.Point(0, 0);
            groupBox_inputClassicSettings.Visible = true;
            panel4.Visible = true;
        }

        public CentralConfigurationSettings(tblUtgang output)
        {
            InitializeComponent();

            _currentTable = output;
            nbr = output.fltNr;
            txtBox_outputName.Text = output.fltNamn;
            // The stored function is used directly as the list index. Setting it raises
            // comboBox_function_SelectedIndexChanged, so the auto-reset box starts enabled only
            // for functions 1 and 2.
            comboBox_function.SelectedIndex = output.fltFunktion;
            txtBox_outputZon.Text = output.fltZon.ToString();
            txtBox_outputAutoTimereset.Text = output.fltAutoTidAterst.ToString();

            groupBox_outputSettings.Visible = true;
            groupBox_outputSettings.Location = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// _currentIndex is set here, and its non-zero value sends this zone to the full branch of
        /// save, which writes every field shown below.
        /// </summary>
        public CentralConfigurationSettings(int index, tblZon zone)
        {
            InitializeComponent();

            _currentTable = zone;
            _currentIndex = index;

            nbr = zone.fltNr;
            txtBox_zonName.Text = zone.fltNamn;
           
            var sorted = _dh.utgangar.Where(rows => rows.fltFunktion == 2).OrderBy(rows => rows.fltNr).ToList();
            tblUtgang emptytblgate = new tblUtgang();
            emptytblgate.fltNr = 0;
            emptytblgate.fltNamn = "Ingen";
            sorted.Insert(0, emptytblgate);

            // The stored auto-on value is the list index: 0 is "Inget" and 1-10 are the schemas.
            comboBox_zonAutoOnSchema.SelectedIndex = int.Parse(zone.fltAutoTillk.ToString());

            txtBox_zonSuperiorOne.Text = zone.fltOverordnad1.ToString();
            txtBox_zonSuperiorTwo.Text = zone.fltOverordnad2.ToString();
            txtBox_zonConnectsAlsoTo.Text = zone.fltTillkopplarAven.ToString();
            txtBox_zonConnectsAlsoFrom.Text = zone.fltFranKopplarAven.ToString();
            
            // Coupling time is stored in 20-second steps, three per minute. For example, tid 7
            // gives min 2 and sek 70/3 - 20 = 3, which selects index 1 ("20"), so 2 min 20 s. Tid
            // 8 gives sek 6, which selects "40". Any other remainder selects "0".
            int tid = int.Parse(zone.fltTillkopplingsTid.ToString());
            int min = tid / 3;
            int sek = (tid*10/3)-(min*10);

            comboBox_zonCouplingTimeMin.SelectedIndex = min;
            
            if (sek == 6)
            {
                comboBox_zonCouplingTimeSec.SelectedIndex = 2;
            }
            else if (sek == 3)
            {
                comboBox_zonCouplingTimeSec.SelectedIndex = 1;
            }
            else
            {
                comboBox_zonCouplingTimeSec.SelectedIndex = 0;
            }

            // fltFb packs three flags. Bit 1 is passive switching-on, bit 2 is initialisation
            // fault off, and bit 4 is disconnect blocking. These match the checkbox Tags, and save
            // rebuilds them in the same way.
            checkBox_pt.Checked = (zone.fltFb & 1) != 0;
            checkBox_ifa.Checked = (zone.fltFb & 2) != 0;
            checkBox_fb.Checked = (zone.fltFb & 4) != 0;

            // If fltAktiv is true, checking Aktiv clears Inaktiv, and
            // radioButton_on_CheckedChanged keeps the pair consistent.
            radioButton_on.Checked = zone.fltAktiv;
            checkBox_IT.Checked = zone.fltSenecta;

            groupBox_zonSettings.Visible = true;
            groupBox_zonSettings.Location = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// _currentIndex is never set here, so it stays 0. That makes save treat this zone as
        /// classic and write only the name, active flag, IT flag and schema.
        /// </summary>
        public CentralConfigurationSettings(tblZon zone)
        {
            //Classic
            InitializeComponent();

            _currentTable = zone;
            nbr = zone.fltNr;

            radioButtonAktiv.Checked = zone.fltAktiv;
            txtBox_zonClassicName.Text = zone.fltNamn;
            checkBox_IT_classic.Checked = zone.fltSenecta;

            comboBox_zonClassicAutoOnSchema.SelectedIndex = int.Parse(zone.fltAutoTillk.ToString());

            groupBox_zonClassicSettings.Visible = true;
            groupBox_zonClassicSettings.Location = new System.Drawing.Point(0, 0);
        }

        /// <summary>
        /// Filters keystrokes for fields limited to 0-128. Digits and backspace (code 8) pass the
        /// first test, and any other key is swallowed by setting Handled.
        /// </summary>
        private void txtBox_checkMax128(object sender, KeyPressEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox txtBox = sender as TextBox; 
                int typedValue;

                if (char.IsNumber(e.KeyChar) || e.KeyChar == 8 ||
                    ((txtBox.SelectedText.Length == txtBox.Text.Length
                    && (char.IsNumber(e.KeyChar) || e.KeyChar == 8))
                    || (int.TryParse(txtBox.Text + e.KeyChar.ToString(), out typedValue) && typedValue < 129 && txtBox.SelectedText.Length !=txtBox.Text.Length)))
                {
                    // Stops a second leading zero from being typed after a lone "0".
                    if (txtBox.Text == "0")
                    {
                        if (e.KeyChar.ToString().Equals("0"))
                        {
                            e.Handled = true;
                            return;
                        }
                    }

                    // When the whole text is selected, the key replaces it, so no range check is
                    // needed. Otherwise the text with the new key appended must not exceed 128.
                    // For example, "12" followed by 9 gives 129 and is rejected, while 8 gives 128
                    // and is accepted.
                    if (e.KeyChar != 8)
                    { if (txtBox.SelectedText.Length != txtBox.Text.Length)
                        { if (int.Parse(txtBox.Text + e.KeyChar.ToString()) > 128 && txtBox.SelectedText.Length != txtBox.Text.Length)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }

                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Works the same way as txtBox_checkMax128, but with an upper limit of 255. For example,
        /// "25" followed by 6 is rejected and "25" followed by 5 is accepted.
        /// </summary>
        private void txtBox_checkMax255(object sender, KeyPressEventArgs e)
        {
            if (sender is TextBox)
            {
                TextBox txtBox = sender as TextBox;
                int typedValue;

                if (char.IsNumber(e.KeyChar) || e.KeyChar == 8 ||
                    ((txtBox.SelectedText.Length == txtBox.Text.Length
                    && (char.IsNumber(e.KeyChar) || e.KeyChar == 8))
                    || (int.TryParse(txtBox.Text + e.KeyChar.ToString(), out typedValue) && typedValue < 256 && txtBox.SelectedText.Length != txtBox.Text.Length)))
                {
                    if (txtBox.Text == "0")
                    {
                        if (e.KeyChar.ToString().Equals("0"))
                        {
                            e.Handled = true;
                            return;
                        }
                    }

                    if (e.KeyChar != 8)
                    {
                        if (txtBox.SelectedText.Length != txtBox.Text.Length)
                        {
                            if (int.Parse(txtBox.Text + e.KeyChar.ToString()) > 255 && txtBox.SelectedText.Length != txtBox.Text.Length)
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    }
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Converts the list position back to the stored type code (index + 65). It first resets
        /// every control that depends on the type to its default, so that switching types does not
        /// leave fields enabled or hidden from the previous choice. Then it enables only what the
        /// chosen type uses.
        /// </summary>
        private void comboBox_inputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int typeIn = comboBox_inputType.SelectedIndex + 65;
            Console.WriteLine(typeIn.ToString());
            lbl_inputDelayInput.Text = "Fördröj ingång: (0-255 Sek)";
            txtBox_inputDelayInput.Enabled = false;
            panel_checkBoxes.Enabled = false;
            panel_checkBoxes.Visible = true;
            txtBox_inputOpenTime.Visible = false;
            txtBox_inputZon.Enabled = true;
            panel_alarmPulse.Visible = false;
            txtBox_inputZon.Enabled = true;
            lbl_inputOutput.Text = "Utgångar:";
            

            if (typeIn == (int)Typ.NC)
            {
                panel_checkBoxes.Enabled = true;
            }
            else if(typeIn == 66 || typeIn == 67)
            {
                txtBox_inputDelayInput.Enabled = true;
                // Types 66 and 67 use an input delay, which is loaded from the stored row each
                // time one of them is chosen.
                txtBox_inputDelayInput.Text = (_currentTable as tblSektionsInstallningar).fltFordrojIngang.ToString();
                if(typeIn == 66)
                {
                    // For type 66, the field normally used for outputs holds an open time in
                    // minutes, so a number box replaces the checkboxes. save writes that value
                    // into fltUtgang and clears fltUtgang2.
                    lbl_inputOutput.Text = "Öppetid: (0-255 Min)";
                    txtBox_inputOpenTime.Text = (_currentTable as tblSektionsInstallningar).fltUtgang.ToString();
                    panel_checkBoxes.Visible = false;
                    txtBox_inputOpenTime.Visible = true;
                }
                else
                {
                    panel_checkBoxes.Enabled = true;
                }

            }
            else if(typeIn == 68)
            {
                panel_checkBoxes.Enabled = true;
            }
            else if (typeIn == 69)
            {
                lbl_inputDelayInput.Text = "Larmpuls:";
                txtBox_inputDelayInput.Enabled = false;
                panel_checkBoxes.Enabled = true;
                // The stored delay means pulse (2) or latched (0) only when the row was already
                // saved as type 69. After switching to 69 from another type, the radio buttons
                // keep their current state.
                if((_currentTable as tblSektionsInstallningar).fltTyp.ToString().Equals(typeIn.ToString()))
                {
                    if((_currentTable as tblSektionsInstallningar).fltFordrojIngang.ToString().Equals("2"))
                    {
                        radioButton_pulse.Checked = true;
                    }
                    else if ((_currentTable as tblSektionsInstallningar).fltFordrojIngang.ToString().Equals("0"))
                    {
                        radioButton_latched.Checked = true;
                    }
                }
                panel_alarmPulse.Visible = true;
            }
            else if (typeIn == 70)
            {
                // Type 70 is fixed to zone 0, and the zone box is locked.
                txtBox_inputZon.Text = "0";
                txtBox_inputZon.Enabled = false;
                panel_checkBoxes.Enabled = true;
            }
            else{
                txtBox_inputDelayInput.Enabled =false;
            }
        }

        private void txtBox_KeyPressOnlyNumbers(object sender, KeyPressEventArgs e)
        {

        }


        /// <summary>
        /// Only functions 1 and 2 ("Utlöstlarm" and "Utlöstlarm + TSV") use an auto-reset time, so
        /// the box is disabled for every other choice.
        /// </summary>
        private void comboBox_function_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender is ComboBox)
            {
                txtBox_outputAutoTimereset.Enabled = false;
                if (comboBox_function.SelectedIndex.ToString().Equals("1") ||
                    comboBox_function.SelectedIndex.ToString().Equals("2"))
                {
                    txtBox_outputAutoTimereset.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Colours the sender's text green when it is checked and red when it is cleared. Senders
        /// that are not checkboxes are ignored.
        /// </summary>
        private void checkBox_status_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                if ((sender as CheckBox).Checked)
                {
                    (sender as CheckBox).ForeColor = System.Drawing.Color.Green;
                }
                else
                {
                    (sender as CheckBox).ForeColor = System.Drawing.Color.Red;
                }
            }
        }

        /// <summary>
        /// Returns the name of the saved choice
        /// </summary>
        /// <returns></returns>
        public string save()
        {
            if (_currentTable is tblSektionsInstallningar)
            {
                tblSektionsInstallningar input = _currentTable as tblSektionsInstallningar;
                // The name is written into the shared list entry, not into input, and that same
                // entry supplies the return value.
                _dh.sektioner[_currentIndex].fltNamn = txtBox_inputName.Text;
                try
                {
                    input.fltLarmKod = short.Parse(comboBox_alarmCodes.SelectedValue.ToString());
                }
                catch
                {
                    // Nothing chosen in the list: the stored alarm code stays.
                }

                if (radioButton_2k2.Checked)
                {
                    input.fltResistans = 1;
                }
                else
                {
                    input.fltResistans = 2;
                }

                // The "Ingen" checkbox means no camera, which is stored as 0. It is checked when the
                // section has none.
                if (checkBox_inputCam.Checked)
                {
                    input.fltCam = 0;
                }
                else
                {
                    try
                    {
                        input.fltCam = byte.Parse(comboBox_inputCams.SelectedValue.ToString());
                    }
                    catch
                    {
                        // Nothing chosen in the list: the stored camera stays.
                    }
                }

                // A visible open-time box means type 66, where fltUtgang stores minutes instead of
                // output bits.
                if (txtBox_inputOpenTime.Visible)
                {
                    try
                    {
                        input.fltUtgang = byte.Parse(txtBox_inputOpenTime.Text);
                    }
                    catch
                    {
                        input.fltUtgang = 0;
                    }
                    input.fltUtgang2 = 0;
                }
                else
                {
                    // Rebuilds the two output masks from the checkbox Tags. Tags 101 and 102
                    // subtract 100 to give bits 1 and 2 of fltUtgang2, and every other checked Tag
                    // adds its value to fltUtgang. For example, checkBoxes 1, 3 and 10 give 1 + 4
                    // = 5 and 2.
                    int outpState = 0;
                    int outp2State = 0;
                    foreach (Control ctrl in panel_checkBoxes.Controls)
                    {
                        if (ctrl is CheckBox)
                        {
                            if (((ctrl as CheckBox).Tag.ToString().Equals("101") || (ctrl as CheckBox).Tag.ToString().Equals("102")))
                            {
                                if ((ctrl as CheckBox).Checked)
                                {
                                    outp2State += (int.Parse(ctrl.Tag.ToString()) - 100);
                                    continue;
                                }
                            }
                        }

                        if (ctrl is CheckBox)
                        {
                            if ((ctrl as CheckBox).Checked)
                            {
                                outpState += int.Parse(ctrl.Tag.ToString());
                            }
                        }

                    }

                    input.fltUtgang = byte.Parse(outpState.ToString());
                    input.fltUtgang2 = byte.Parse(outp2State.ToString());

                }
                // An empty zone or delay box is stored as 0. Otherwise the key filters keep the
                // text within the byte range.
                if (txtBox_inputZon.Text != "")
                {
                    input.fltTillhorLarmzon = byte.Parse(txtBox_inputZon.Text);
                }
                else
                {
                    input.fltTillhorLarmzon = 0;
                }

                if (txtBox_inputDelayInput.Text != "")
                {
                    input.fltFordrojIngang = byte.Parse(txtBox_inputDelayInput.Text);
                }
                else
                {
                    input.fltFordrojIngang = 0;
                }

                // Undoes the constructor's offset: list index 0 is stored as type 65.
                input.fltTyp = (byte.Parse((comboBox_inputType.SelectedIndex + 65).ToString()));
                input.time_stamp = DateTime.Now;
                return _dh.sektioner[_currentIndex].fltNamn;
            }
            else if (_currentTable is tblSektion)
            {
                (_currentTable as tblSektion).fltNamn = txtBox_inputClassicName.Text;
                return (_currentTable as tblSektion).fltNamn;
            }
            else if (_currentTable is tblUtgang)
            {
                tblUtgang output = _currentTable as tblUtgang;
                output.fltNamn = txtBox_outputName.Text;
                byte fun;
                try
                {
                    // If nothing is selected, the index is -1, Byte.Parse throws, and the function
                    // falls back to 0 ("Ingen").
                    fun = Byte.Parse(comboBox_function.SelectedIndex.ToString());
                }
                catch
                {
                    fun = 0;
                }
    
                output.fltFunktion = fun;
                if (txtBox_outputZon.Text != "")
                {
                    output.fltZon = byte.Parse(txtBox_outputZon.Text);
                }
                else
                {
                    output.fltZon = 0;
                }
                if (txtBox_outputAutoTimereset.Text != "")
                {
                    output.fltAutoTidAterst = byte.Parse(txtBox_outputAutoTimereset.Text);
                }
                else
                {
                    output.fltAutoTidAterst = 0;
                }
                output.time_stamp = DateTime.Now;
                return output.fltNamn;
            }
            else if (_currentTable is tblZon && _currentIndex != 0)
            {
                tblZon zone = _currentTable as tblZon;
                zone.fltNamn = txtBox_zonName.Text;


                try
                {
                    // Converts the minutes and the 20-second step back into units of 20 seconds.
                    // For example, 2 min with "20" selected gives 2 * 3 + 1 = 7.
                    zone.fltTillkopplingsTid = byte.Parse(((comboBox_zonCouplingTimeMin.SelectedIndex * 3) + comboBox_zonCouplingTimeSec.SelectedIndex).ToString());
                }
                catch { zone.fltTillkopplingsTid = 0; }

                zone.fltAutoTillk = byte.Parse(comboBox_zonAutoOnSchema.SelectedIndex.ToString());

                // Each zone reference box falls back to 0 when its text does not parse, for
                // example when it is empty.
                try
                {
                    zone.fltOverordnad1 = byte.Parse(txtBox_zonSuperiorOne.Text);
                }
                catch
                {
                    zone.fltOverordnad1 = 0;
                }

                try
                {
                    zone.fltOverordnad2 = byte.Parse(txtBox_zonSuperiorTwo.Text);
                }
                catch
                {
                    zone.fltOverordnad2 = 0;
                }

                try
                {
                    zone.fltTillkopplarAven = byte.Parse(txtBox_zonConnectsAlsoTo.Text);
                }
                catch
                {
                    zone.fltTillkopplarAven = 0;
                }

                try
                {
                    zone.fltFranKopplarAven = byte.Parse(txtBox_zonConnectsAlsoFrom.Text);
                }
                catch
                {
                    zone.fltFranKopplarAven = 0;
                }

                // Cleared first so that unchecked flags do not survive from the previous value.
                // The three additions rebuild the same bits the constructor read.
                zone.fltFb = 0;
                zone.fltFb += (byte)(checkBox_fb.Checked ? 4 : 0);
                zone.fltFb += (byte)(checkBox_ifa.Checked ? 2 : 0);
                zone.fltFb += (byte)(checkBox_pt.Checked ? 1 : 0);

                zone.fltSenecta = checkBox_IT.Checked;

                zone.fltAktiv = radioButton_on.Checked;
                zone.time_stamp = DateTime.Now;
                return zone.fltNamn;
            }
            else if (_currentTable is tblZon)
            {
                //Classic läget
                tblZon zone = _currentTable as tblZon;
                
                zone.fltNamn = txtBox_zonClassicName.Text;

                // The classic zone branch writes no time stamp, unlike the full zone branch above.
                zone.fltAktiv = radioButtonAktiv.Checked;
                zone.fltSenecta = checkBox_IT_classic.Checked;

                zone.fltAutoTillk = byte.Parse(comboBox_zonClassicAutoOnSchema.SelectedIndex.ToString());
                return zone.fltNamn;
            }
            // Reached only when _currentTable has a type that none of the branches handle.
            return "";
        }

        /// <summary>
        /// The camera list can be used only while "Ingen" is unchecked.
        /// </summary>
        private void checkBox_inputCam_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inputCam.Checked)
            {
                comboBox_inputCams.Enabled = false;
            }
            else
            {
                comboBox_inputCams.Enabled = true;
            }
        }

        /// <summary>
        /// Both radio buttons raise this handler. It sets radioButton_on from radioButton_off, so
        /// save, which reads only radioButton_on, always records the opposite of the Inactive
        /// choice.
        /// </summary>
        private void radioButton_on_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_on.Checked = !radioButton_off.Checked;
        }

        /// <summary>
        /// This is the classic-zone counterpart: radioButtonAktiv is kept as the opposite of
        /// radioButtonInAktiv, because save reads only radioButtonAktiv.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonAktiv.Checked = !radioButtonInAktiv.Checked;
        }
    }
}
