/*
 * Creates or edits one alarm central (a tblCE row) of type Inbrottslarm, Brandlarm or
 * Industrilarm, together with its zones, sections, section settings and outputs, all held in the
 * shared CentralConfigurationsSettingsDataHandler instance _dh. Each constructor fills _dh and
 * then calls SetData. For a new central that means default rows numbered from 1; for an existing
 * central it means rows read from the database, and SetData reloads them and binds the estate
 * list. Clicking a category in the first list builds a second list of rows, and clicking a row
 * opens a CentralConfigurationSettings panel that edits that row; the panel's save runs when it is
 * replaced and again before the central is written. save inserts or updates the central and its
 * rows. For an industrial central a BackgroundWorker then runs SubmitData, which stages byte
 * commands as tblUtdata rows: every row after a new insert or Programmera alla, otherwise only new
 * or changed ones.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using TORRORO.CentralConfiguration;

namespace TORRORO
{

    /// <summary>
    /// The central and its rows live in _dh rather than in this form; the text boxes hold the
    /// central's name, IP and port until save copies them over.
    /// </summary>
    public class ExpandingList : Form
    {
  
        /// <summary>
        /// The settings panel now shown in flowLayoutPanel1, or null. Only one is open at a time:
        /// addList_onAction saves and removes the old one before adding another, and
        /// addList_OnRemove drops it without calling its save.
        /// </summary>
        public UserControl _window;
        /// <summary>
        /// Holds the id of the central opened for editing.
        /// </summary>
        int ce;
        /// <summary>
        /// When true, SubmitData stages every section, output and zone instead of only new or
        /// changed ones. save sets it for a newly inserted industrial central and
        /// button_prgmAll_Click sets it before its run; the worker's completion handler clears it
        /// after a run without error.
        /// </summary>
        bool _pushOutAll;
        // save() stores each local time_stamp before SubmitData runs, so SubmitData tells an edit
        // by a time_stamp newer than the opening of this dialog.
        DateTime _opened = DateTime.Now;
        /// <summary>
        /// Shared holder for the central and its row arrays. Every method here reads or writes it,
        /// and the background worker reads it on its own thread during SubmitData.
        /// </summary>
        CentralConfigurationsSettingsDataHandler _dh = CentralConfigurationsSettingsDataHandler.Instance;
        private List<ListItem> mainList = new List<ListItem>();
        private List<object>[] Lists = new List<object>[4];
        /// <summary>
        /// Only slot 0 is filled, by init, with the designer's category list; the row list is
        /// created on demand under the name listbox2 and is not kept here.
        /// </summary>
        private ListboxLabelButtonControl[] LBLControls = new ListboxLabelButtonControl[4];
        /// <summary>
        /// Raised at the end of every save with null event data, after the changes have been passed
        /// to Data.Submit.
        /// </summary>
        public event EventHandler DataRefreshed;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel_information;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.TextBox textBox_ip;
        private System.Windows.Forms.Label label_estate;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.Label label_ip;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label_name;
        private System.Windows.Forms.TextBox textBox_nbr;
        private System.Windows.Forms.Label label_nbr;
        private System.Windows.Forms.Panel panel_nbrOfSections;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label_inputs;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Button button_prgmAll;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox comboBox_estate;
        private System.Windows.Forms.CheckBox checkBox_activated;
        private ListboxLabelButtonControl listboxLabelButtonControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Builds no controls, because InitializeComponent is not called; only the two constructors
        /// below create the dialog's controls.
        /// </summary>
        public ExpandingList()
        {            
        }

        /// <summary>
        /// Hooks the designer's first list into slot 0, tags it and routes its actions to
        /// addList_onAction. It must run after InitializeComponent, which creates
        /// listboxLabelButtonControl1.
        /// </summary>
        private void init()
        {
            LBLControls[0] = listboxLabelButtonControl1;
            LBLControls[0].listbox.Tag = "listbox1";
            LBLControls[0].OnAction += addList_onAction;
            LBLControls[0].label.Text = "";
        }

        /// <summary>
        /// Prepares a new central of type typ. It picks a free number, fills default rows for that
        /// type and sets _dh.newData to true, so that save inserts instead of updating.
        /// </summary>
        public ExpandingList(Byte typ)
        {
            InitializeComponent();
            init();    
            // The number is chosen below, not typed.
            textBox_nbr.Enabled = false;
            button_cancel.Text = "Avbryt";
            // A new tblCE replaces whatever the shared handler held from an earlier dialog.
            _dh.central = new tblCE();
            _dh.newData = true;
            this.Text = "Ny central";
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Reads the numbers of all stored centrals to find the lowest one not in use.
                int[] ceExisitingNbrs = db.tblCEs.Select(c => c.fltNr).ToArray();
                // Example: stored numbers 1, 2 and 4 give fltNr 3, and with none stored it is 1.
                // If every number from 1 to 32766 is taken, the loop ends without assigning one.
                for (short i = 1; i < Int16.MaxValue; i++)
                {
                    if (!ceExisitingNbrs.Contains(i))
                    {
                        _dh.central.fltNr = i;
                        break;
                    }
                }
                // Name and IP start empty and the port at 0; save overwrites them from the text
                // boxes.
                _dh.central.fltIp = "";
                _dh.central.fltNamn = "";
                _dh.central.fltTyp = typ;
                _dh.central.fltPort = 0;
                // The estate defaults to the current user's estate, which SetData then selects in
                // the combo box.
                _dh.central.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;                    
            }
            textBox_nbr.Text = _dh.central.fltNr.ToString();
            // Each type gets a fixed set of default rows: 128 zones for Inbrottslarm; 4 zones for
            // Brandlarm, whose sections come from the radio buttons; and 64 zones, 16 sections
            // with settings and 10 outputs for Industrilarm.
            if (_dh.central.fltTyp == (byte)Central_typ.Inbrottslarm)
            {
                _dh.zoner = new tblZon[128];
                for (int i = 0; i < _dh.zoner.Length; i++)
                {
                    _dh.zoner[i] = new tblZon();
                    // Zone numbers run from 1 to 128, all of which fit in a byte. The id is set
                    // equal to the number, so the id lookups in addList_onAction find these rows
                    // before any id has been stored.
                    _dh.zoner[i].fltNr = Byte.Parse((i + 1).ToString());
                    _dh.zoner[i].id = _dh.zoner[i].fltNr;
                    _dh.zoner[i].fltNamn = "Zon " + (i + 1).ToString();
                    _dh.zoner[i].fltTillkopplingsTid = 0;
                    _dh.zoner[i].fltAutoTillk = 0;
                    _dh.zoner[i].fltOverordnad1 = 0;
                    _dh.zoner[i].fltOverordnad2 = 0;
                    _dh.zoner[i].fltTillkopplarAven = 0;
                    _dh.zoner[i].fltFranKopplarAven = 0;
                    _dh.zoner[i].fltFb = 0;
                    _dh.zoner[i].fltSenecta = false;
                    // All zones start inactive, and addList_onAction lists only active zones.
                    _dh.zoner[i].fltAktiv = false;
                    // Each zone is linked through tblCE to the same object that save stages for
                    // insert.
                    _dh.zoner[i].tblCE = _dh.central;
                }
                // Category id 2 selects zones in addList_onAction; id 0 selects sections and id 1
                // outputs.
                LBLControls[0].listbox.Items.Add(new ListItem(2, "Zoner"));
                button_save.Visible = true;
            }
            else if (_dh.central.fltTyp == (byte)Central_typ.Brandlarm)
            {
                // The category list stays disabled until a section count is confirmed with a radio
                // button, because no section rows exist until then.
                LBLControls[0].listbox.Enabled = false;
                LBLControls[0].listbox.Items.Add(new ListItem(0, "Sektioner"));
                LBLControls[0].listbox.Items.Add(new ListItem(2, "Zoner"));
                _dh.central.fltVred = 3;                

                // Brandlarm gets four default zones, numbered 1 to 4, with ids equal to their
                // numbers.
                _dh.zoner = new tblZon[4];
                for (int i = 0; i < _dh.zoner.Length; i++)
                {
                    _dh.zoner[i] = new tblZon();
                    _dh.zoner[i].fltNr = Byte.Parse((i + 1).ToString());
                    _dh.zoner[i].id = _dh.zoner[i].fltNr;
                    _dh.zoner[i].fltNamn = "Zon " + (i + 1).ToString();
                    _dh.zoner[i].fltTillkopplingsTid = 0;
                    _dh.zoner[i].fltAutoTillk = 0;
                    _dh.zoner[i].fltOverordnad1 = 0;
                    _dh.zoner[i].fltOverordnad2 = 0;
                    _dh.zoner[i].fltTillkopplarAven = 0;
                    _dh.zoner[i].fltFranKopplarAven = 0;
                    _dh.zoner[i].fltFb = 0;
                    _dh.zoner[i].fltSenecta = false;
                    _dh.zoner[i].fltAktiv = false;
                    _dh.zoner[i].tblCE = _dh.central;
                }
                // Shows the 16 or 32 section choice that radioBtn_CheckedChanged acts on.
                panel_nbrOfSections.Visible = true;
            }
            else if(_dh.central.fltTyp == (byte)Central_typ.Industrilarm)
            {
                // Cancel stays hidden for a new industrial central; save is shown again a few
                // lines down, together with Programmera alla.
                button_save.Visible = button_cancel.Visible = false;
                LBLControls[0].listbox.Items.Add(new ListItem(0, "Sektioner"));
                LBLControls[0].listbox.Items.Add(new ListItem(1, "Utgångar"));
                LBLControls[0].listbox.Items.Add(new ListItem(2, "Zoner"));
                _dh.central.fltVred = 3;
                button_save.Visible = true;
                button_prgmAll.Visible = true;

                // These sizes fix what a full push sends: 16 section commands with eight name
                // packets each, 10 output commands and 64 zone commands.
                _dh.zoner = new tblZon[64];
                _dh.sektioner = new tblSektion[16];
                _dh.sektionsInstallningar = new tblSektionsInstallningar[16];
                _dh.utgangar = new tblUtgang[10];

                for (int i = 0; i < _dh.zoner.Length; i++)
                {
                    _dh.zoner[i] = new tblZon();
                    _dh.zoner[i].fltNr = Byte.Parse((i + 1).ToString());
                    _dh.zoner[i].id = _dh.zoner[i].fltNr;
                    _dh.zoner[i].fltNamn = "Zon " + (i + 1).ToString();
                    _dh.zoner[i].fltTillkopplingsTid = 0;
                    _dh.zoner[i].fltAutoTillk = 0;
                    _dh.zoner[i].fltOverordnad1 = 0;
                    _dh.zoner[i].fltOverordnad2 = 0;
                    _dh.zoner[i].fltTillkopplarAven = 0;
                    _dh.zoner[i].fltFranKopplarAven = 0;
                    _dh.zoner[i].fltFb = 0;
                    _dh.zoner[i].fltSenecta = false;
                    _dh.zoner[i].fltAktiv = false;
                    _dh.zoner[i].tblCE = _dh.central;
                }

                for (int i = 0; i < _dh.sektioner.Length; i++)
                {
                    _dh.sektioner[i] = new tblSektion();
                    // Sections are numbered 1 to 16. The settings row at the same index belongs to
                    // each section, and both save and SubmitData pair the two arrays by that
                    // index.
                    _dh.sektioner[i].fltNr = Byte.Parse((i + 1).ToString());
                    _dh.sektioner[i].id = _dh.sektioner[i].fltNr;
                    _dh.sektioner[i].fltNamn = "Sektion " + (i + 1).ToString();
                    _dh.sektioner[i].tblCE = _dh.central;

                    _dh.sektionsInstallningar[i] = new tblSektionsInstallningar();    
                    _dh.sektionsInstallningar[i].fltLarmKod = 0;
                    // Default settings for each section: fltLarmKod 0, fltResistans 1, fltTyp NC
                    // and fltCam 0.
                    _dh.sektionsInstallningar[i].fltResistans = 1;     
                    _dh.sektionsInstallningar[i].fltTyp = (byte)Typ.NC;
                    _dh.sektionsInstallningar[i].fltCam = (byte)0;
                    // These time stamps are compared against _opened in SubmitData to decide
                    // what to send.
                    _dh.sektionsInstallningar[i].time_stamp = DateTime.Now;
                    // The settings row points to its section, which in turn points to the central.
                    _dh.sektionsInstallningar[i].tblSektion = _dh.sektioner[i];
                }
                for (int i = 0; i < _dh.utgangar.Length; i++)
                {
                    _dh.utgangar[i] = new tblUtgang();
                    // Outputs are numbered 1 to 10. SubmitData skips an output numbered 0, which
                    // none of these defaults are.
                    _dh.utgangar[i].fltNr = Byte.Parse((i + 1).ToString());
                    _dh.utgangar[i].id = _dh.utgangar[i].fltNr;
                    _dh.utgangar[i].fltNamn = "Utgång " + (i + 1).ToString();
                    _dh.utgangar[i].time_stamp = DateTime.Now;
                    _dh.utgangar[i].tblCE = _dh.central;
                }
                // Industrial sections are fixed at 16, so the section count panel stays hidden.
                panel_nbrOfSections.Visible = false;
            }
            // SetData runs with newData still true, so it keeps these default rows and only binds
            // the estate list.
            SetData();
            // Enabled after SetData, which would otherwise leave the combo off for a user whose
            // current estate is not global.
            comboBox_estate.Enabled = true;
        }
      

        /// <summary>
        /// This opens an existing central for editing. The central number cannot be changed here,
        /// the estate only by a global user (see SetData), and the radio buttons only show the
        /// stored section count.
        /// </summary>
        public ExpandingList(tblCE ce, Byte typ)
        {
            InitializeComponent();
            init();            
            // newData false makes SetData reload the rows and makes save update instead of insert.
            _dh.newData = false;
            textBox_nbr.Enabled = false;           
            comboBox_estate.Enabled = false;
            
            this.Text = "Temp";
            // Only the id is kept here; _dh.central holds the row itself.
            this.ce = ce.id;
            button_cancel.Text = "Avbryt";

            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                _dh.central = ce;
                this.Text = "Redigera central";
                textBox_nbr.Text = _dh.central.fltNr.ToString();
                textBox_name.Text = _dh.central.fltNamn;
                textBox_ip.Text = _dh.central.fltIp;
                textBox_port.Text = _dh.central.fltPort.ToString();
                checkBox_activated.Checked = _dh.central.fltAktiverad;

                // Looks up the estate by id to show its name; SetData later binds the combo and
                // selects the same estate by value.
                tblFastighet fastighet = db.tblFastighets.FirstOrDefault(row => row.id == _dh.central.fltFastighet);
                comboBox_estate.Text = fastighet.fltNamn.ToString(); 

                // Sections are ordered by fltLarmNetID, the same order SetData uses for sections
                // and their settings, so the two arrays line up by index.
                _dh.sektioner = db.tblSektions.Where(row => row.fltCE == ce.id).OrderBy(i => i.fltLarmNetID).ToArray();
            }
            if (_dh.central.fltTyp == (byte)Central_typ.Brandlarm)
            {
                // The stored section count decides which radio button shows as checked: 16 checks
                // the first, 32 the second, and any other count neither. Setting Checked in code
                // does not raise Click, which is the event the designer wires to
                // radioBtn_CheckedChanged, so no confirmation appears.
                if (_dh.sektioner.ToArray().Length == 16)
                {
                    radioButton1.Checked = true;
                }
                if (_dh.sektioner.ToArray().Length == 32)
                {
                    radioButton2.Checked = true;
                }
                // Both buttons are disabled, so the stored section count cannot be changed here.
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
            }
            else
            {
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
            }
            panel_information.BorderStyle = BorderStyle.FixedSingle;
            panel_nbrOfSections.BorderStyle = BorderStyle.FixedSingle;
            // The list control hides its label and shows only the category list.
            LBLControls[0].label.Visible = false;
            LBLControls[0].listbox.Visible = true;
            // Category entries by type: none for Inbrottslarm, whose list control is hidden
            // entirely; sections and zones for Brandlarm; and sections, outputs and zones for
            // Industrilarm.
            switch (_dh.central.fltTyp)
            {
                case (byte)Central_typ.Inbrottslarm:
                    LBLControls[0].Visible = false;
                    break;
                case (byte)Central_typ.Brandlarm:
                    LBLControls[0].listbox.Items.Add(new ListItem(0, "Sektioner"));
                    LBLControls[0].listbox.Items.Add(new ListItem(2, "Zoner"));
                    break;
                case (byte)Central_typ.Industrilarm:
                    // For an existing industrial central both save and cancel are hidden, which
                    // leaves Programmera alla as the button that saves.
                    button_save.Visible = button_cancel.Visible = false;
                    LBLControls[0].listbox.Items.Add(new ListItem(0, "Sektioner"));
                    LBLControls[0].listbox.Items.Add(new ListItem(1, "Utgångar"));
                    LBLControls[0].listbox.Items.Add(new ListItem(2, "Zoner"));                
                    break;
                default: break;
            }
            // With newData false, this reloads the central and its rows from the database.
            SetData();
        }

        /// <summary>
        /// Loads stored rows for an existing central and binds the estate combo box. For
        /// Industrilarm it reloads when no sections are held or the central is not new; for the
        /// other types it reloads only when the central is not new. Default rows of a new central
        /// therefore survive the call.
        /// </summary>
        public void SetData()
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                if (_dh.central.fltTyp == (byte)Central_typ.Industrilarm)
                {
                    if (_dh.sektioner == null || !_dh.newData)
                    {
                        // Replaces _dh.central with a fresh copy read by id, then reads every row
                        // set for that central. Sections and their settings are both ordered by
                        // fltLarmNetID, so index i in one matches index i in the other.
                        _dh.central = db.tblCEs.Where(row => row.id == _dh.central.id).FirstOrDefault(); 
                        _dh.zoner = db.tblZons.Where(row => row.fltCE == _dh.central.id).ToArray();
                        _dh.sektioner = db.tblSektions.Where(row => row.fltCE == _dh.central.id).OrderBy(row => row.fltLarmNetID).ToArray();
                        _dh.sektionsInstallningar = db.tblSektionsInstallningars.Where(row => row.tblSektion.fltCE == _dh.central.id).OrderBy(i => i.tblSektion.fltLarmNetID).ToArray();
                        // Outputs are ordered by number, so SubmitData labels them in that order.
                        _dh.utgangar = db.tblUtgangs.Where(row => row.fltCE == _dh.central.id).OrderBy(row => row.fltNr).ToArray();
                    }
                }
                else if (_dh.central.fltTyp == (byte)Central_typ.Brandlarm)
                {
                    if (!_dh.newData)
                    {
                        _dh.sektioner = db.tblSektions.Where(rows => rows.fltCE == _dh.central.id).OrderBy(rows => rows.fltLarmNetID).ToArray();
                        // Zones are ordered by number for both Brandlarm and Inbrottslarm.
                        _dh.zoner = db.tblZons.Where(rows => rows.fltCE == _dh.central.id).OrderBy(rows => rows.fltNr).ToArray();
                    }
                }
                else if (_dh.central.fltTyp == (byte)Central_typ.Inbrottslarm)
                {
                    if (!_dh.newData)
                    {
                        _dh.zoner = db.tblZons.Where(rows => rows.fltCE == _dh.central.id).OrderBy(rows => rows.fltNr).ToArray();
                    }
                }
                // Only non-global estates are offered, sorted by name. The display member is
                // fltNamn and the value member is id, which save casts to int.
                comboBox_estate.DataSource = db.tblFastighets.Where(rows => rows.fltGlobal == false).OrderBy(rows => rows.fltNamn);
                comboBox_estate.DisplayMember = "fltNamn";
                comboBox_estate.ValueMember = "id";
                // Selects the central's own estate; for a new central this is the current user's
                // estate.
                comboBox_estate.SelectedValue = _dh.central.fltFastighet;
                // An existing central's estate can only be changed by a user whose current estate
                // is global. For a new central the constructor enables the combo after this.
                comboBox_estate.Enabled = ((ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal) ? true : false);               
            }
            // Refreshed because _dh.central may just have been replaced by the reloaded row.
            textBox_nbr.Text = _dh.central.fltNr.ToString();
        }

        /// <summary>
        /// Runs on Click of either section-count radio button. After Yes, it creates as many
        /// sections as the button's Tag states, locks the panel and enables the category list.
        /// After No, it unchecks the button again, so no count is chosen.
        /// </summary>
        private void radioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if((sender as RadioButton).Checked)
            {
                if (MessageBox.Show("Är du säker på att Centralenheten ska ha " + (sender as RadioButton).Tag + " sektioner?" + Environment.NewLine + "Detta val går inte att ångra!", "Bekräfta", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    panel_nbrOfSections.Enabled = false;
                    // Example: radioButton2 has Tag 32, which gives 32 sections numbered 1 to 32,
                    // each with an id equal to its number.
                    _dh.sektioner = new tblSektion[int.Parse((sender as RadioButton).Tag.ToString())];
                    for (int i = 0; i < _dh.sektioner.Length; i++)
                    {
                        _dh.sektioner[i] = new tblSektion();
                        // Every section starts named Används ej and with status Enabled.
                        _dh.sektioner[i].fltNamn = "Används ej";
                        _dh.sektioner[i].fltNr = Byte.Parse((i + 1).ToString());
                        _dh.sektioner[i].id = _dh.sektioner[i].fltNr;
                        _dh.sektioner[i].fltStatus = (byte)Section_status.Enabled;
                        _dh.sektioner[i].tblCE = _dh.central;
                    }   
                    LBLControls[0].listbox.Enabled = true;
                }
                else
                    (sender as RadioButton).Checked = false;
            }
        }

        /// <summary>
        /// Handles an action from either list. It first closes any open settings panel, saving it,
        /// and then either rebuilds the row list for a chosen category or opens a settings panel
        /// for a chosen row. The panel's row is taken from _dh by id, so edits made in the panel
        /// land in the arrays that save and SubmitData read.
        /// </summary>
        private void addList_onAction(ListBox workingListBox, int index)
        {
            IItem item = workingListBox.SelectedItem as IItem;

            // The code treats index as the position of the entry whose panel is open. After
            // saving, that entry is renamed to the panel's nbr, a dot and the name that save
            // returns, for example 3. Hall.
            if ((_window != null) && (index != -1) && !(item is ListItem))
            {
                IItem prev = (IItem)workingListBox.Items[index];
                if (prev != null)
                {
                    prev.SetName((_window as CentralConfigurationSettings).nbr + ". " + (_window as CentralConfigurationSettings).save());
                    // Assigning the item back to its own slot makes the list box show the new
                    // name.
                    workingListBox.Items[index] = prev;
                }
                flowLayoutPanel1.Controls.Remove(_window);
                _window = null;
            }
            else if ((_window != null) && (item is ListItem))
            {
                (_window as CentralConfigurationSettings).save();
                // Choosing a category also saves the open panel, but renames no entry, because the
                // row list is about to be rebuilt.
                flowLayoutPanel1.Controls.Remove(_window);
                _window = null;
            }

            if (item is ListItem)
            {
                ListboxLabelButtonControl newLBL;

                // Only one row list exists at a time. Any earlier one is found by its name, then
                // removed, unhooked and disposed before a new one is made.
                Control[] find = flowLayoutPanel1.Controls.Find("listbox2", false);

                if (find != null && find.Length > 0)
                {
                    flowLayoutPanel1.Controls.RemoveByKey("listbox2");
                    newLBL = find[0] as ListboxLabelButtonControl;
                    newLBL.OnAction -= addList_onAction;
                    newLBL.OnRemove -= addList_OnRemove;
                    newLBL.Dispose();
                }

                // The name listbox2 lets the lookup above find this list next time. It uses the
                // same action handler as the category list, so choosing a row in it comes back
                // here.
                newLBL = new ListboxLabelButtonControl();
                newLBL.Name = "listbox2";
                newLBL.listbox.Tag = 2;
                newLBL.OnAction += addList_onAction;
                newLBL.OnRemove += addList_OnRemove;
                flowLayoutPanel1.Controls.Add(newLBL);

                // Sections and outputs are listed whole; zones are filtered to those with fltAktiv
                // set.
                if ((workingListBox.SelectedItem as ListItem).id == 0)  // sektioner
                    newLBL.addItemToList(_dh.sektioner.ToArray());
                else if ((workingListBox.SelectedItem as ListItem).id == 1)  // utganger
                    newLBL.addItemToList(_dh.utgangar.ToArray());
                else if ((workingListBox.SelectedItem as ListItem).id == 2) // zones
                    newLBL.addItemToList(_dh.zoner.Where(z => z.fltAktiv == true).ToArray());
            }
            else
            {
                // For Inbrottslarm and Brandlarm, the panel receives the row object itself, found
                // by the list entry's id.
                if (_dh.central.fltTyp == (byte)Central_typ.Inbrottslarm || _dh.central.fltTyp == (byte)Central_typ.Brandlarm)
                {
                    if (item is SektionItem)
                    {
                        var sektion = (workingListBox.SelectedItem as SektionItem);
                        _window = new CentralConfigurationSettings(_dh.sektioner.FirstOrDefault(s => s.id == sektion.id));
                    }
                    else if (item is UtgangItem)
                    {
                        var utgang = (workingListBox.SelectedItem as UtgangItem);
                        _window = new CentralConfigurationSettings(_dh.utgangar.FirstOrDefault(u => u.id == utgang.id));
                    }
                    else if (item is ZoneItem)
                    {
                        var zon = (workingListBox.SelectedItem as ZoneItem);
                        _window = new CentralConfigurationSettings(_dh.zoner.FirstOrDefault(z => z.id == zon.id));
                    }
                }

                else if (_dh.central.fltTyp == (byte)Central_typ.Industrilarm)
                {
                    if (item is SektionItem)
                    {
                        var sektion = (workingListBox.SelectedItem as SektionItem);
                        // The settings rows run in step with _dh.sektioner (see SubmitData).
                        int sekIndex = Array.FindIndex(_dh.sektioner, s => s.id == sektion.id);
                        // Example: a section with id 5 at position 4 in _dh.sektioner opens the
                        // settings row at index 4.
                        _window = new CentralConfigurationSettings(sekIndex, _dh.sektionsInstallningar[sekIndex]);
                    }
                    else if (item is UtgangItem)
                    {
                        var utgang = (workingListBox.SelectedItem as UtgangItem);
                        _window = new CentralConfigurationSettings(_dh.utgangar.FirstOrDefault(u => u.id == utgang.id));
                    }
                    else if (item is ZoneItem)
                    {
                        var zon = _dh.zoner.FirstOrDefault(z => z.id == (workingListBox.SelectedItem as ZoneItem).id);
                        // Industrial zones are opened with their number and the zone row.
                        _window = new CentralConfigurationSettings(zon.fltNr, zon);
                    }
                }
                // A row of a type not handled above leaves _window null, so no panel is added.
                if (_window != null)
                    flowLayoutPanel1.Controls.Add(_window);
            }
        }

        /// <summary>
        /// Drops the open settings panel without calling its save.
        /// </summary>
        private void addList_OnRemove()
        {
            if (_window != null)
                flowLayoutPanel1.Controls.Remove(_window);
            _window = null;
        }

        //Centralen

        private void button_save_Click(object sender, EventArgs e)
        {
            // Locks the central's text fields and cancel before writing; only the worker's error
            // path re-enables cancel.
            disableControlls();
            // Every type runs save first. After that, only Industrilarm starts the worker, and
            // only Inbrottslarm sends its zones' readers.
            if (_dh.central.fltTyp == (byte)Central_typ.Industrilarm)
            {
                save();
                // The bar is shown for the worker run, which updates it through
                // backgroundWorker_ProgressChanged.
                progressBar1.Visible = true;
                // A worker that "Programmera alla" started may still be queuing everything; the
                // dialog then closes when it is done.
                if (!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync(0);
            }
            else if (_dh.central.fltTyp == (byte)Central_typ.Brandlarm)
            {
                save();
            }
            else if (_dh.central.fltTyp == (byte)Central_typ.Inbrottslarm)
            {
                save();
                // After save has written the zones, every reader row with the same central and
                // zone number as a zone is passed to Output.Reader, one zone at a time.
                using (LORMETRODataContext ctx = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    foreach (tblZon zon in _dh.zoner)
                    {
                        var lasare = ctx.tblLasares.Where(r => r.fltCE == zon.fltCE && r.fltZonNr == zon.fltNr);
                        if(lasare!=null)
                        {
                            foreach(tblLasare l in lasare)
                            {
                                Output.Reader(l);
                            }
                        }
                    }
                }
            }
            // An industrial central closes once its worker has queued without error, as the worker
            // reads _dh.
            if (backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerCompleted += (s, args) => { if (args.Error == null) Close(); };
            else
                this.Close();
        }

        /// <summary>
        /// Disables cancel and the name, IP and port boxes; the estate combo, the checkbox and the
        /// lists keep their state.
        /// </summary>
        public void disableControlls()
        {
            button_cancel.Enabled = false;
            textBox_name.Enabled = false;
            textBox_ip.Enabled = false;
            textBox_port.Enabled = false;
        }

        /// <summary>
        /// Writes the dialog to the database. For a new central it inserts the central; otherwise
        /// it updates the stored row and copies each edited row's fields onto the stored row with
        /// the same id. It then raises DataRefreshed. Both button handlers call it before the
        /// worker starts, so SubmitData reads the rows as saved.
        /// </summary>
        private void save()
        {
            // The open settings panel writes its edits into the in-memory rows first.
            if (_window != null)
                (_window as CentralConfigurationSettings).save();
            using (LORMETRODataContext ctx = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // For a new central, the text boxes are copied onto _dh.central itself, which is
                // then staged for insert.
                if (_dh.newData)
                {
                    _dh.central.fltNamn = textBox_name.Text;
                    _dh.central.fltIp = textBox_ip.Text;
                    _dh.central.fltAktiverad = checkBox_activated.Checked;
                    // With no estate selected, the value set by the constructor is kept.
                    if (comboBox_estate.SelectedValue != null)
                        _dh.central.fltFastighet = (int)comboBox_estate.SelectedValue;
                    // A port that is empty, not a number or too large for int becomes 0; for
                    // example, 80x gives 0.
                    try
                    {
                        _dh.central.fltPort = int.Parse(textBox_port.Text);
                    }
                    catch
                    {
                        _dh.central.fltPort = 0;
                    }
                    // No zone, section or output row is staged here on its own; they are tied to
                    // this central only through the tblCE links set in the constructor and in
                    // radioBtn_CheckedChanged.
                    ctx.tblCEs.InsertOnSubmit(_dh.central);
                    // A new industrial central makes the next worker run stage every row.
                    if (_dh.central.fltTyp == (byte)Central_typ.Industrilarm)
                        _pushOutAll = true;
                }
                else
                {
                    // Updates the stored row read by id. The name is also written to _dh.central,
                    // because SubmitData puts _dh.central.fltNamn into its texts.
                    tblCE ce = ctx.tblCEs.FirstOrDefault(row => row.id == _dh.central.id);
                    ce.fltNamn = _dh.central.fltNamn = textBox_name.Text;
                    ce.fltAktiverad = checkBox_activated.Checked;
                    // The estate list is enabled only for a global user, and otherwise shows the
                    // central's own estate.
                    if (comboBox_estate.SelectedValue != null)
                        ce.fltFastighet = (int)comboBox_estate.SelectedValue;
                    // When editing, an empty or non-numeric port is stored as 0, as for a new
                    // central.
                    int port;
                    ce.fltPort = int.TryParse(textBox_port.Text, out port) ? port : 0;
                    // The IP is copied only to the stored row, not to _dh.central.
                    ce.fltIp = textBox_ip.Text;
                }
               
                //Sektioner
                if (_dh.central.fltTyp == (byte)Central_typ.Industrilarm)
                {
                    if (_dh.newData)
                    {
                        // One submit stores the staged central.
                        Data.Submit(ctx);
                        // Once inserted, the central is stored: a later save in this dialog, after
                        // "Programmera alla", updates it.
                        _dh.newData = false;
                    } else {                        
                        // index walks _dh.sektioner in step with _dh.sektionsInstallningar; both
                        // arrays were read in fltLarmNetID order, so entry i of one belongs to
                        // entry i of the other.
                        int index = 0;
                        foreach (tblSektionsInstallningar sektion in _dh.sektionsInstallningar)
                        {                            
                            var tmpSektion = ctx.tblSektions.FirstOrDefault(row => row.id == _dh.sektioner[index].id);
                            // The in-memory section is tied to the central id before its fields
                            // are copied to the stored row.
                            _dh.sektioner[index].fltCE = _dh.central.id;
                            tmpSektion.fltNamn = _dh.sektioner[index].fltNamn;
                            tmpSektion.fltCE = _dh.sektioner[index].fltCE;
                            tmpSektion.fltStatus = _dh.sektioner[index].fltStatus;
                            
                            var tmpSektionInst = ctx.tblSektionsInstallningars.FirstOrDefault(row => row.id == sektion.id);
                            tmpSektionInst.fltTillhorLarmzon = sektion.fltTillhorLarmzon;
                            tmpSektionInst.fltCam = sektion.fltCam;
                            tmpSektionInst.fltFordrojIngang = sektion.fltFordrojIngang;
                            tmpSektionInst.fltLarmKod = sektion.fltLarmKod;
                            tmpSektionInst.fltUtgang = sektion.fltUtgang;
                            tmpSektionInst.fltUtgang2 = sektion.fltUtgang2;
                            tmpSektionInst.fltResistans = sektion.fltResistans;                            
                            tmpSektionInst.fltTyp = sektion.fltTyp;
                            // The local time_stamp is copied to the stored row; SubmitData
                            // compares the local value with _opened.
                            tmpSektionInst.time_stamp = sektion.time_stamp;
                            // Each pair of rows is submitted as soon as it has been copied.
                            Data.Submit(ctx);
                            index++;
                        }
                        // Outputs and then zones are matched to stored rows by id and copied field
                        // by field in the same way.
                        foreach (tblUtgang utgang in _dh.utgangar)
                        {
                            var tmpUtgang = ctx.tblUtgangs.FirstOrDefault(row => row.id == utgang.id);
                            tmpUtgang.fltNamn = utgang.fltNamn;
                            tmpUtgang.fltZon = utgang.fltZon;
                            tmpUtgang.fltFunktion = utgang.fltFunktion;
                            tmpUtgang.fltAutoTidAterst = utgang.fltAutoTidAterst;
                            tmpUtgang.time_stamp = utgang.time_stamp;                                                        
                            Data.Submit(ctx);
                        }
                        
                        foreach (tblZon zon in _dh.zoner)
                        {
                            var tmpZon = ctx.tblZons.FirstOrDefault(row => row.id == zon.id);                            
                            tmpZon.fltNamn = zon.fltNamn;
                            tmpZon.fltTillkopplingsTid = zon.fltTillkopplingsTid;
                            tmpZon.fltAutoTillk = zon.fltAutoTillk;
                            tmpZon.fltOverordnad1 = zon.fltOverordnad1;
                            tmpZon.fltOverordnad2 = zon.fltOverordnad2;
                            tmpZon.fltTillkopplarAven = zon.fltTillkopplarAven;
                            tmpZon.fltFranKopplarAven = zon.fltFranKopplarAven;
                            tmpZon.fltFb = zon.fltFb;
                            tmpZon.fltSenecta = zon.fltSenecta;
                            tmpZon.fltAktiv = zon.fltAktiv;
                            tmpZon.time_stamp = zon.time_stamp;
                            Data.Submit(ctx);
                        }
                    }                    
                }
                else if (_dh.central.fltTyp == (byte)Central_typ.Brandlarm) //Brandlarm
                {
                    // A new fire central submits the staged insert. An existing one updates only
                    // section names, and zone names and active flags.
                    if (_dh.newData)
                    {
                        Data.Submit(ctx);
                    }
                    else
                    {
                        foreach (tblSektion classicSektion in _dh.sektioner)
                        {
                            var tmpSektion = ctx.tblSektions.FirstOrDefault(row => row.id == classicSektion.id);
                            tmpSektion.fltNamn = classicSektion.fltNamn;
                        }
                        foreach (tblZon classicZon in _dh.zoner)
                        {
                            var tmpZon = ctx.tblZons.FirstOrDefault(row => row.id == classicZon.id);
                            tmpZon.fltNamn = classicZon.fltNamn;
                            tmpZon.fltAktiv = classicZon.fltAktiv;
                        }

                    }                                       
                    // A second submit follows either branch; for an existing central, this is the
                    // call that passes on the copied names.
                    Data.Submit(ctx);
                }
                else if (_dh.central.fltTyp == (byte)Central_typ.Inbrottslarm) //Inbrottslarm
                {
                    if (_dh.newData)
                    {                      
                        Data.Submit(ctx);
                    }
                    else
                    {
                        // For an existing intrusion central, only the zone name, fltAktiv and
                        // fltAutoTillk are copied.
                        foreach (tblZon classicZon in _dh.zoner)
                        {
                            var tmpZon = ctx.tblZons.FirstOrDefault(row => row.id == classicZon.id);
                            tmpZon.fltNamn = classicZon.fltNamn;
                            tmpZon.fltAktiv = classicZon.fltAktiv;
                            tmpZon.fltAutoTillk = classicZon.fltAutoTillk;
                        }
                    }
                    Data.Submit(ctx);
                }
            }
            // Raised after every save, whatever the central type.
            if (DataRefreshed != null)
                DataRefreshed(this, null);

        }

        /// <summary>
        /// Collects the bytes of one command before they are copied into an array.
        /// </summary>
        public class ObjectToSend
        {
            public List<byte> objectToSend = new List<byte>();
            public int checkSum;
        }

        /// <summary>
        /// Runs on the worker thread; the worker's result is SubmitData's return value.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = SubmitData(worker, e);     
        }

        /// <summary>
        /// BackgroundWorker raises this on the thread that started the run, so the bar can be set
        /// here; the values come from SubmitData's counter, from 1 to at most 99.
        /// </summary>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// On error, it shows the message and re-enables cancel, leaving _pushOutAll as it was. On
        /// success, it clears _pushOutAll, so later runs stage only changes. button_save_Click may
        /// add a second handler that closes the dialog.
        /// </summary>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
                button_cancel.Enabled = true;
            }
            else
            {
                if (_pushOutAll)
                {
                    _pushOutAll = false;   
                }
            }
        }

        /// <summary>
        /// Builds one command per section, output and zone and stages each one as a tblUtdata row
        /// for the central; all of them are submitted together at the end. Each command is a
        /// five-letter ASCII prefix followed by field bytes, and its checksum adds the bytes after
        /// the prefix, wrapping at 256. Each section also gets eight name packets. The method
        /// returns 0 when it finishes.
        /// </summary>
        private int SubmitData(BackgroundWorker worker, DoWorkEventArgs e)
        {
            // progress counts handled items and is reported only while it is below 100. A full
            // industrial push of 16 sections, 10 outputs and 64 zones reports 1 to 90, then 91
            // just before the submit.
            int progress = 1;
            using (LORMETRODataContext ctx = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                //Sektioner
                int nr = 1;
                // The settings rows drive this loop. nr is one-based and points at the matching
                // section in _dh.sektioner at index nr - 1.
                if (_dh.sektionsInstallningar != null)
                {                    
                    foreach (tblSektionsInstallningar sektion in _dh.sektionsInstallningar)
                    {
                        if (!_pushOutAll)
                        {
                            // When not pushing everything, a section is skipped only if it has a
                            // stored id, its stored time_stamp is non-null, and its local
                            // time_stamp is not newer than _opened. Anything new or changed is
                            // queued. nr still advances on a skip so numbering stays in step with
                            // the list.
                            if ((sektion.id != 0) && (ctx.tblSektionsInstallningars.FirstOrDefault(k => k.id == sektion.id).time_stamp != null) &&
                                !(sektion.time_stamp > _opened))
                            {
                                nr++;
                                if (progress < 100)
                                    worker.ReportProgress(progress++);
                                continue;
                            }
                        }

                        // Ties the section to the central id before its command and text are
                        // built.
                        _dh.sektioner[nr-1].fltCE = _dh.central.id;
                        ObjectToSend objToSend = new ObjectToSend();

                        // Section command: progZ, then the section's fltNr, followed by fltTyp,
                        // fltResistans, fltTillhorLarmzon, fltFordrojIngang, fltUtgang, fltUtgang2
                        // and two zero bytes, 14 bytes in all.
                        foreach (byte b in (new ASCIIEncoding()).GetBytes("progZ"))
                            objToSend.objectToSend.Add(b);

                        objToSend.objectToSend.Add(_dh.sektioner[nr - 1].fltNr);
                        objToSend.objectToSend.Add(sektion.fltTyp);
                        objToSend.objectToSend.Add(sektion.fltResistans);
                        objToSend.objectToSend.Add(sektion.fltTillhorLarmzon);
                        objToSend.objectToSend.Add(sektion.fltFordrojIngang);

                        objToSend.objectToSend.Add(sektion.fltUtgang);
                        objToSend.objectToSend.Add(sektion.fltUtgang2);
                        objToSend.objectToSend.Add((byte)0);
                        objToSend.objectToSend.Add(0);
                        byte[] dataToSend = new byte[objToSend.objectToSend.Count];
                        int iter = 0;
                        byte checkSum = 0;
                        // The checksum starts at index 5, just past the prefix. Example: section 2
                        // with fltTyp 1, fltResistans 1 and the rest 0 gives 2 + 1 + 1 = 4. Sums
                        // wrap, so bytes totalling 300 give 44.
                        foreach (byte b in objToSend.objectToSend)
                        {
                            if (iter > 4)
                                checkSum = (byte)(checkSum + b);
                            dataToSend[iter] = b;
                            iter++;
                        }

                        // Section commands set fltVantasSvar to true; the name packets below set
                        // it to false.
                        tblUtdata send = new tblUtdata
                        {
                            fltData = dataToSend,
                            fltSkapad = DateTime.Now,
                            fltChecksumma = checkSum,
                            fltText = "Programmerar sektion " + nr + ": " + _dh.sektioner[nr - 1].fltNamn + ". På central " + _dh.central.fltNamn,
                            fltCE = _dh.central.id,
                            fltVantasSvar = true,
                            fltKolliID = Guid.Empty.ToString()
                        };
                        ctx.tblUtdatas.InsertOnSubmit(send);

                        // The name is sent in eight packets of four characters each, so at most 32
                        // characters go out, and positions past the end are sent as 0. Example:
                        // Hall fills packet 1 with its four letters and packets 2 to 8 with zeros.
                        // Each character is cast to a byte, which keeps only its low eight bits.
                        for (int j = 0; j < 8; j++)
                        {
                            // Each packet holds a fixed header, the section number nr, the packet
                            // number 1 to 8, four characters and a trailing 8.
                            byte[] dataNamn = new byte[] { 76, 99, 100, 0, 105, 0, 2,
                                                            (byte)nr, (byte)(j + 1),
                                                            _dh.sektioner[nr-1].fltNamn.Length < j * 4 + 1 ? (byte)0 : (byte)_dh.sektioner[nr-1].fltNamn[j * 4 + 0],
                                                            _dh.sektioner[nr-1].fltNamn.Length < j * 4 + 2 ? (byte)0 : (byte)_dh.sektioner[nr-1].fltNamn[j * 4 + 1],
                                                            _dh.sektioner[nr-1].fltNamn.Length < j * 4 + 3 ? (byte)0 : (byte)_dh.sektioner[nr-1].fltNamn[j * 4 + 2],
                                                            _dh.sektioner[nr-1].fltNamn.Length < j * 4 + 4 ? (byte)0 : (byte)_dh.sektioner[nr-1].fltNamn[j * 4 + 3],
                                                            8
                                                        };

                            // Name packets carry the checksum computed for the section command
                            // rather than one of their own.
                            tblUtdata sendNamn = new tblUtdata
                            {
                                fltData = dataNamn,
                                fltSkapad = DateTime.Now,
                                fltChecksumma = checkSum,
                                fltText = "Ställer sektionsnamn på sektion " + nr + " till" + _dh.sektioner[nr - 1].fltNamn + ". På central " + _dh.central.fltNamn,
                                fltCE = _dh.central.id,
                                fltVantasSvar = false,
                                fltKolliID = Guid.Empty.ToString()
                            };
                            ctx.tblUtdatas.InsertOnSubmit(sendNamn);
                        }
                        nr++;
                        if (progress < 100)
                            worker.ReportProgress(progress++);
                    }
                }

                // nr restarts at 1 for outputs; here it only labels their texts.
                nr = 1;
                //utgångar
                if (_dh.utgangar != null)
                {
                    foreach (tblUtgang utgang in _dh.utgangar)
                    {
                        // Every output is tied to the central id, including one that is then
                        // skipped.
                        utgang.fltCE = _dh.central.id;
                        // An output numbered 0 is not staged, but nr and progress still advance
                        // for it below.
                        if (utgang.fltNr != 0)
                        {
                            if (!_pushOutAll)
                            {
                                if ((utgang.id != 0) && (ctx.tblUtgangs.FirstOrDefault(k => k.id == utgang.id).time_stamp != null) &&
                                    !(utgang.time_stamp > _opened))
                                {
                                    nr++;
                                    if (progress < 100)
                                        worker.ReportProgress(progress++);
                                    continue;
                                }
                            }
                            ObjectToSend objToSend = new ObjectToSend();

                            // Output command: progO, then fltNr, fltAutoTidAterst, fltFunktion and
                            // fltZon, 9 bytes. Example: output 2 with values 5, 1 and 3 has
                            // checksum 2 + 5 + 1 + 3 = 11.
                            foreach (byte b in (new ASCIIEncoding()).GetBytes("progO"))
                                objToSend.objectToSend.Add(b);

                            objToSend.objectToSend.Add(utgang.fltNr);
                            objToSend.objectToSend.Add(utgang.fltAutoTidAterst);
                            objToSend.objectToSend.Add(utgang.fltFunktion);
                            objToSend.objectToSend.Add(utgang.fltZon);

                            byte[] dataToSend = new byte[objToSend.objectToSend.Count];
                            int iter = 0;
                            byte checkSum = 0;
                            foreach (byte b in objToSend.objectToSend)
                            {
                                if (iter > 4)
                                    checkSum = (byte)(checkSum + b);
                                dataToSend[iter] = b;
                                iter++;
                            }
                            tblUtdata send = new tblUtdata
                            {
                                fltData = dataToSend,
                                fltSkapad = DateTime.Now,
                                fltChecksumma = checkSum,
                                fltText = "Programmerar utgång " + nr + ": " + utgang.fltNamn + ". På central: " + _dh.central.fltNamn,
                                fltCE = _dh.central.id,
                                fltVantasSvar = true,
                                fltKolliID = Guid.Empty.ToString()
                            };
                            ctx.tblUtdatas.InsertOnSubmit(send);
                        }
                        nr++;
                        if (progress < 100)
                            worker.ReportProgress(progress++);
                    }
                    nr = 1;
                }
                if (_dh.zoner != null)
                {
                    foreach (tblZon zon in _dh.zoner)
                    {
                        // Each zone is tied to the central id and, unless it is skipped, produces
                        // one command with no name packets.
                        zon.fltCE = _dh.central.id;

                        if (!_pushOutAll)
                        {
                            if ((zon.id != 0) && (ctx.tblZons.FirstOrDefault(k => k.id == zon.id).time_stamp != null) &&
                                !(zon.time_stamp > _opened))
                            {
                                nr++;
                                if (progress < 100)
                                    worker.ReportProgress(progress++);
                                continue;
                            }
                        }
                        
                        ObjectToSend objToSend = new ObjectToSend();

                        // Zone command: progA, then fltNr, fltTillkopplingsTid, fltAutoTillk,
                        // fltOverordnad1, fltOverordnad2, fltTillkopplarAven, fltFranKopplarAven
                        // and two zero bytes, 14 bytes in all.
                        foreach (byte b in (new ASCIIEncoding()).GetBytes("progA"))
                            objToSend.objectToSend.Add(b);

                        objToSend.objectToSend.Add(zon.fltNr);
                        objToSend.objectToSend.Add(zon.fltTillkopplingsTid);
                        objToSend.objectToSend.Add(zon.fltAutoTillk);
                        objToSend.objectToSend.Add(zon.fltOverordnad1);
                        objToSend.objectToSend.Add(zon.fltOverordnad2);
                        objToSend.objectToSend.Add(zon.fltTillkopplarAven);
                        objToSend.objectToSend.Add(zon.fltFranKopplarAven);
                        objToSend.objectToSend.Add(0);              //Below future implemenation.
                        objToSend.objectToSend.Add(0);              //Zero now for backward comp.

                        byte[] dataToSend = new byte[objToSend.objectToSend.Count];
                        int iter = 0;
                        byte checkSum = 0;
                        foreach (byte b in objToSend.objectToSend)
                        {
                            if (iter > 4)
                                checkSum = (byte)(checkSum + b);
                            dataToSend[iter] = b;
                            iter++;
                        }
                        tblUtdata send = new tblUtdata
                        {
                            fltData = dataToSend,
                            fltSkapad = DateTime.Now,
                            fltChecksumma = checkSum,
                            fltText = "Programmera zon " + nr + ": " + zon.fltNamn + ". På central: " + _dh.central.fltNamn,
                            fltCE = _dh.central.id,
                            fltVantasSvar = true,
                            fltKolliID = Guid.Empty.ToString()
                        };
                        ctx.tblUtdatas.InsertOnSubmit(send);
                        if (progress < 100)
                            worker.ReportProgress(progress++);
                        nr++;
                    }
                }
                // One last step is reported before the submit.
                if (progress < 100)
                    worker.ReportProgress(progress++);
                // All staged rows are passed on in one Data.Submit. An exception thrown here or
                // earlier in this method reaches RunWorkerCompleted as e.Error.
                Data.Submit(ctx);
            }   
        return 0;
        }
             
        /// <summary>
        /// Closes without saving; disableControlls turns this button off once saving starts.
        /// </summary>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

     
        /// <summary>
        /// Lets addList_onAction rename a list entry after its settings panel has saved.
        /// </summary>
        public interface IItem
        {
            void SetName(string name);
        }

        /// <summary>
        /// A category entry in the first list, with id 0 for sections, 1 for outputs and 2 for
        /// zones. addList_onAction tells categories apart from rows by this type.
        /// </summary>
        public class ListItem : IItem
        {
            int _id;
            string _name;

            public ListItem(int id, string name)
            {
                this._id = id;
                this._name = name;
            }

            /// <summary>
            /// Exposes the name under the same property name that the row tables use.
            /// </summary>
            public string fltNamn
            {
                get { return _name; }
            }

            public int id
            {
                get { return _id; }
            }

            public void SetName(string name)
            {
                _name = name;
            }
        }

        /// <summary>
        /// A zone entry in the row list; its id is matched against tblZon.id.
        /// </summary>
        public class ZoneItem : IItem
        {
            int _id;
            string _name;

            public ZoneItem(int id, string name)
            {
                this._id = id;
                this._name = name;
            }

            public string fltNamn
            {
                get { return _name; }
            }

            public int id
            {
                get { return _id; }
            }

            public void SetName(string name)
            {
                _name = name;
            }
        }

        /// <summary>
        /// An output entry; its id is a long, while the other entries use int.
        /// </summary>
        public class UtgangItem : IItem
        {
            long _id;
            string _name;

            public UtgangItem(long id, string name)
            {
                this._id = id;
                this._name = name;
            }

            public string fltNamn
            {
                get { return _name; }
            }

            public long id
            {
                get { return _id; }
            }

            public void SetName(string name)
            {
                _name = name;
            }
        }

        /// <summary>
        /// A section entry; for industrial centrals its id is mapped to a position in
        /// _dh.sektioner.
        /// </summary>
        public class SektionItem : IItem
        {
            int _id;
            string _name;

            public SektionItem(int id, string name)
            {
                this._id = id;
                this._name = name;
            }

            public string fltNamn
            {
                get { return _name; }
            }

            public int id
            {
                get { return _id; }
            }

            public void SetName(string name)
            {
                _name = name;
            }
        }

        private void button_add_Click(object sender, EventArgs e)
        {

        }

        private void button_remove_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves, then stages every section, output and zone whether changed or not, because
        /// _pushOutAll is set before both the save and the worker run. The dialog stays open
        /// afterwards.
        /// </summary>
        private void button_prgmAll_Click(object sender, EventArgs e)
        {
            _pushOutAll = true;
            disableControlls();
            save();
            progressBar1.Visible = true;
            // A second click while the worker still queues everything starts no second run.
            if (!backgroundWorker1.IsBusy)
                backgroundWorker1.RunWorkerAsync(0);
            progressBar1.Visible = false;
        }

        /// <summary>
        /// Disposes the designer components when called with disposing true, then disposes the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the dialog and wires its handlers. The radio buttons' Tag strings 16 and 32 are
        /// the section counts that radioBtn_CheckedChanged parses, and they raise it on Click. The
        /// worker reports progress and runs backgroundWorker_DoWork, and button_prgmAll keeps its
        /// default visibility, so it shows for every central type.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel_information = new System.Windows.Forms.Panel();
            this.checkBox_activated = new System.Windows.Forms.CheckBox();
            this.comboBox_estate = new System.Windows.Forms.ComboBox();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.label_estate = new System.Windows.Forms.Label();
            this.label_port = new System.Windows.Forms.Label();
            this.label_ip = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label_name = new System.Windows.Forms.Label();
            this.textBox_nbr = new System.Windows.Forms.TextBox();
            this.label_nbr = new System.Windows.Forms.Label();
            this.panel_nbrOfSections = new System.Windows.Forms.Panel();
            this.label_inputs = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button_save = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_prgmAll = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.listboxLabelButtonControl1 = new ListboxLabelButtonControl();
            this.panel_information.SuspendLayout();
            this.panel_nbrOfSections.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(666, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // panel_information
            // 
            this.panel_information.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_information.Controls.Add(this.checkBox_activated);
            this.panel_information.Controls.Add(this.comboBox_estate);
            this.panel_information.Controls.Add(this.textBox_port);
            this.panel_information.Controls.Add(this.textBox_ip);
            this.panel_information.Controls.Add(this.label_estate);
            this.panel_information.Controls.Add(this.label_port);
            this.panel_information.Controls.Add(this.label_ip);
            this.panel_information.Controls.Add(this.textBox_name);
            this.panel_information.Controls.Add(this.label_name);
            this.panel_information.Controls.Add(this.textBox_nbr);
            this.panel_information.Controls.Add(this.label_nbr);
            this.panel_information.Location = new System.Drawing.Point(12, 13);
            this.panel_information.Name = "panel_information";
            this.panel_information.Size = new System.Drawing.Size(544, 54);
            this.panel_information.TabIndex = 8;
            // 
            // checkBox_activated
            // 
            this.checkBox_activated.AutoSize = true;
            this.checkBox_activated.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_activated.Location = new System.Drawing.Point(451, 20);
            this.checkBox_activated.Name = "checkBox_activated";
            this.checkBox_activated.Size = new System.Drawing.Size(79, 18);
            this.checkBox_activated.TabIndex = 12;
            this.checkBox_activated.Text = "Aktiverad";
            this.checkBox_activated.UseVisualStyleBackColor = true;
            // 
            // comboBox_estate
            // 
            this.comboBox_estate.FormattingEnabled = true;
            this.comboBox_estate.Location = new System.Drawing.Point(340, 18);
            this.comboBox_estate.Name = "comboBox_estate";
            this.comboBox_estate.Size = new System.Drawing.Size(93, 21);
            this.comboBox_estate.TabIndex = 11;
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(273, 18);
            this.textBox_port.MaxLength = 5;
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(43, 20);
            this.textBox_port.TabIndex = 9;
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(160, 18);
            this.textBox_ip.MaxLength = 15;
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(100, 20);
            this.textBox_ip.TabIndex = 8;
            // 
            // label_estate
            // 
            this.label_estate.AutoSize = true;
            this.label_estate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_estate.Location = new System.Drawing.Point(337, 2);
            this.label_estate.Name = "label_estate";
            this.label_estate.Size = new System.Drawing.Size(58, 14);
            this.label_estate.TabIndex = 6;
            this.label_estate.Text = "Fastighet";
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_port.Location = new System.Drawing.Point(270, 2);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(30, 14);
            this.label_port.TabIndex = 5;
            this.label_port.Text = "Port";
            // 
            // label_ip
            // 
            this.label_ip.AutoSize = true;
            this.label_ip.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ip.Location = new System.Drawing.Point(157, 2);
            this.label_ip.Name = "label_ip";
            this.label_ip.Size = new System.Drawing.Size(60, 14);
            this.label_ip.TabIndex = 4;
            this.label_ip.Text = "IP-adress";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(54, 18);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(100, 20);
            this.textBox_name.TabIndex = 2;
            // 
            // label_name
            // 
            this.label_name.AutoSize = true;
            this.label_name.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_name.Location = new System.Drawing.Point(51, 1);
            this.label_name.Name = "label_name";
            this.label_name.Size = new System.Drawing.Size(41, 14);
            this.label_name.TabIndex = 2;
            this.label_name.Text = "Namn:";
            // 
            // textBox_nbr
            // 
            this.textBox_nbr.Location = new System.Drawing.Point(13, 18);
            this.textBox_nbr.Name = "textBox_nbr";
            this.textBox_nbr.Size = new System.Drawing.Size(33, 20);
            this.textBox_nbr.TabIndex = 1;
            // 
            // label_nbr
            // 
            this.label_nbr.AutoSize = true;
            this.label_nbr.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nbr.Location = new System.Drawing.Point(10, 2);
            this.label_nbr.Name = "label_nbr";
            this.label_nbr.Size = new System.Drawing.Size(22, 14);
            this.label_nbr.TabIndex = 0;
            this.label_nbr.Text = "Nr:";
            // 
            // panel_nbrOfSections
            // 
            this.panel_nbrOfSections.Controls.Add(this.label_inputs);
            this.panel_nbrOfSections.Controls.Add(this.radioButton2);
            this.panel_nbrOfSections.Controls.Add(this.radioButton1);
            this.panel_nbrOfSections.Location = new System.Drawing.Point(562, 12);
            this.panel_nbrOfSections.Name = "panel_nbrOfSections";
            this.panel_nbrOfSections.Size = new System.Drawing.Size(85, 55);
            this.panel_nbrOfSections.TabIndex = 9;
            this.panel_nbrOfSections.Visible = false;
            // 
            // label_inputs
            // 
            this.label_inputs.AutoSize = true;
            this.label_inputs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_inputs.Location = new System.Drawing.Point(18, 4);
            this.label_inputs.Name = "label_inputs";
            this.label_inputs.Size = new System.Drawing.Size(55, 14);
            this.label_inputs.TabIndex = 11;
            this.label_inputs.Text = "Ingångar";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(46, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(37, 17);
            this.radioButton2.TabIndex = 10;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "32";
            this.radioButton2.Text = "32";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioBtn_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(37, 17);
            this.radioButton1.TabIndex = 9;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "16";
            this.radioButton1.Text = "16";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioBtn_CheckedChanged);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(161, 532);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 11;
            this.button_save.Text = "Spara";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(242, 532);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(86, 23);
            this.button_cancel.TabIndex = 12;
            this.button_cancel.Text = "Avbryt";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_prgmAll
            // 
            this.button_prgmAll.Location = new System.Drawing.Point(15, 532);
            this.button_prgmAll.Name = "button_prgmAll";
            this.button_prgmAll.Size = new System.Drawing.Size(119, 23);
            this.button_prgmAll.TabIndex = 13;
            this.button_prgmAll.Text = "Programmera alla";
            this.button_prgmAll.UseVisualStyleBackColor = true;
            this.button_prgmAll.Click += new System.EventHandler(this.button_prgmAll_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(162, 561);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(167, 23);
            this.progressBar1.TabIndex = 14;
            this.progressBar1.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.listboxLabelButtonControl1);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 73);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(795, 440);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // listboxLabelButtonControl1
            // 
            this.listboxLabelButtonControl1.Location = new System.Drawing.Point(3, 3);
            this.listboxLabelButtonControl1.Name = "listboxLabelButtonControl1";
            this.listboxLabelButtonControl1.Size = new System.Drawing.Size(160, 339);
            this.listboxLabelButtonControl1.TabIndex = 16;
            // 
            // ExpandingList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 594);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button_prgmAll);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.panel_nbrOfSections);
            this.Controls.Add(this.panel_information);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "ExpandingList";
            this.ShowIcon = false;
            this.Text = "Form1";
            this.panel_information.ResumeLayout(false);
            this.panel_information.PerformLayout();
            this.panel_nbrOfSections.ResumeLayout(false);
            this.panel_nbrOfSections.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
