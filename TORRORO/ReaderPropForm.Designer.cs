namespace TORRORO
{
    partial class ReaderPropForm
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
            this.labelNr = new System.Windows.Forms.Label();
            this.textBoxNr = new System.Windows.Forms.TextBox();
            this.labelCentral = new System.Windows.Forms.Label();
            this.textBoxCentral = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelOpenTime = new System.Windows.Forms.Label();
            this.numericUpDownOpenTime = new System.Windows.Forms.NumericUpDown();
            this.labelAlarmDelay = new System.Windows.Forms.Label();
            this.numericUpDownAlarmDelay = new System.Windows.Forms.NumericUpDown();
            this.labelAlarmWarning = new System.Windows.Forms.Label();
            this.numericUpDownAlarmWarning = new System.Windows.Forms.NumericUpDown();
            this.labelZone = new System.Windows.Forms.Label();
            this.numericUpDownZone = new System.Windows.Forms.NumericUpDown();
            this.labelPulse = new System.Windows.Forms.Label();
            this.numericUpDownPulse = new System.Windows.Forms.NumericUpDown();
            this.labelUnlock = new System.Windows.Forms.Label();
            this.comboBoxUnlock = new System.Windows.Forms.ComboBox();
            this.labelCardOnly = new System.Windows.Forms.Label();
            this.comboBoxCardOnly = new System.Windows.Forms.ComboBox();
            this.labelDoorAlarm = new System.Windows.Forms.Label();
            this.comboBoxDoorAlarm = new System.Windows.Forms.ComboBox();
            this.labelBlocked = new System.Windows.Forms.Label();
            this.comboBoxBlocked = new System.Windows.Forms.ComboBox();
            this.labelPushButton = new System.Windows.Forms.Label();
            this.comboBoxPushButton = new System.Windows.Forms.ComboBox();
            this.labelConference = new System.Windows.Forms.Label();
            this.comboBoxConference = new System.Windows.Forms.ComboBox();
            this.checkBoxDoorEnvironment = new System.Windows.Forms.CheckBox();
            this.checkBoxSenecta = new System.Windows.Forms.CheckBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpenTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulse)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNr
            // 
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(12, 15);
            this.labelNr.Name = "labelNr";
            this.labelNr.Text = "Nummer";
            // 
            // textBoxNr
            // 
            this.textBoxNr.Location = new System.Drawing.Point(200, 12);
            this.textBoxNr.Name = "textBoxNr";
            this.textBoxNr.Size = new System.Drawing.Size(80, 20);
            this.textBoxNr.TabIndex = 1;
            this.textBoxNr.ReadOnly = true;
            // 
            // labelCentral
            // 
            this.labelCentral.AutoSize = true;
            this.labelCentral.Location = new System.Drawing.Point(12, 41);
            this.labelCentral.Name = "labelCentral";
            this.labelCentral.Text = "Central";
            // 
            // textBoxCentral
            // 
            this.textBoxCentral.Location = new System.Drawing.Point(200, 38);
            this.textBoxCentral.Name = "textBoxCentral";
            this.textBoxCentral.Size = new System.Drawing.Size(200, 20);
            this.textBoxCentral.TabIndex = 2;
            this.textBoxCentral.ReadOnly = true;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 67);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Namn";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(200, 64);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 3;
            // 
            // labelOpenTime
            // 
            this.labelOpenTime.AutoSize = true;
            this.labelOpenTime.Location = new System.Drawing.Point(12, 93);
            this.labelOpenTime.Name = "labelOpenTime";
            this.labelOpenTime.Text = "Tid för öppen dörr (sek)";
            // 
            // numericUpDownOpenTime
            // 
            this.numericUpDownOpenTime.Location = new System.Drawing.Point(200, 90);
            this.numericUpDownOpenTime.Name = "numericUpDownOpenTime";
            this.numericUpDownOpenTime.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownOpenTime.TabIndex = 4;
            this.numericUpDownOpenTime.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelAlarmDelay
            // 
            this.labelAlarmDelay.AutoSize = true;
            this.labelAlarmDelay.Location = new System.Drawing.Point(12, 119);
            this.labelAlarmDelay.Name = "labelAlarmDelay";
            this.labelAlarmDelay.Text = "Dörrlarmsfördröjning (sek)";
            // 
            // numericUpDownAlarmDelay
            // 
            this.numericUpDownAlarmDelay.Location = new System.Drawing.Point(200, 116);
            this.numericUpDownAlarmDelay.Name = "numericUpDownAlarmDelay";
            this.numericUpDownAlarmDelay.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownAlarmDelay.TabIndex = 5;
            this.numericUpDownAlarmDelay.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelAlarmWarning
            // 
            this.labelAlarmWarning.AutoSize = true;
            this.labelAlarmWarning.Location = new System.Drawing.Point(12, 145);
            this.labelAlarmWarning.Name = "labelAlarmWarning";
            this.labelAlarmWarning.Text = "Dörrlarm, varningstid (sek)";
            // 
            // numericUpDownAlarmWarning
            // 
            this.numericUpDownAlarmWarning.Location = new System.Drawing.Point(200, 142);
            this.numericUpDownAlarmWarning.Name = "numericUpDownAlarmWarning";
            this.numericUpDownAlarmWarning.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownAlarmWarning.TabIndex = 6;
            this.numericUpDownAlarmWarning.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelZone
            // 
            this.labelZone.AutoSize = true;
            this.labelZone.Location = new System.Drawing.Point(12, 171);
            this.labelZone.Name = "labelZone";
            this.labelZone.Text = "Zon";
            // 
            // numericUpDownZone
            // 
            this.numericUpDownZone.Location = new System.Drawing.Point(200, 168);
            this.numericUpDownZone.Name = "numericUpDownZone";
            this.numericUpDownZone.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownZone.TabIndex = 7;
            this.numericUpDownZone.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelPulse
            // 
            this.labelPulse.AutoSize = true;
            this.labelPulse.Location = new System.Drawing.Point(12, 197);
            this.labelPulse.Name = "labelPulse";
            this.labelPulse.Text = "Larmpuls";
            // 
            // numericUpDownPulse
            // 
            this.numericUpDownPulse.Location = new System.Drawing.Point(200, 194);
            this.numericUpDownPulse.Name = "numericUpDownPulse";
            this.numericUpDownPulse.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPulse.TabIndex = 8;
            this.numericUpDownPulse.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelUnlock
            // 
            this.labelUnlock.AutoSize = true;
            this.labelUnlock.Location = new System.Drawing.Point(12, 223);
            this.labelUnlock.Name = "labelUnlock";
            this.labelUnlock.Text = "Upplåsningsschema";
            // 
            // comboBoxUnlock
            // 
            this.comboBoxUnlock.Location = new System.Drawing.Point(200, 220);
            this.comboBoxUnlock.Name = "comboBoxUnlock";
            this.comboBoxUnlock.Size = new System.Drawing.Size(200, 21);
            this.comboBoxUnlock.TabIndex = 9;
            this.comboBoxUnlock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnlock.FormattingEnabled = true;
            // 
            // labelCardOnly
            // 
            this.labelCardOnly.AutoSize = true;
            this.labelCardOnly.Location = new System.Drawing.Point(12, 249);
            this.labelCardOnly.Name = "labelCardOnly";
            this.labelCardOnly.Text = "Endast kort, schema";
            // 
            // comboBoxCardOnly
            // 
            this.comboBoxCardOnly.Location = new System.Drawing.Point(200, 246);
            this.comboBoxCardOnly.Name = "comboBoxCardOnly";
            this.comboBoxCardOnly.Size = new System.Drawing.Size(200, 21);
            this.comboBoxCardOnly.TabIndex = 10;
            this.comboBoxCardOnly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCardOnly.FormattingEnabled = true;
            // 
            // labelDoorAlarm
            // 
            this.labelDoorAlarm.AutoSize = true;
            this.labelDoorAlarm.Location = new System.Drawing.Point(12, 275);
            this.labelDoorAlarm.Name = "labelDoorAlarm";
            this.labelDoorAlarm.Text = "Dörrlarmsschema";
            // 
            // comboBoxDoorAlarm
            // 
            this.comboBoxDoorAlarm.Location = new System.Drawing.Point(200, 272);
            this.comboBoxDoorAlarm.Name = "comboBoxDoorAlarm";
            this.comboBoxDoorAlarm.Size = new System.Drawing.Size(200, 21);
            this.comboBoxDoorAlarm.TabIndex = 11;
            this.comboBoxDoorAlarm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDoorAlarm.FormattingEnabled = true;
            // 
            // labelBlocked
            // 
            this.labelBlocked.AutoSize = true;
            this.labelBlocked.Location = new System.Drawing.Point(12, 301);
            this.labelBlocked.Name = "labelBlocked";
            this.labelBlocked.Text = "Blockerad läsare, schema";
            // 
            // comboBoxBlocked
            // 
            this.comboBoxBlocked.Location = new System.Drawing.Point(200, 298);
            this.comboBoxBlocked.Name = "comboBoxBlocked";
            this.comboBoxBlocked.Size = new System.Drawing.Size(200, 21);
            this.comboBoxBlocked.TabIndex = 12;
            this.comboBoxBlocked.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBlocked.FormattingEnabled = true;
            // 
            // labelPushButton
            // 
            this.labelPushButton.AutoSize = true;
            this.labelPushButton.Location = new System.Drawing.Point(12, 327);
            this.labelPushButton.Name = "labelPushButton";
            this.labelPushButton.Text = "Tryckknappsschema";
            // 
            // comboBoxPushButton
            // 
            this.comboBoxPushButton.Location = new System.Drawing.Point(200, 324);
            this.comboBoxPushButton.Name = "comboBoxPushButton";
            this.comboBoxPushButton.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPushButton.TabIndex = 13;
            this.comboBoxPushButton.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPushButton.FormattingEnabled = true;
            // 
            // labelConference
            // 
            this.labelConference.AutoSize = true;
            this.labelConference.Location = new System.Drawing.Point(12, 353);
            this.labelConference.Name = "labelConference";
            this.labelConference.Text = "Konferensschema";
            // 
            // comboBoxConference
            // 
            this.comboBoxConference.Location = new System.Drawing.Point(200, 350);
            this.comboBoxConference.Name = "comboBoxConference";
            this.comboBoxConference.Size = new System.Drawing.Size(200, 21);
            this.comboBoxConference.TabIndex = 14;
            this.comboBoxConference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxConference.FormattingEnabled = true;
            // 
            // checkBoxDoorEnvironment
            // 
            this.checkBoxDoorEnvironment.AutoSize = true;
            this.checkBoxDoorEnvironment.Location = new System.Drawing.Point(200, 376);
            this.checkBoxDoorEnvironment.Name = "checkBoxDoorEnvironment";
            this.checkBoxDoorEnvironment.TabIndex = 15;
            this.checkBoxDoorEnvironment.Text = "Dörrmiljö aktiv";
            this.checkBoxDoorEnvironment.UseVisualStyleBackColor = true;
            // 
            // checkBoxSenecta
            // 
            this.checkBoxSenecta.AutoSize = true;
            this.checkBoxSenecta.Location = new System.Drawing.Point(200, 400);
            this.checkBoxSenecta.Name = "checkBoxSenecta";
            this.checkBoxSenecta.TabIndex = 16;
            this.checkBoxSenecta.Text = "Senecta";
            this.checkBoxSenecta.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(244, 434);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 17;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(325, 434);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 18;
            this.buttonCancel.Text = "Avbryt";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // ReaderPropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(412, 469);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReaderPropForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Läsare";
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.checkBoxSenecta);
            this.Controls.Add(this.checkBoxDoorEnvironment);
            this.Controls.Add(this.comboBoxConference);
            this.Controls.Add(this.labelConference);
            this.Controls.Add(this.comboBoxPushButton);
            this.Controls.Add(this.labelPushButton);
            this.Controls.Add(this.comboBoxBlocked);
            this.Controls.Add(this.labelBlocked);
            this.Controls.Add(this.comboBoxDoorAlarm);
            this.Controls.Add(this.labelDoorAlarm);
            this.Controls.Add(this.comboBoxCardOnly);
            this.Controls.Add(this.labelCardOnly);
            this.Controls.Add(this.comboBoxUnlock);
            this.Controls.Add(this.labelUnlock);
            this.Controls.Add(this.numericUpDownPulse);
            this.Controls.Add(this.labelPulse);
            this.Controls.Add(this.numericUpDownZone);
            this.Controls.Add(this.labelZone);
            this.Controls.Add(this.numericUpDownAlarmWarning);
            this.Controls.Add(this.labelAlarmWarning);
            this.Controls.Add(this.numericUpDownAlarmDelay);
            this.Controls.Add(this.labelAlarmDelay);
            this.Controls.Add(this.numericUpDownOpenTime);
            this.Controls.Add(this.labelOpenTime);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxCentral);
            this.Controls.Add(this.labelCentral);
            this.Controls.Add(this.textBoxNr);
            this.Controls.Add(this.labelNr);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOpenTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.TextBox textBoxNr;
        private System.Windows.Forms.Label labelCentral;
        private System.Windows.Forms.TextBox textBoxCentral;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelOpenTime;
        private System.Windows.Forms.NumericUpDown numericUpDownOpenTime;
        private System.Windows.Forms.Label labelAlarmDelay;
        private System.Windows.Forms.NumericUpDown numericUpDownAlarmDelay;
        private System.Windows.Forms.Label labelAlarmWarning;
        private System.Windows.Forms.NumericUpDown numericUpDownAlarmWarning;
        private System.Windows.Forms.Label labelZone;
        private System.Windows.Forms.NumericUpDown numericUpDownZone;
        private System.Windows.Forms.Label labelPulse;
        private System.Windows.Forms.NumericUpDown numericUpDownPulse;
        private System.Windows.Forms.Label labelUnlock;
        private System.Windows.Forms.ComboBox comboBoxUnlock;
        private System.Windows.Forms.Label labelCardOnly;
        private System.Windows.Forms.ComboBox comboBoxCardOnly;
        private System.Windows.Forms.Label labelDoorAlarm;
        private System.Windows.Forms.ComboBox comboBoxDoorAlarm;
        private System.Windows.Forms.Label labelBlocked;
        private System.Windows.Forms.ComboBox comboBoxBlocked;
        private System.Windows.Forms.Label labelPushButton;
        private System.Windows.Forms.ComboBox comboBoxPushButton;
        private System.Windows.Forms.Label labelConference;
        private System.Windows.Forms.ComboBox comboBoxConference;
        private System.Windows.Forms.CheckBox checkBoxDoorEnvironment;
        private System.Windows.Forms.CheckBox checkBoxSenecta;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
