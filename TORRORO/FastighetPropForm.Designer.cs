namespace TORRORO
{
    partial class FastighetPropForm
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
            this.numericUpDownNr = new System.Windows.Forms.NumericUpDown();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelMaxCards = new System.Windows.Forms.Label();
            this.numericUpDownMaxCards = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMifare = new System.Windows.Forms.CheckBox();
            this.labelLogDays = new System.Windows.Forms.Label();
            this.numericUpDownLogDays = new System.Windows.Forms.NumericUpDown();
            this.labelPasswordDays = new System.Windows.Forms.Label();
            this.numericUpDownPasswordDays = new System.Windows.Forms.NumericUpDown();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPasswordDays)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNr
            // 
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(12, 15);
            this.labelNr.Name = "labelNr";
            this.labelNr.Text = "Nummer";
            // 
            // numericUpDownNr
            // 
            this.numericUpDownNr.Location = new System.Drawing.Point(195, 13);
            this.numericUpDownNr.Name = "numericUpDownNr";
            this.numericUpDownNr.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownNr.TabIndex = 1;
            this.numericUpDownNr.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 41);
            this.labelName.Name = "labelName";
            this.labelName.Text = "Namn";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(195, 38);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(180, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.MaxLength = 50;
            // 
            // labelMaxCards
            // 
            this.labelMaxCards.AutoSize = true;
            this.labelMaxCards.Location = new System.Drawing.Point(12, 67);
            this.labelMaxCards.Name = "labelMaxCards";
            this.labelMaxCards.Text = "Max antal kort";
            // 
            // numericUpDownMaxCards
            // 
            this.numericUpDownMaxCards.Location = new System.Drawing.Point(195, 65);
            this.numericUpDownMaxCards.Name = "numericUpDownMaxCards";
            this.numericUpDownMaxCards.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMaxCards.TabIndex = 3;
            this.numericUpDownMaxCards.Maximum = new decimal(new int[] {1000000, 0, 0, 0});
            // 
            // checkBoxMifare
            // 
            this.checkBoxMifare.AutoSize = true;
            this.checkBoxMifare.Location = new System.Drawing.Point(195, 91);
            this.checkBoxMifare.Name = "checkBoxMifare";
            this.checkBoxMifare.TabIndex = 4;
            this.checkBoxMifare.Text = "Mifare";
            this.checkBoxMifare.UseVisualStyleBackColor = true;
            // 
            // labelLogDays
            // 
            this.labelLogDays.AutoSize = true;
            this.labelLogDays.Location = new System.Drawing.Point(12, 119);
            this.labelLogDays.Name = "labelLogDays";
            this.labelLogDays.Text = "Spara logg (dagar, 0 = alltid)";
            // 
            // numericUpDownLogDays
            // 
            this.numericUpDownLogDays.Location = new System.Drawing.Point(195, 117);
            this.numericUpDownLogDays.Name = "numericUpDownLogDays";
            this.numericUpDownLogDays.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownLogDays.TabIndex = 5;
            this.numericUpDownLogDays.Maximum = new decimal(new int[] {36500, 0, 0, 0});
            // 
            // labelPasswordDays
            // 
            this.labelPasswordDays.AutoSize = true;
            this.labelPasswordDays.Location = new System.Drawing.Point(12, 145);
            this.labelPasswordDays.Name = "labelPasswordDays";
            this.labelPasswordDays.Text = "Byt lösenord (dagar, 0 = aldrig)";
            // 
            // numericUpDownPasswordDays
            // 
            this.numericUpDownPasswordDays.Location = new System.Drawing.Point(195, 143);
            this.numericUpDownPasswordDays.Name = "numericUpDownPasswordDays";
            this.numericUpDownPasswordDays.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownPasswordDays.TabIndex = 6;
            this.numericUpDownPasswordDays.Maximum = new decimal(new int[] {36500, 0, 0, 0});
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(219, 180);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 7;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(300, 180);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Avbryt";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FastighetPropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(387, 215);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FastighetPropForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fastighet";
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.numericUpDownPasswordDays);
            this.Controls.Add(this.labelPasswordDays);
            this.Controls.Add(this.numericUpDownLogDays);
            this.Controls.Add(this.labelLogDays);
            this.Controls.Add(this.checkBoxMifare);
            this.Controls.Add(this.numericUpDownMaxCards);
            this.Controls.Add(this.labelMaxCards);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.numericUpDownNr);
            this.Controls.Add(this.labelNr);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxCards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPasswordDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.NumericUpDown numericUpDownNr;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelMaxCards;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxCards;
        private System.Windows.Forms.CheckBox checkBoxMifare;
        private System.Windows.Forms.Label labelLogDays;
        private System.Windows.Forms.NumericUpDown numericUpDownLogDays;
        private System.Windows.Forms.Label labelPasswordDays;
        private System.Windows.Forms.NumericUpDown numericUpDownPasswordDays;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
