namespace TORRORO
{
    partial class PersonForm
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
            this.dataGridViewPersoner = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltFNamn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltENamn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltFtg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabControlPerson = new System.Windows.Forms.TabControl();
            this.tabPagePerson = new System.Windows.Forms.TabPage();
            this.tabPageKort = new System.Windows.Forms.TabPage();
            this.dataGridViewKort = new System.Windows.Forms.DataGridView();
            this.kortNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kortFritext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kortGiltigtFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kortGiltigtTom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonAddCard = new System.Windows.Forms.Button();
            this.groupBoxNyttKort = new System.Windows.Forms.GroupBox();
            this.labelKortNr = new System.Windows.Forms.Label();
            this.textBoxKortNr = new System.Windows.Forms.TextBox();
            this.labelKod = new System.Windows.Forms.Label();
            this.textBoxKod = new System.Windows.Forms.TextBox();
            this.labelMall = new System.Windows.Forms.Label();
            this.comboBoxMall = new System.Windows.Forms.ComboBox();
            this.buttonSparaKort = new System.Windows.Forms.Button();
            this.tabPageOperator = new System.Windows.Forms.TabPage();
            this.buttonOperator = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPersoner)).BeginInit();
            this.tabControlPerson.SuspendLayout();
            this.tabPageKort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKort)).BeginInit();
            this.groupBoxNyttKort.SuspendLayout();
            this.tabPageOperator.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewPersoner
            // 
            this.dataGridViewPersoner.AllowUserToAddRows = false;
            this.dataGridViewPersoner.AllowUserToDeleteRows = false;
            this.dataGridViewPersoner.AllowUserToResizeRows = false;
            this.dataGridViewPersoner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewPersoner.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPersoner.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPersoner.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPersoner.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.fltFNamn,
            this.fltENamn,
            this.fltFtg});
            this.dataGridViewPersoner.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewPersoner.MultiSelect = false;
            this.dataGridViewPersoner.Name = "dataGridViewPersoner";
            this.dataGridViewPersoner.ReadOnly = true;
            this.dataGridViewPersoner.RowHeadersVisible = false;
            this.dataGridViewPersoner.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPersoner.Size = new System.Drawing.Size(320, 418);
            this.dataGridViewPersoner.StandardTab = true;
            this.dataGridViewPersoner.TabIndex = 0;
            this.dataGridViewPersoner.SelectionChanged += new System.EventHandler(this.dataGridViewPersoner_SelectionChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // fltFNamn
            // 
            this.fltFNamn.DataPropertyName = "fltFNamn";
            this.fltFNamn.HeaderText = "Förnamn";
            this.fltFNamn.Name = "fltFNamn";
            this.fltFNamn.ReadOnly = true;
            // 
            // fltENamn
            // 
            this.fltENamn.DataPropertyName = "fltENamn";
            this.fltENamn.HeaderText = "Efternamn";
            this.fltENamn.Name = "fltENamn";
            this.fltENamn.ReadOnly = true;
            // 
            // fltFtg
            // 
            this.fltFtg.DataPropertyName = "fltFtg";
            this.fltFtg.HeaderText = "Företag";
            this.fltFtg.Name = "fltFtg";
            this.fltFtg.ReadOnly = true;
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNew.Location = new System.Drawing.Point(12, 440);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(90, 22);
            this.buttonNew.TabIndex = 1;
            this.buttonNew.Text = "Ny person";
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDelete.Location = new System.Drawing.Point(108, 440);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 22);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Radera person";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(818, 440);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tabControlPerson
            // 
            this.tabControlPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPerson.Controls.Add(this.tabPagePerson);
            this.tabControlPerson.Controls.Add(this.tabPageKort);
            this.tabControlPerson.Controls.Add(this.tabPageOperator);
            this.tabControlPerson.Location = new System.Drawing.Point(340, 12);
            this.tabControlPerson.Name = "tabControlPerson";
            this.tabControlPerson.SelectedIndex = 0;
            this.tabControlPerson.Size = new System.Drawing.Size(548, 422);
            this.tabControlPerson.TabIndex = 3;
            // 
            // tabPagePerson
            // 
            this.tabPagePerson.Location = new System.Drawing.Point(4, 22);
            this.tabPagePerson.Name = "tabPagePerson";
            this.tabPagePerson.Size = new System.Drawing.Size(540, 396);
            this.tabPagePerson.TabIndex = 0;
            this.tabPagePerson.Text = "Personuppgifter";
            this.tabPagePerson.UseVisualStyleBackColor = true;
            // 
            // tabPageKort
            // 
            this.tabPageKort.Controls.Add(this.groupBoxNyttKort);
            this.tabPageKort.Controls.Add(this.buttonAddCard);
            this.tabPageKort.Controls.Add(this.dataGridViewKort);
            this.tabPageKort.Location = new System.Drawing.Point(4, 22);
            this.tabPageKort.Name = "tabPageKort";
            this.tabPageKort.Size = new System.Drawing.Size(540, 396);
            this.tabPageKort.TabIndex = 1;
            this.tabPageKort.Text = "Kort";
            this.tabPageKort.UseVisualStyleBackColor = true;
            // 
            // dataGridViewKort
            // 
            this.dataGridViewKort.AllowUserToAddRows = false;
            this.dataGridViewKort.AllowUserToDeleteRows = false;
            this.dataGridViewKort.AllowUserToResizeRows = false;
            this.dataGridViewKort.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewKort.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewKort.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKort.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kortNr,
            this.kortFritext,
            this.kortGiltigtFrom,
            this.kortGiltigtTom});
            this.dataGridViewKort.Location = new System.Drawing.Point(6, 6);
            this.dataGridViewKort.MultiSelect = false;
            this.dataGridViewKort.Name = "dataGridViewKort";
            this.dataGridViewKort.ReadOnly = true;
            this.dataGridViewKort.RowHeadersVisible = false;
            this.dataGridViewKort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKort.Size = new System.Drawing.Size(528, 220);
            this.dataGridViewKort.TabIndex = 0;
            // 
            // kortNr
            // 
            this.kortNr.DataPropertyName = "fltNr";
            this.kortNr.HeaderText = "Kortnummer";
            this.kortNr.Name = "kortNr";
            this.kortNr.ReadOnly = true;
            // 
            // kortFritext
            // 
            this.kortFritext.DataPropertyName = "fltFritext";
            this.kortFritext.HeaderText = "Fritext";
            this.kortFritext.Name = "kortFritext";
            this.kortFritext.ReadOnly = true;
            // 
            // kortGiltigtFrom
            // 
            this.kortGiltigtFrom.DataPropertyName = "fltGiltigtFrom";
            this.kortGiltigtFrom.HeaderText = "Giltigt från";
            this.kortGiltigtFrom.Name = "kortGiltigtFrom";
            this.kortGiltigtFrom.ReadOnly = true;
            // 
            // kortGiltigtTom
            // 
            this.kortGiltigtTom.DataPropertyName = "fltGiltigtTom";
            this.kortGiltigtTom.HeaderText = "Giltigt till";
            this.kortGiltigtTom.Name = "kortGiltigtTom";
            this.kortGiltigtTom.ReadOnly = true;
            // 
            // buttonAddCard
            // 
            this.buttonAddCard.Location = new System.Drawing.Point(6, 232);
            this.buttonAddCard.Name = "buttonAddCard";
            this.buttonAddCard.Size = new System.Drawing.Size(90, 22);
            this.buttonAddCard.TabIndex = 1;
            this.buttonAddCard.Text = "Lägg till kort";
            this.buttonAddCard.UseVisualStyleBackColor = false;
            this.buttonAddCard.Click += new System.EventHandler(this.buttonAddCard_Click);
            // 
            // groupBoxNyttKort
            // 
            this.groupBoxNyttKort.Controls.Add(this.labelKortNr);
            this.groupBoxNyttKort.Controls.Add(this.textBoxKortNr);
            this.groupBoxNyttKort.Controls.Add(this.labelKod);
            this.groupBoxNyttKort.Controls.Add(this.textBoxKod);
            this.groupBoxNyttKort.Controls.Add(this.labelMall);
            this.groupBoxNyttKort.Controls.Add(this.comboBoxMall);
            this.groupBoxNyttKort.Controls.Add(this.buttonSparaKort);
            this.groupBoxNyttKort.Enabled = false;
            this.groupBoxNyttKort.Location = new System.Drawing.Point(6, 262);
            this.groupBoxNyttKort.Name = "groupBoxNyttKort";
            this.groupBoxNyttKort.Size = new System.Drawing.Size(528, 76);
            this.groupBoxNyttKort.TabIndex = 2;
            this.groupBoxNyttKort.TabStop = false;
            this.groupBoxNyttKort.Text = "Nytt kort";
            // 
            // labelKortNr
            // 
            this.labelKortNr.AutoSize = true;
            this.labelKortNr.Location = new System.Drawing.Point(6, 20);
            this.labelKortNr.Name = "labelKortNr";
            this.labelKortNr.Size = new System.Drawing.Size(63, 13);
            this.labelKortNr.TabIndex = 0;
            this.labelKortNr.Text = "Kortnummer";
            // 
            // textBoxKortNr
            // 
            this.textBoxKortNr.Location = new System.Drawing.Point(9, 36);
            this.textBoxKortNr.MaxLength = 6;
            this.textBoxKortNr.Name = "textBoxKortNr";
            this.textBoxKortNr.Size = new System.Drawing.Size(100, 20);
            this.textBoxKortNr.TabIndex = 1;
            // 
            // labelKod
            // 
            this.labelKod.AutoSize = true;
            this.labelKod.Location = new System.Drawing.Point(118, 20);
            this.labelKod.Name = "labelKod";
            this.labelKod.Size = new System.Drawing.Size(26, 13);
            this.labelKod.TabIndex = 2;
            this.labelKod.Text = "Kod";
            // 
            // textBoxKod
            // 
            this.textBoxKod.Location = new System.Drawing.Point(121, 36);
            this.textBoxKod.MaxLength = 4;
            this.textBoxKod.Name = "textBoxKod";
            this.textBoxKod.Size = new System.Drawing.Size(60, 20);
            this.textBoxKod.TabIndex = 3;
            this.textBoxKod.UseSystemPasswordChar = true;
            // 
            // labelMall
            // 
            this.labelMall.AutoSize = true;
            this.labelMall.Location = new System.Drawing.Point(190, 20);
            this.labelMall.Name = "labelMall";
            this.labelMall.Size = new System.Drawing.Size(27, 13);
            this.labelMall.TabIndex = 4;
            this.labelMall.Text = "Mall";
            // 
            // comboBoxMall
            // 
            this.comboBoxMall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMall.FormattingEnabled = true;
            this.comboBoxMall.Location = new System.Drawing.Point(193, 36);
            this.comboBoxMall.Name = "comboBoxMall";
            this.comboBoxMall.Size = new System.Drawing.Size(200, 21);
            this.comboBoxMall.TabIndex = 5;
            // 
            // buttonSparaKort
            // 
            this.buttonSparaKort.Location = new System.Drawing.Point(432, 35);
            this.buttonSparaKort.Name = "buttonSparaKort";
            this.buttonSparaKort.Size = new System.Drawing.Size(90, 22);
            this.buttonSparaKort.TabIndex = 6;
            this.buttonSparaKort.Text = "Spara kort";
            this.buttonSparaKort.UseVisualStyleBackColor = false;
            this.buttonSparaKort.Click += new System.EventHandler(this.buttonSparaKort_Click);
            // 
            // tabPageOperator
            // 
            this.tabPageOperator.Controls.Add(this.buttonOperator);
            this.tabPageOperator.Location = new System.Drawing.Point(4, 22);
            this.tabPageOperator.Name = "tabPageOperator";
            this.tabPageOperator.Size = new System.Drawing.Size(540, 396);
            this.tabPageOperator.TabIndex = 2;
            this.tabPageOperator.Text = "Operatör";
            this.tabPageOperator.UseVisualStyleBackColor = true;
            // 
            // buttonOperator
            // 
            this.buttonOperator.Location = new System.Drawing.Point(6, 6);
            this.buttonOperator.Name = "buttonOperator";
            this.buttonOperator.Size = new System.Drawing.Size(110, 22);
            this.buttonOperator.TabIndex = 0;
            this.buttonOperator.Text = "Gör till operatör";
            this.buttonOperator.UseVisualStyleBackColor = false;
            this.buttonOperator.Click += new System.EventHandler(this.buttonOperator_Click);
            // 
            // PersonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 474);
            this.Controls.Add(this.tabControlPerson);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.dataGridViewPersoner);
            this.Name = "PersonForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Personer";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPersoner)).EndInit();
            this.tabControlPerson.ResumeLayout(false);
            this.tabPageKort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKort)).EndInit();
            this.groupBoxNyttKort.ResumeLayout(false);
            this.groupBoxNyttKort.PerformLayout();
            this.tabPageOperator.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewPersoner;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltFNamn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltENamn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltFtg;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.TabControl tabControlPerson;
        private System.Windows.Forms.TabPage tabPagePerson;
        private System.Windows.Forms.TabPage tabPageKort;
        private System.Windows.Forms.DataGridView dataGridViewKort;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortFritext;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortGiltigtFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortGiltigtTom;
        private System.Windows.Forms.Button buttonAddCard;
        private System.Windows.Forms.GroupBox groupBoxNyttKort;
        private System.Windows.Forms.Label labelKortNr;
        private System.Windows.Forms.TextBox textBoxKortNr;
        private System.Windows.Forms.Label labelKod;
        private System.Windows.Forms.TextBox textBoxKod;
        private System.Windows.Forms.Label labelMall;
        private System.Windows.Forms.ComboBox comboBoxMall;
        private System.Windows.Forms.Button buttonSparaKort;
        private System.Windows.Forms.TabPage tabPageOperator;
        private System.Windows.Forms.Button buttonOperator;
    }
}
