/*
 * Shows and edits a per-day calendar of day types, notes and a start/stop flag for the current
 * user's current estate. SetData loads the date range chosen in the two filter pickers into the
 * shared kalender array, with one entry per day. Each entry starts from its weekday and is
 * replaced by a stored database row where one exists, and the array is bound to the grid.
 * Selecting a row fills the side controls, and user edits in those controls are written back to
 * that row's entry and flagged with Update. Changing a filter date saves flagged entries and
 * reloads, and OK saves and queues output rows for each central of the estate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TORRORO {
    /// <summary>
    /// Kalender
    /// </summary>
    public class KalenderForm : Form {
        /// <summary>
        /// Indexed by day type minus one; the order and the buttons' TabIndex values 0..9 match the
        /// DayType array, so TabIndex + 1 is the day type number.
        /// </summary>
        private RadioButton[] radioButtons;
        /// <summary>
        /// One entry per day starting at the filter start date; shared by the grid binding, the
        /// edit handlers and both save methods, and null until SetData succeeds.
        /// </summary>
        private Kalender[] kalender;
        private IContainer components;
        private Button buttonClose;
        private Button buttonOk;
        private Button buttonShow;
        private GroupBox groupBox1;
        private CheckBox checkBoxStop;
        private CheckBox checkBoxStart;
        private TextBox textBoxNote;
        private Label label1;
        private GroupBox dagtypGroupBox;
        private RadioButton radioButtonBda;
        private RadioButton radioButtonCda;
        private RadioButton radioButtonHel;
        private RadioButton radioButtonSun;
        private RadioButton radioButtonSat;
        private RadioButton radioButtonFre;
        private RadioButton radioButtonTor;
        private RadioButton radioButtonOns;
        private RadioButton radioButtonTis;
        private RadioButton radioButtonMon;
        private Label labelDay;
        private DataGridView dataGridViewCalendar;
        private Button allaButton;
        private GroupBox groupBox_filter;
        private Label label_filterTo;
        private DateTimePicker dateTimePicker_filterFrom;
        private Label lbl_filterFrom;
        private DateTimePicker dateTimePicker_filterTo;
        private DataGridViewTextBoxColumn datumColumn;
        private DataGridViewTextBoxColumn dagtypColumn;
        private DataGridViewTextBoxColumn noteringColumn;

        /// <summary>
        /// Row item bound to the grid; its properties mirror the database calendar row so it can be
        /// copied back on save.
        /// </summary>
        internal class Kalender {
            public int id { get; set; }
            public DateTime fltDatum { get; set; }
            public byte fltDagTyp { get; set; }
            public byte fltFunktion { get; set; }
            public string fltNote { get; set; }
            /// <summary>
            /// Set when the user edits the entry in this form; only entries with this flag are
            /// written to the calendar table.
            /// </summary>
            public bool Update { get; set; }
            /// <summary>
            /// Set by SetData for entries loaded from the database; used with Update by the "show
            /// only changed" filter.
            /// </summary>
            public bool Changed { get; set; }

            public Kalender() {
                fltNote = "";
            }

            /// <summary>
            /// Bound to the Dagtyp column through its DataPropertyName, so the grid shows the name
            /// rather than the number.
            /// </summary>
            public string DayName
            {
                get
                {
                    return GetDayName(fltDagTyp);
                }
            }

            /// <summary>
            /// Builds a new entity for the current estate from this entry; id is not copied, and
            /// the result is used only to build output rows in SubmitData.
            /// </summary>
            public ClassLibrary.db.tblKalender GetTblKalender(){
                return new ClassLibrary.db.tblKalender() { fltDatum = fltDatum, fltDagTyp = fltDagTyp, 
                    fltNote = fltNote, fltFunktion = fltFunktion, 
                    fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id 
                };
            }

            /// <summary>
            /// Hämta Dagtyp utifrån nummer
            /// </summary>
            /// <param name="day">Dagtyp nummer</param>
            /// <returns>Dagtyp/Tom sträng</returns>
            internal static string GetDayName(int day) {
                // Valid numbers are 1..10, mapped to DayType[day-1]; for example 7 gives "Söndag",
                // while 0 or 11 give an empty string.
                if(day>0 && day<=DayType.Length)
                    return DayType[day-1];
                else
                    return "";
            }
            /// <summary>
            /// Numbers 1..7 are Monday..Sunday as produced by Dates, 8..10 are the extra day types;
            /// the radio buttons depend on this order.
            /// </summary>
            internal readonly static string[] DayType = new string[] { "Måndag", "Tisdag", "Onsdag", "Torsdag", 
                        "Fredag", "Lördag", "Söndag", "Helgdag", "Bdag", "Cdag" };
        }

        public KalenderForm() {
            InitializeComponent();

            dataGridViewCalendar.AutoGenerateColumns = false;

            // Gives the grid keyboard focus so arrow keys move the selection at once.
            dataGridViewCalendar.Select();

            radioButtons = new RadioButton[] { radioButtonMon, radioButtonTis, radioButtonOns, 
                radioButtonTor, radioButtonFre, radioButtonSat, radioButtonSun, radioButtonHel, 
                radioButtonBda, radioButtonCda };

            // Default range is today through 300 days ahead, which SetData turns into 300 entries.
            dateTimePicker_filterFrom.Value = System.DateTime.Today;
            dateTimePicker_filterTo.Value = System.DateTime.Today.AddDays(300);

            // If loading fails, kalender stays null and both save methods return without doing
            // anything.
            try{
                SetData();
            }catch(Exception){
                MessageBox.Show("Problem med databas-anslutningen", "Fel");
            }
            // Handlers are attached after the pickers are set in code, so those assignments do not
            // trigger a save and reload.
            dateTimePicker_filterFrom.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            dateTimePicker_filterTo.ValueChanged += new EventHandler(dateTimePicker_ValueChanged);
            
        }

        /// <summary>
        /// Sätt datum och dagtyp för den aktuella fastigheten.
        /// </summary>
        private void SetData() {
            var start = dateTimePicker_filterFrom.Value;
            var stop = dateTimePicker_filterTo.Value;

            // Whole days between the pickers; time of day is dropped by Days. A reversed range
            // leaves the previous array in place, and more than 1000 days is capped so the array
            // stays bounded.
            var lenght = (stop - start).Days;
            if (lenght < 0) return;
            if(lenght>1000)
                lenght = 1000;

            Kalender[] kal;

            using (var SqlSys = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                // Read-only query, so the context does not track the loaded rows.
                SqlSys.ObjectTrackingEnabled = false;
                //fyll kalendern med databasens dagtyper.
                kal =
                    (from k in SqlSys.tblKalenders
                     where k.fltDatum >= start
                        && k.fltDatum < stop
                        && k.fltFastighet == ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id
                     select new Kalender()
                     {
                         // Stop is exclusive, so the query covers the same days as the array: from
                         // start, lenght days.
                         id = k.id,
                         fltDatum = k.fltDatum.Date,
                         fltDagTyp = k.fltDagTyp,
                         fltFunktion = k.fltFunktion,
                         fltNote = k.fltNote
                     }).ToArray();
            }

            // Weekday defaults are built first and then overwritten by stored rows at their day
            // offset; for example, with start on the 1st, a row dated the 3rd lands at index 2.
            // Rows past the capped length are dropped by the bound check.
            kalender = Dates(start, lenght);
            for (int i = 0; i < kal.Length; i++){
                kal[i].Changed = true;
                var dayIndex = (kal[i].fltDatum - start).Days;
                if(dayIndex < kalender.Length)
                    kalender[dayIndex]=kal[i];
            }
            dataGridViewCalendar.DataSource = kalender;
            // The grid rows are painted red from the day type name shown in column 1.
            dataGridViewCalendar.CellPainting += dataGridViewCalendar_CellPainting;
        }

        private void dataGridViewCalendar_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Column 1 is the Dagtyp column, so its value is the DayName string; only Söndag and
            // Helgdag rows get a red background.
            if (e.RowIndex >= 0 && 
                   ((string)dataGridViewCalendar.Rows[e.RowIndex].Cells[1].Value == "Söndag" ||
                    (string)dataGridViewCalendar.Rows[e.RowIndex].Cells[1].Value == "Helgdag"))
                dataGridViewCalendar.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
            
        }

        /// <summary>
        /// Returnerar en array med datum fr. ett visst datum
        /// </summary>
        /// <param name="start">Från datum</param>
        /// <param name="lenght">Antal dagar</param>
        /// <returns>Array med datum</returns>
        private Kalender[] Dates(DateTime start,int lenght)
        {
            // Each entry defaults to its real weekday; DayOfWeek counts Sunday as 0, which is
            // mapped to 7, so Monday=1 and Sunday=7 match DayType.
            var dates = new Kalender[lenght];
            var first = start;
            for (int i = 0; i < lenght; i++)
            {
                dates[i] = new Kalender();
                dates[i].fltDatum = first.Date;
                dates[i].fltDagTyp = (byte)(first.DayOfWeek == 0 ? 7 : (byte)first.DayOfWeek);
                first = first.AddDays(1);
            }
            return dates;
        }

        /// <summary>
        /// Spara data i databasen.
        /// </summary>
        private void SubmitData() {

            try{
                if (kalender == null) return;

                using (var SqlSys = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    // Centrals of the two CE controller types for the current estate; each gets an
                    // output row per calendar entry.
                    var centrals = SqlSys.tblCEs.Where(c => (c.fltTyp == (int)ControllerType.CEEntre || c.fltTyp == (int)ControllerType.CE) && c.fltFastighet == ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id).ToArray();
                    // Every entry in the loaded range is sent to the centrals, not only those with
                    // Update set.
                    foreach (var kal in kalender)
                    {
                        if (kal.Update)
                        {
                            //uppdatera posten i databasen
                            var date = SqlSys.tblKalenders.FirstOrDefault(k => k.id == kal.id);
                            if (date != null)
                            {
                                date.fltDagTyp = kal.fltDagTyp;
                                date.fltFunktion = kal.fltFunktion;
                                date.fltNote = kal.fltNote;
                            }
                            else
                            {//posten existerar inte, skapa en ny.
                                date = new ClassLibrary.db.tblKalender();
                                date.fltDatum = kal.fltDatum;
                                date.fltDagTyp = kal.fltDagTyp;
                                date.fltNote = kal.fltNote;
                                date.fltFunktion = kal.fltFunktion;
                                date.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;

                                SqlSys.tblKalenders.InsertOnSubmit(date);
                            }
                        }
                        // kolliId is passed as a string to every central's output row for this
                        // entry.
                        Guid kolliId = new Guid();
                        foreach (var central in centrals)
                        {
                            SqlSys.tblUtdatas.InsertOnSubmit(ClassLibraryClient.Output.Calendar(kal.GetTblKalender(), central.id,  kolliId.ToString()));
                        }
                    }
                    // All updates, inserts and output rows are submitted together; any exception
                    // is shown here and not rethrown, so buttonOk_Click still closes the form
                    // afterwards.
                    Data.Submit(SqlSys);
                }
            }
            catch (Exception exc){
                MessageBox.Show(exc.Message);
            }

        }
        /// <summary>
        /// Spara ändrade raders data i databasen.
        /// </summary>
        private void SaveChanged() {
            // Same table writes as SubmitData but without output rows and without a catch, so
            // errors reach the caller.
            if (kalender == null) return;

            using (var SqlSys = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {
                foreach (var kal in kalender)
                {
                    if (kal.Update)
                    {
                        //uppdatera posten i databasen
                        var date = SqlSys.tblKalenders.FirstOrDefault(k => k.id == kal.id);
                        if (date != null)
                        {
                            date.fltDagTyp = kal.fltDagTyp;
                            date.fltFunktion = kal.fltFunktion;
                            date.fltNote = kal.fltNote;
                        }
                        else
                        {//posten existerar inte, skapa en ny.
                            date = new ClassLibrary.db.tblKalender();
                            date.fltDatum = kal.fltDatum;
                            date.fltDagTyp = kal.fltDagTyp;
                            date.fltNote = kal.fltNote;
                            date.fltFunktion = kal.fltFunktion;
                            date.fltFastighet = ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id;

                            SqlSys.tblKalenders.InsertOnSubmit(date);
                        }
                    }
                }
                Data.Submit(SqlSys);
            }
        }

        #region buttonclick
        private void buttonShow_Click(object sender, EventArgs e) {
            // The filtered array holds the same Kalender objects, so edits made while filtered
            // still reach the full kalender array that is saved.
            dataGridViewCalendar.DataSource = kalender.Where(k => k.Changed || k.Update).ToArray();
            buttonShow.Visible = false;
            allaButton.Visible = true;
        }

        private void allaButton_Click(object sender, System.EventArgs e) {
            dataGridViewCalendar.DataSource = kalender;
            allaButton.Visible = false;
            buttonShow.Visible = true;
        }

        private void buttonOk_Click(object sender, EventArgs e) {
            try{
                // The operation is logged before the save, so it is logged even if saving then
                // fails.
                ClassLibraryClient.LogHandler.InsertOpLog((short)ClassLibrary.intVariables.opLoggTabell.KalenderForm);
                SubmitData();
                this.Close();
            }
            catch (Exception){
                MessageBox.Show("Problem med databas-anslutningen", "Fel");
            }
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Vald rad har ändrats
        /// </summary>
        private void dataGridViewCalendar_SelectionChanged(object sender, EventArgs e) {
            // SelectionChanged can fire with no selected row, for example while the data source is
            // replaced.
            if (dataGridViewCalendar.SelectedRows.Count == 0)
                return;
            var row = (Kalender)dataGridViewCalendar.SelectedRows[0].DataBoundItem;
            //välj dagtyp
            radioButtons[row.fltDagTyp - 1].Checked = true;
            // The label shows the date's real weekday, which can differ from the chosen day type.
            int day = (int)row.fltDatum.DayOfWeek;
            labelDay.Text = "Egentlig veckodag: " + Kalender.GetDayName(day == 0 ? 7 : day);

            textBoxNote.Text = row.fltNote;
            //välj start, stop
            if (row.fltFunktion == 2){
                checkBoxStart.Checked = false;
                checkBoxStop.Checked = true;
            }
            else if (row.fltFunktion == 1){
                checkBoxStart.Checked = true;
                checkBoxStop.Checked = false;
            }
            else{
                checkBoxStart.Checked = false;
                checkBoxStop.Checked = false;
            }
            //skydda tidigare datum
            if (row.fltDatum < DateTime.Now.AddDays(-1)){
                dagtypGroupBox.Enabled = false;
                groupBox1.Enabled = false;
                textBoxNote.Enabled = false;
            }
            else{
                dagtypGroupBox.Enabled = true;
                groupBox1.Enabled = true;
                textBoxNote.Enabled = true;
            }
        }

        /// <summary>
        /// Ny dagtyp har valts för vald rad
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e) {
            // Only a focused button counts as a user choice; programmatic Checked changes from
            // SelectionChanged are ignored.
            var rb = ((RadioButton)sender);
            if (rb.Focused)
            {
                if (dataGridViewCalendar.SelectedRows.Count > 0)
                {
                    var row = (Kalender)dataGridViewCalendar.SelectedRows[0].DataBoundItem;
                    // TabIndex + 1 gives the day type number, for example Helgdag with TabIndex 7
                    // gives 8.
                    row.fltDagTyp = (byte)(rb.TabIndex + 1);
                    row.Update = true;
                }
                // Refresh redraws DayName, and Select gives focus back to the grid.
                dataGridViewCalendar.Refresh();//visa dagnamn
                dataGridViewCalendar.Select();
            }
        }

        private void textBoxNote_TextChanged(object sender, EventArgs e) {
            // The Focused guard keeps the text set by SelectionChanged from being written back as
            // an edit.
            if (textBoxNote.Focused){
                if (dataGridViewCalendar.SelectedRows.Count > 0){
                    var row = (Kalender)dataGridViewCalendar.SelectedRows[0].DataBoundItem;
                    row.fltNote = textBoxNote.Text;
                    row.Update = true;
                }
                dataGridViewCalendar.Refresh();
            }
        }

        private void checkBoxStart_CheckedChanged(object sender, EventArgs e) {
            if (checkBoxStart.Focused){
                if (dataGridViewCalendar.SelectedRows.Count > 0){
                    var row = (Kalender)dataGridViewCalendar.SelectedRows[0].DataBoundItem;
                    // Start is stored as 1, or 0 when unchecked; the stop box is cleared without
                    // triggering its handler's write because it is not focused.
                    row.fltFunktion = (byte)(checkBoxStart.Checked ? 1 : 0);
                    row.Update = true;
                    checkBoxStop.Checked = false;
                }
            }
        }

        private void checkBoxStop_CheckedChanged(object sender, EventArgs e) {
            if (checkBoxStop.Focused){
                if (dataGridViewCalendar.SelectedRows.Count > 0){
                    var row = (Kalender)dataGridViewCalendar.SelectedRows[0].DataBoundItem;
                    // Stop is stored as 2, or 0 when unchecked; the start box is cleared in the
                    // same way as in the start handler.
                    row.fltFunktion = (byte)(checkBoxStop.Checked ? 2 : 0);
                    row.Update = true;
                    checkBoxStart.Checked = false;
                }
            }	
        }

        /// <summary>
        /// Filterdatum har ändrats.
        /// </summary>   
        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Flagged edits are saved before SetData rebuilds the array, because the rebuild drops
            // every in-memory entry.
            SaveChanged();
            SetData();
            buttonShow.Visible = false;
            allaButton.Visible = true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only when called from Dispose() rather than a
            // finalizer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(KalenderForm));
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonShow = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxStop = new System.Windows.Forms.CheckBox();
            this.checkBoxStart = new System.Windows.Forms.CheckBox();
            this.textBoxNote = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dagtypGroupBox = new System.Windows.Forms.GroupBox();
            this.radioButtonBda = new System.Windows.Forms.RadioButton();
            this.radioButtonCda = new System.Windows.Forms.RadioButton();
            this.radioButtonHel = new System.Windows.Forms.RadioButton();
            this.radioButtonSun = new System.Windows.Forms.RadioButton();
            this.radioButtonSat = new System.Windows.Forms.RadioButton();
            this.radioButtonFre = new System.Windows.Forms.RadioButton();
            this.radioButtonTor = new System.Windows.Forms.RadioButton();
            this.radioButtonOns = new System.Windows.Forms.RadioButton();
            this.radioButtonTis = new System.Windows.Forms.RadioButton();
            this.radioButtonMon = new System.Windows.Forms.RadioButton();
            this.labelDay = new System.Windows.Forms.Label();
            this.dataGridViewCalendar = new System.Windows.Forms.DataGridView();
            this.datumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dagtypColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteringColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.allaButton = new System.Windows.Forms.Button();
            this.groupBox_filter = new System.Windows.Forms.GroupBox();
            this.label_filterTo = new System.Windows.Forms.Label();
            this.dateTimePicker_filterFrom = new System.Windows.Forms.DateTimePicker();
            this.lbl_filterFrom = new System.Windows.Forms.Label();
            this.dateTimePicker_filterTo = new System.Windows.Forms.DateTimePicker();
            this.groupBox1.SuspendLayout();
            this.dagtypGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCalendar)).BeginInit();
            this.groupBox_filter.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(508, 537);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 15;
            this.buttonClose.Text = "Avbryt";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(432, 537);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(70, 22);
            this.buttonOk.TabIndex = 14;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonShow
            // 
            this.buttonShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonShow.Location = new System.Drawing.Point(391, 337);
            this.buttonShow.Name = "buttonShow";
            this.buttonShow.Size = new System.Drawing.Size(113, 22);
            this.buttonShow.TabIndex = 13;
            this.buttonShow.Text = "Visa endast ändrade";
            this.buttonShow.UseVisualStyleBackColor = false;
            this.buttonShow.Click += new System.EventHandler(this.buttonShow_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBoxStop);
            this.groupBox1.Controls.Add(this.checkBoxStart);
            this.groupBox1.Location = new System.Drawing.Point(391, 229);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(187, 48);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sommartid";
            // 
            // checkBoxStop
            // 
            this.checkBoxStop.AutoSize = true;
            this.checkBoxStop.Location = new System.Drawing.Point(97, 19);
            this.checkBoxStop.Name = "checkBoxStop";
            this.checkBoxStop.Size = new System.Drawing.Size(53, 17);
            this.checkBoxStop.TabIndex = 12;
            this.checkBoxStop.Text = "Slutar";
            this.checkBoxStop.UseVisualStyleBackColor = true;
            this.checkBoxStop.CheckedChanged += new System.EventHandler(this.checkBoxStop_CheckedChanged);
            // 
            // checkBoxStart
            // 
            this.checkBoxStart.AutoSize = true;
            this.checkBoxStart.Location = new System.Drawing.Point(11, 19);
            this.checkBoxStart.Name = "checkBoxStart";
            this.checkBoxStart.Size = new System.Drawing.Size(53, 17);
            this.checkBoxStart.TabIndex = 11;
            this.checkBoxStart.Text = "Börjar";
            this.checkBoxStart.UseVisualStyleBackColor = true;
            this.checkBoxStart.CheckedChanged += new System.EventHandler(this.checkBoxStart_CheckedChanged);
            // 
            // textBoxNote
            // 
            this.textBoxNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNote.Location = new System.Drawing.Point(391, 301);
            this.textBoxNote.Name = "textBoxNote";
            this.textBoxNote.Size = new System.Drawing.Size(187, 20);
            this.textBoxNote.TabIndex = 10;
            this.textBoxNote.TextChanged += new System.EventHandler(this.textBoxNote_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(388, 285);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Notering:";
            // 
            // dagtypGroupBox
            // 
            this.dagtypGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dagtypGroupBox.Controls.Add(this.radioButtonBda);
            this.dagtypGroupBox.Controls.Add(this.radioButtonCda);
            this.dagtypGroupBox.Controls.Add(this.radioButtonHel);
            this.dagtypGroupBox.Controls.Add(this.radioButtonSun);
            this.dagtypGroupBox.Controls.Add(this.radioButtonSat);
            this.dagtypGroupBox.Controls.Add(this.radioButtonFre);
            this.dagtypGroupBox.Controls.Add(this.radioButtonTor);
            this.dagtypGroupBox.Controls.Add(this.radioButtonOns);
            this.dagtypGroupBox.Controls.Add(this.radioButtonTis);
            this.dagtypGroupBox.Controls.Add(this.radioButtonMon);
            this.dagtypGroupBox.Controls.Add(this.labelDay);
            this.dagtypGroupBox.Location = new System.Drawing.Point(391, 12);
            this.dagtypGroupBox.Name = "dagtypGroupBox";
            this.dagtypGroupBox.Size = new System.Drawing.Size(187, 211);
            this.dagtypGroupBox.TabIndex = 0;
            this.dagtypGroupBox.TabStop = false;
            this.dagtypGroupBox.Text = "Dagtyp";
            // 
            // radioButtonBda
            // 
            this.radioButtonBda.AutoSize = true;
            this.radioButtonBda.Location = new System.Drawing.Point(97, 42);
            this.radioButtonBda.Name = "radioButtonBda";
            this.radioButtonBda.Size = new System.Drawing.Size(53, 17);
            this.radioButtonBda.TabIndex = 8;
            this.radioButtonBda.TabStop = true;
            this.radioButtonBda.Text = "B-dag";
            this.radioButtonBda.UseVisualStyleBackColor = true;
            this.radioButtonBda.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonCda
            // 
            this.radioButtonCda.AutoSize = true;
            this.radioButtonCda.Location = new System.Drawing.Point(97, 65);
            this.radioButtonCda.Name = "radioButtonCda";
            this.radioButtonCda.Size = new System.Drawing.Size(53, 17);
            this.radioButtonCda.TabIndex = 9;
            this.radioButtonCda.TabStop = true;
            this.radioButtonCda.Text = "C-dag";
            this.radioButtonCda.UseVisualStyleBackColor = true;
            this.radioButtonCda.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonHel
            // 
            this.radioButtonHel.AutoSize = true;
            this.radioButtonHel.Location = new System.Drawing.Point(97, 19);
            this.radioButtonHel.Name = "radioButtonHel";
            this.radioButtonHel.Size = new System.Drawing.Size(65, 17);
            this.radioButtonHel.TabIndex = 7;
            this.radioButtonHel.TabStop = true;
            this.radioButtonHel.Text = "Helgdag";
            this.radioButtonHel.UseVisualStyleBackColor = true;
            this.radioButtonHel.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonSun
            // 
            this.radioButtonSun.AutoSize = true;
            this.radioButtonSun.Location = new System.Drawing.Point(6, 157);
            this.radioButtonSun.Name = "radioButtonSun";
            this.radioButtonSun.Size = new System.Drawing.Size(62, 17);
            this.radioButtonSun.TabIndex = 6;
            this.radioButtonSun.TabStop = true;
            this.radioButtonSun.Text = "Söndag";
            this.radioButtonSun.UseVisualStyleBackColor = true;
            this.radioButtonSun.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonSat
            // 
            this.radioButtonSat.AutoSize = true;
            this.radioButtonSat.Location = new System.Drawing.Point(6, 134);
            this.radioButtonSat.Name = "radioButtonSat";
            this.radioButtonSat.Size = new System.Drawing.Size(58, 17);
            this.radioButtonSat.TabIndex = 5;
            this.radioButtonSat.TabStop = true;
            this.radioButtonSat.Text = "Lördag";
            this.radioButtonSat.UseVisualStyleBackColor = true;
            this.radioButtonSat.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonFre
            // 
            this.radioButtonFre.AutoSize = true;
            this.radioButtonFre.Location = new System.Drawing.Point(6, 111);
            this.radioButtonFre.Name = "radioButtonFre";
            this.radioButtonFre.Size = new System.Drawing.Size(58, 17);
            this.radioButtonFre.TabIndex = 4;
            this.radioButtonFre.TabStop = true;
            this.radioButtonFre.Text = "Fredag";
            this.radioButtonFre.UseVisualStyleBackColor = true;
            this.radioButtonFre.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonTor
            // 
            this.radioButtonTor.AutoSize = true;
            this.radioButtonTor.Location = new System.Drawing.Point(6, 88);
            this.radioButtonTor.Name = "radioButtonTor";
            this.radioButtonTor.Size = new System.Drawing.Size(64, 17);
            this.radioButtonTor.TabIndex = 3;
            this.radioButtonTor.TabStop = true;
            this.radioButtonTor.Text = "Torsdag";
            this.radioButtonTor.UseVisualStyleBackColor = true;
            this.radioButtonTor.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonOns
            // 
            this.radioButtonOns.AutoSize = true;
            this.radioButtonOns.Location = new System.Drawing.Point(6, 65);
            this.radioButtonOns.Name = "radioButtonOns";
            this.radioButtonOns.Size = new System.Drawing.Size(62, 17);
            this.radioButtonOns.TabIndex = 2;
            this.radioButtonOns.TabStop = true;
            this.radioButtonOns.Text = "Onsdag";
            this.radioButtonOns.UseVisualStyleBackColor = true;
            this.radioButtonOns.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonTis
            // 
            this.radioButtonTis.AutoSize = true;
            this.radioButtonTis.Location = new System.Drawing.Point(6, 42);
            this.radioButtonTis.Name = "radioButtonTis";
            this.radioButtonTis.Size = new System.Drawing.Size(57, 17);
            this.radioButtonTis.TabIndex = 1;
            this.radioButtonTis.TabStop = true;
            this.radioButtonTis.Text = "Tisdag";
            this.radioButtonTis.UseVisualStyleBackColor = true;
            this.radioButtonTis.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonMon
            // 
            this.radioButtonMon.AutoSize = true;
            this.radioButtonMon.Location = new System.Drawing.Point(6, 19);
            this.radioButtonMon.Name = "radioButtonMon";
            this.radioButtonMon.Size = new System.Drawing.Size(64, 17);
            this.radioButtonMon.TabIndex = 0;
            this.radioButtonMon.TabStop = true;
            this.radioButtonMon.Text = "Måndag";
            this.radioButtonMon.UseVisualStyleBackColor = true;
            this.radioButtonMon.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // labelDay
            // 
            this.labelDay.AutoSize = true;
            this.labelDay.Location = new System.Drawing.Point(6, 187);
            this.labelDay.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(99, 13);
            this.labelDay.TabIndex = 0;
            this.labelDay.Text = "Egentlig veckodag:";
            // 
            // dataGridViewCalendar
            // 
            this.dataGridViewCalendar.AllowUserToAddRows = false;
            this.dataGridViewCalendar.AllowUserToDeleteRows = false;
            this.dataGridViewCalendar.AllowUserToResizeRows = false;
            this.dataGridViewCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCalendar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCalendar.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCalendar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewCalendar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCalendar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datumColumn,
            this.dagtypColumn,
            this.noteringColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCalendar.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewCalendar.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewCalendar.Name = "dataGridViewCalendar";
            this.dataGridViewCalendar.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCalendar.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewCalendar.RowHeadersVisible = false;
            this.dataGridViewCalendar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewCalendar.Size = new System.Drawing.Size(370, 479);
            this.dataGridViewCalendar.StandardTab = true;
            this.dataGridViewCalendar.TabIndex = 0;
            this.dataGridViewCalendar.SelectionChanged += new System.EventHandler(this.dataGridViewCalendar_SelectionChanged);
            // 
            // datumColumn
            // 
            this.datumColumn.DataPropertyName = "fltDatum";
            this.datumColumn.FillWeight = 89.0083F;
            this.datumColumn.HeaderText = "Datum";
            this.datumColumn.MinimumWidth = 80;
            this.datumColumn.Name = "datumColumn";
            this.datumColumn.ReadOnly = true;
            // 
            // dagtypColumn
            // 
            this.dagtypColumn.DataPropertyName = "DayName";
            this.dagtypColumn.FillWeight = 95.27609F;
            this.dagtypColumn.HeaderText = "Dagtyp";
            this.dagtypColumn.MinimumWidth = 80;
            this.dagtypColumn.Name = "dagtypColumn";
            this.dagtypColumn.ReadOnly = true;
            this.dagtypColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // noteringColumn
            // 
            this.noteringColumn.DataPropertyName = "fltNote";
            this.noteringColumn.FillWeight = 134.4973F;
            this.noteringColumn.HeaderText = "Notering";
            this.noteringColumn.MinimumWidth = 175;
            this.noteringColumn.Name = "noteringColumn";
            this.noteringColumn.ReadOnly = true;
            this.noteringColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // allaButton
            // 
            this.allaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allaButton.Location = new System.Drawing.Point(391, 337);
            this.allaButton.Name = "allaButton";
            this.allaButton.Size = new System.Drawing.Size(113, 22);
            this.allaButton.TabIndex = 91;
            this.allaButton.Text = "Visa alla";
            this.allaButton.UseVisualStyleBackColor = false;
            this.allaButton.Visible = false;
            this.allaButton.Click += new System.EventHandler(this.allaButton_Click);
            // 
            // groupBox_filter
            // 
            this.groupBox_filter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox_filter.Controls.Add(this.label_filterTo);
            this.groupBox_filter.Controls.Add(this.dateTimePicker_filterFrom);
            this.groupBox_filter.Controls.Add(this.lbl_filterFrom);
            this.groupBox_filter.Controls.Add(this.dateTimePicker_filterTo);
            this.groupBox_filter.Location = new System.Drawing.Point(12, 497);
            this.groupBox_filter.Name = "groupBox_filter";
            this.groupBox_filter.Size = new System.Drawing.Size(372, 62);
            this.groupBox_filter.TabIndex = 96;
            this.groupBox_filter.TabStop = false;
            this.groupBox_filter.Text = "Filtrera";
            // 
            // label_filterTo
            // 
            this.label_filterTo.AutoSize = true;
            this.label_filterTo.Location = new System.Drawing.Point(189, 20);
            this.label_filterTo.Name = "label_filterTo";
            this.label_filterTo.Size = new System.Drawing.Size(23, 13);
            this.label_filterTo.TabIndex = 95;
            this.label_filterTo.Text = "Till:";
            // 
            // dateTimePicker_filterFrom
            // 
            this.dateTimePicker_filterFrom.Location = new System.Drawing.Point(9, 36);
            this.dateTimePicker_filterFrom.Name = "dateTimePicker_filterFrom";
            this.dateTimePicker_filterFrom.Size = new System.Drawing.Size(167, 20);
            this.dateTimePicker_filterFrom.TabIndex = 92;
            this.dateTimePicker_filterFrom.Value = new System.DateTime(2010, 8, 19, 16, 12, 10, 668);
            // 
            // lbl_filterFrom
            // 
            this.lbl_filterFrom.AutoSize = true;
            this.lbl_filterFrom.Location = new System.Drawing.Point(6, 20);
            this.lbl_filterFrom.Name = "lbl_filterFrom";
            this.lbl_filterFrom.Size = new System.Drawing.Size(31, 13);
            this.lbl_filterFrom.TabIndex = 94;
            this.lbl_filterFrom.Text = "Från:";
            // 
            // dateTimePicker_filterTo
            // 
            this.dateTimePicker_filterTo.Location = new System.Drawing.Point(191, 36);
            this.dateTimePicker_filterTo.Name = "dateTimePicker_filterTo";
            this.dateTimePicker_filterTo.Size = new System.Drawing.Size(167, 20);
            this.dateTimePicker_filterTo.TabIndex = 93;
            this.dateTimePicker_filterTo.Value = new System.DateTime(2011, 8, 19, 16, 12, 10, 670);
            // 
            // KalenderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 571);
            this.Controls.Add(this.groupBox_filter);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonShow);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBoxNote);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dagtypGroupBox);
            this.Controls.Add(this.dataGridViewCalendar);
            this.Controls.Add(this.allaButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "KalenderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Kalender";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.dagtypGroupBox.ResumeLayout(false);
            this.dagtypGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCalendar)).EndInit();
            this.groupBox_filter.ResumeLayout(false);
            this.groupBox_filter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
