namespace TORRORO
{
    partial class AutoTillkForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dataGridViewAutoTillk = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dagTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltTid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxAutoTillk = new System.Windows.Forms.GroupBox();
            this.labelNr = new System.Windows.Forms.Label();
            this.numericUpDownNr = new System.Windows.Forms.NumericUpDown();
            this.labelDagTyp = new System.Windows.Forms.Label();
            this.comboBoxDagTyp = new System.Windows.Forms.ComboBox();
            this.labelTid = new System.Windows.Forms.Label();
            this.textBoxTid = new System.Windows.Forms.TextBox();
            this.labelIntervall = new System.Windows.Forms.Label();
            this.numericUpDownIntervall = new System.Windows.Forms.NumericUpDown();
            this.labelOn = new System.Windows.Forms.Label();
            this.dateTimePickerOn = new System.Windows.Forms.DateTimePicker();
            this.labelOff = new System.Windows.Forms.Label();
            this.dateTimePickerOff = new System.Windows.Forms.DateTimePicker();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAutoTillk)).BeginInit();
            this.groupBoxAutoTillk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntervall)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewAutoTillk
            // 
            this.dataGridViewAutoTillk.AllowUserToAddRows = false;
            this.dataGridViewAutoTillk.AllowUserToDeleteRows = false;
            this.dataGridViewAutoTillk.AllowUserToResizeRows = false;
            this.dataGridViewAutoTillk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewAutoTillk.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewAutoTillk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewAutoTillk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.fltNr,
            this.dagTyp,
            this.fltTid});
            this.dataGridViewAutoTillk.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewAutoTillk.MultiSelect = false;
            this.dataGridViewAutoTillk.Name = "dataGridViewAutoTillk";
            this.dataGridViewAutoTillk.ReadOnly = true;
            this.dataGridViewAutoTillk.RowHeadersVisible = false;
            this.dataGridViewAutoTillk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewAutoTillk.Size = new System.Drawing.Size(280, 246);
            this.dataGridViewAutoTillk.StandardTab = true;
            this.dataGridViewAutoTillk.TabIndex = 0;
            this.dataGridViewAutoTillk.SelectionChanged += new System.EventHandler(this.dataGridViewAutoTillk_SelectionChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // fltNr
            // 
            this.fltNr.DataPropertyName = "fltNr";
            this.fltNr.HeaderText = "Nr";
            this.fltNr.Name = "fltNr";
            this.fltNr.ReadOnly = true;
            // 
            // dagTyp
            // 
            this.dagTyp.DataPropertyName = "DagTyp";
            this.dagTyp.HeaderText = "Dagtyp";
            this.dagTyp.Name = "dagTyp";
            this.dagTyp.ReadOnly = true;
            // 
            // fltTid
            // 
            this.fltTid.DataPropertyName = "fltTid";
            this.fltTid.HeaderText = "Tid";
            this.fltTid.Name = "fltTid";
            this.fltTid.ReadOnly = true;
            // 
            // groupBoxAutoTillk
            // 
            this.groupBoxAutoTillk.Controls.Add(this.labelNr);
            this.groupBoxAutoTillk.Controls.Add(this.numericUpDownNr);
            this.groupBoxAutoTillk.Controls.Add(this.labelDagTyp);
            this.groupBoxAutoTillk.Controls.Add(this.comboBoxDagTyp);
            this.groupBoxAutoTillk.Controls.Add(this.labelTid);
            this.groupBoxAutoTillk.Controls.Add(this.textBoxTid);
            this.groupBoxAutoTillk.Controls.Add(this.labelIntervall);
            this.groupBoxAutoTillk.Controls.Add(this.numericUpDownIntervall);
            this.groupBoxAutoTillk.Controls.Add(this.labelOn);
            this.groupBoxAutoTillk.Controls.Add(this.dateTimePickerOn);
            this.groupBoxAutoTillk.Controls.Add(this.labelOff);
            this.groupBoxAutoTillk.Controls.Add(this.dateTimePickerOff);
            this.groupBoxAutoTillk.Location = new System.Drawing.Point(302, 12);
            this.groupBoxAutoTillk.Name = "groupBoxAutoTillk";
            this.groupBoxAutoTillk.Size = new System.Drawing.Size(220, 246);
            this.groupBoxAutoTillk.TabIndex = 1;
            this.groupBoxAutoTillk.TabStop = false;
            this.groupBoxAutoTillk.Text = "Automatisk tillkoppling";
            // 
            // labelNr
            // 
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(6, 22);
            this.labelNr.Name = "labelNr";
            this.labelNr.TabIndex = 0;
            this.labelNr.Text = "Nr";
            // 
            // numericUpDownNr
            // 
            this.numericUpDownNr.Location = new System.Drawing.Point(110, 20);
            this.numericUpDownNr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownNr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNr.Name = "numericUpDownNr";
            this.numericUpDownNr.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownNr.TabIndex = 1;
            // 
            // labelDagTyp
            // 
            this.labelDagTyp.AutoSize = true;
            this.labelDagTyp.Location = new System.Drawing.Point(6, 52);
            this.labelDagTyp.Name = "labelDagTyp";
            this.labelDagTyp.TabIndex = 2;
            this.labelDagTyp.Text = "Dagtyp";
            // 
            // comboBoxDagTyp
            // 
            this.comboBoxDagTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDagTyp.FormattingEnabled = true;
            this.comboBoxDagTyp.Location = new System.Drawing.Point(110, 49);
            this.comboBoxDagTyp.Name = "comboBoxDagTyp";
            this.comboBoxDagTyp.Size = new System.Drawing.Size(100, 21);
            this.comboBoxDagTyp.TabIndex = 3;
            // 
            // labelTid
            // 
            this.labelTid.AutoSize = true;
            this.labelTid.Location = new System.Drawing.Point(6, 82);
            this.labelTid.Name = "labelTid";
            this.labelTid.TabIndex = 4;
            this.labelTid.Text = "Tid (TT:MM)";
            // 
            // textBoxTid
            // 
            this.textBoxTid.Location = new System.Drawing.Point(110, 79);
            this.textBoxTid.MaxLength = 5;
            this.textBoxTid.Name = "textBoxTid";
            this.textBoxTid.Size = new System.Drawing.Size(60, 20);
            this.textBoxTid.TabIndex = 5;
            // 
            // labelIntervall
            // 
            this.labelIntervall.AutoSize = true;
            this.labelIntervall.Location = new System.Drawing.Point(6, 112);
            this.labelIntervall.Name = "labelIntervall";
            this.labelIntervall.TabIndex = 6;
            this.labelIntervall.Text = "Intervall";
            // 
            // numericUpDownIntervall
            // 
            this.numericUpDownIntervall.Location = new System.Drawing.Point(110, 110);
            this.numericUpDownIntervall.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownIntervall.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownIntervall.Name = "numericUpDownIntervall";
            this.numericUpDownIntervall.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownIntervall.TabIndex = 7;
            // 
            // labelOn
            // 
            this.labelOn.AutoSize = true;
            this.labelOn.Location = new System.Drawing.Point(6, 142);
            this.labelOn.Name = "labelOn";
            this.labelOn.TabIndex = 8;
            this.labelOn.Text = "Tillkoppling";
            // 
            // dateTimePickerOn
            // 
            this.dateTimePickerOn.CustomFormat = "HH:mm";
            this.dateTimePickerOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerOn.Location = new System.Drawing.Point(110, 140);
            this.dateTimePickerOn.Name = "dateTimePickerOn";
            this.dateTimePickerOn.ShowCheckBox = true;
            this.dateTimePickerOn.ShowUpDown = true;
            this.dateTimePickerOn.Size = new System.Drawing.Size(90, 20);
            this.dateTimePickerOn.TabIndex = 9;
            // 
            // labelOff
            // 
            this.labelOff.AutoSize = true;
            this.labelOff.Location = new System.Drawing.Point(6, 172);
            this.labelOff.Name = "labelOff";
            this.labelOff.TabIndex = 10;
            this.labelOff.Text = "Frånkoppling";
            // 
            // dateTimePickerOff
            // 
            this.dateTimePickerOff.CustomFormat = "HH:mm";
            this.dateTimePickerOff.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerOff.Location = new System.Drawing.Point(110, 170);
            this.dateTimePickerOff.Name = "dateTimePickerOff";
            this.dateTimePickerOff.ShowCheckBox = true;
            this.dateTimePickerOff.ShowUpDown = true;
            this.dateTimePickerOff.Size = new System.Drawing.Size(90, 20);
            this.dateTimePickerOff.TabIndex = 11;
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(12, 270);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(70, 22);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "Ny";
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(88, 270);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(70, 22);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Radera";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(374, 270);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(70, 22);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Spara";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(452, 270);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AutoTillkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 304);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.groupBoxAutoTillk);
            this.Controls.Add(this.dataGridViewAutoTillk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AutoTillkForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Automatisk tillkoppling";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAutoTillk)).EndInit();
            this.groupBoxAutoTillk.ResumeLayout(false);
            this.groupBoxAutoTillk.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIntervall)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewAutoTillk;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dagTyp;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltTid;
        private System.Windows.Forms.GroupBox groupBoxAutoTillk;
        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.NumericUpDown numericUpDownNr;
        private System.Windows.Forms.Label labelDagTyp;
        private System.Windows.Forms.ComboBox comboBoxDagTyp;
        private System.Windows.Forms.Label labelTid;
        private System.Windows.Forms.TextBox textBoxTid;
        private System.Windows.Forms.Label labelIntervall;
        private System.Windows.Forms.NumericUpDown numericUpDownIntervall;
        private System.Windows.Forms.Label labelOn;
        private System.Windows.Forms.DateTimePicker dateTimePickerOn;
        private System.Windows.Forms.Label labelOff;
        private System.Windows.Forms.DateTimePicker dateTimePickerOff;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
