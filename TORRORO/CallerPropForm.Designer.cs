namespace TORRORO
{
    partial class CallerPropForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelIp = new System.Windows.Forms.Label();
            this.textBoxIp = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.labelFacilityId = new System.Windows.Forms.Label();
            this.textBoxFacilityId = new System.Windows.Forms.TextBox();
            this.labelType = new System.Windows.Forms.Label();
            this.numericUpDownType = new System.Windows.Forms.NumericUpDown();
            this.labelMode = new System.Windows.Forms.Label();
            this.numericUpDownMode = new System.Windows.Forms.NumericUpDown();
            this.labelTries = new System.Windows.Forms.Label();
            this.numericUpDownTries = new System.Windows.Forms.NumericUpDown();
            this.labelNumber1 = new System.Windows.Forms.Label();
            this.textBoxNumber1 = new System.Windows.Forms.TextBox();
            this.labelNumber2 = new System.Windows.Forms.Label();
            this.textBoxNumber2 = new System.Windows.Forms.TextBox();
            this.checkBoxActive = new System.Windows.Forms.CheckBox();
            this.labelCodes = new System.Windows.Forms.Label();
            this.dataGridViewCodes = new System.Windows.Forms.DataGridView();
            this.column_nbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_function = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_active = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCodes)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Namn";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(130, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(180, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.MaxLength = 50;
            // 
            // labelIp
            // 
            this.labelIp.AutoSize = true;
            this.labelIp.Location = new System.Drawing.Point(12, 41);
            this.labelIp.Name = "labelIp";
            this.labelIp.Text = "IP-adress";
            // 
            // textBoxIp
            // 
            this.textBoxIp.Location = new System.Drawing.Point(130, 38);
            this.textBoxIp.Name = "textBoxIp";
            this.textBoxIp.Size = new System.Drawing.Size(180, 20);
            this.textBoxIp.TabIndex = 2;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 67);
            this.labelPort.Name = "labelPort";
            this.labelPort.Text = "Port";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Location = new System.Drawing.Point(130, 64);
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPort.TabIndex = 3;
            this.numericUpDownPort.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            // 
            // labelFacilityId
            // 
            this.labelFacilityId.AutoSize = true;
            this.labelFacilityId.Location = new System.Drawing.Point(12, 93);
            this.labelFacilityId.Name = "labelFacilityId";
            this.labelFacilityId.Text = "Anläggnings-id";
            // 
            // textBoxFacilityId
            // 
            this.textBoxFacilityId.Location = new System.Drawing.Point(130, 90);
            this.textBoxFacilityId.Name = "textBoxFacilityId";
            this.textBoxFacilityId.Size = new System.Drawing.Size(180, 20);
            this.textBoxFacilityId.TabIndex = 4;
            this.textBoxFacilityId.MaxLength = 50;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(12, 119);
            this.labelType.Name = "labelType";
            this.labelType.Text = "Typ";
            // 
            // numericUpDownType
            // 
            this.numericUpDownType.Location = new System.Drawing.Point(130, 116);
            this.numericUpDownType.Name = "numericUpDownType";
            this.numericUpDownType.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownType.TabIndex = 5;
            this.numericUpDownType.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(12, 145);
            this.labelMode.Name = "labelMode";
            this.labelMode.Text = "Läge";
            // 
            // numericUpDownMode
            // 
            this.numericUpDownMode.Location = new System.Drawing.Point(130, 142);
            this.numericUpDownMode.Name = "numericUpDownMode";
            this.numericUpDownMode.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMode.TabIndex = 6;
            this.numericUpDownMode.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelTries
            // 
            this.labelTries.AutoSize = true;
            this.labelTries.Location = new System.Drawing.Point(12, 171);
            this.labelTries.Name = "labelTries";
            this.labelTries.Text = "Antal försök";
            // 
            // numericUpDownTries
            // 
            this.numericUpDownTries.Location = new System.Drawing.Point(130, 168);
            this.numericUpDownTries.Name = "numericUpDownTries";
            this.numericUpDownTries.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownTries.TabIndex = 7;
            this.numericUpDownTries.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelNumber1
            // 
            this.labelNumber1.AutoSize = true;
            this.labelNumber1.Location = new System.Drawing.Point(12, 197);
            this.labelNumber1.Name = "labelNumber1";
            this.labelNumber1.Text = "Telefonnummer 1";
            // 
            // textBoxNumber1
            // 
            this.textBoxNumber1.Location = new System.Drawing.Point(130, 194);
            this.textBoxNumber1.Name = "textBoxNumber1";
            this.textBoxNumber1.Size = new System.Drawing.Size(180, 20);
            this.textBoxNumber1.TabIndex = 8;
            this.textBoxNumber1.MaxLength = 50;
            // 
            // labelNumber2
            // 
            this.labelNumber2.AutoSize = true;
            this.labelNumber2.Location = new System.Drawing.Point(12, 223);
            this.labelNumber2.Name = "labelNumber2";
            this.labelNumber2.Text = "Telefonnummer 2";
            // 
            // textBoxNumber2
            // 
            this.textBoxNumber2.Location = new System.Drawing.Point(130, 220);
            this.textBoxNumber2.Name = "textBoxNumber2";
            this.textBoxNumber2.Size = new System.Drawing.Size(180, 20);
            this.textBoxNumber2.TabIndex = 9;
            this.textBoxNumber2.MaxLength = 50;
            // 
            // checkBoxActive
            // 
            this.checkBoxActive.AutoSize = true;
            this.checkBoxActive.Location = new System.Drawing.Point(130, 246);
            this.checkBoxActive.Name = "checkBoxActive";
            this.checkBoxActive.TabIndex = 10;
            this.checkBoxActive.Text = "Aktiv";
            this.checkBoxActive.UseVisualStyleBackColor = true;
            // 
            // labelCodes
            // 
            this.labelCodes.AutoSize = true;
            this.labelCodes.Location = new System.Drawing.Point(330, 12);
            this.labelCodes.Name = "labelCodes";
            this.labelCodes.Text = "Koder";
            // 
            // dataGridViewCodes
            // 
            this.dataGridViewCodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_nbr,
            this.column_code,
            this.column_description,
            this.column_function,
            this.column_active});
            this.dataGridViewCodes.Location = new System.Drawing.Point(330, 30);
            this.dataGridViewCodes.Name = "dataGridViewCodes";
            this.dataGridViewCodes.Size = new System.Drawing.Size(420, 244);
            this.dataGridViewCodes.TabIndex = 11;
            this.dataGridViewCodes.AllowUserToAddRows = false;
            this.dataGridViewCodes.AllowUserToDeleteRows = false;
            this.dataGridViewCodes.AllowUserToResizeRows = false;
            this.dataGridViewCodes.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCodes.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCodes.RowHeadersVisible = false;
            // 
            // column_nbr
            // 
            this.column_nbr.DataPropertyName = "fltNr";
            this.column_nbr.HeaderText = "Nr";
            this.column_nbr.Name = "column_nbr";
            this.column_nbr.ReadOnly = true;
            this.column_nbr.FillWeight = 30F;
            // 
            // column_code
            // 
            this.column_code.DataPropertyName = "fltKod";
            this.column_code.HeaderText = "Kod";
            this.column_code.Name = "column_code";
            this.column_code.FillWeight = 60F;
            // 
            // column_description
            // 
            this.column_description.DataPropertyName = "fltBeskrivning";
            this.column_description.HeaderText = "Beskrivning";
            this.column_description.Name = "column_description";
            this.column_description.FillWeight = 150F;
            // 
            // column_function
            // 
            this.column_function.DataPropertyName = "fltFunktion";
            this.column_function.HeaderText = "Funktion";
            this.column_function.Name = "column_function";
            this.column_function.FillWeight = 50F;
            // 
            // column_active
            // 
            this.column_active.DataPropertyName = "fltAktiv";
            this.column_active.HeaderText = "Aktiv";
            this.column_active.Name = "column_active";
            this.column_active.FillWeight = 40F;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(594, 278);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 12;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(675, 278);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.Text = "Avbryt";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // CallerPropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(762, 313);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CallerPropForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uppringare";
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.dataGridViewCodes);
            this.Controls.Add(this.labelCodes);
            this.Controls.Add(this.checkBoxActive);
            this.Controls.Add(this.textBoxNumber2);
            this.Controls.Add(this.labelNumber2);
            this.Controls.Add(this.textBoxNumber1);
            this.Controls.Add(this.labelNumber1);
            this.Controls.Add(this.numericUpDownTries);
            this.Controls.Add(this.labelTries);
            this.Controls.Add(this.numericUpDownMode);
            this.Controls.Add(this.labelMode);
            this.Controls.Add(this.numericUpDownType);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.textBoxFacilityId);
            this.Controls.Add(this.labelFacilityId);
            this.Controls.Add(this.numericUpDownPort);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.textBoxIp);
            this.Controls.Add(this.labelIp);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCodes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.TextBox textBoxIp;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Label labelFacilityId;
        private System.Windows.Forms.TextBox textBoxFacilityId;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.NumericUpDown numericUpDownType;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.NumericUpDown numericUpDownMode;
        private System.Windows.Forms.Label labelTries;
        private System.Windows.Forms.NumericUpDown numericUpDownTries;
        private System.Windows.Forms.Label labelNumber1;
        private System.Windows.Forms.TextBox textBoxNumber1;
        private System.Windows.Forms.Label labelNumber2;
        private System.Windows.Forms.TextBox textBoxNumber2;
        private System.Windows.Forms.CheckBox checkBoxActive;
        private System.Windows.Forms.Label labelCodes;
        private System.Windows.Forms.DataGridView dataGridViewCodes;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_nbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_description;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_function;
        private System.Windows.Forms.DataGridViewCheckBoxColumn column_active;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
