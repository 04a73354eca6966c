namespace Central3000ConfigModule {
    partial class CentralStatus {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.buttonAskVersion = new System.Windows.Forms.Button();
            this.labelSenast = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.Enabled = false;
            this.textBoxVersion.Location = new System.Drawing.Point(347, 3);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.Size = new System.Drawing.Size(60, 20);
            this.textBoxVersion.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(296, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Version:";
            // 
            // textBoxNamn
            // 
            this.textBoxNamn.Enabled = false;
            this.textBoxNamn.Location = new System.Drawing.Point(3, 3);
            this.textBoxNamn.Name = "textBoxNamn";
            this.textBoxNamn.Size = new System.Drawing.Size(100, 20);
            this.textBoxNamn.TabIndex = 3;
            // 
            // buttonAskVersion
            // 
            this.buttonAskVersion.Location = new System.Drawing.Point(413, 1);
            this.buttonAskVersion.Name = "buttonAskVersion";
            this.buttonAskVersion.Size = new System.Drawing.Size(107, 23);
            this.buttonAskVersion.TabIndex = 4;
            this.buttonAskVersion.Text = "Begär version";
            this.buttonAskVersion.UseVisualStyleBackColor = true;
            this.buttonAskVersion.Click += new System.EventHandler(this.buttonAskVersion_Click);
            // 
            // labelSenast
            // 
            this.labelSenast.AutoSize = true;
            this.labelSenast.Location = new System.Drawing.Point(131, 6);
            this.labelSenast.Name = "labelSenast";
            this.labelSenast.Size = new System.Drawing.Size(35, 13);
            this.labelSenast.TabIndex = 5;
            this.labelSenast.Text = "label1";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(527, 1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "Starta om";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CentralStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.labelSenast);
            this.Controls.Add(this.buttonAskVersion);
            this.Controls.Add(this.textBoxNamn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxVersion);
            this.Name = "CentralStatus";
            this.Size = new System.Drawing.Size(610, 26);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.Label labelSenast;
        public System.Windows.Forms.Button buttonAskVersion;
        private System.Windows.Forms.Button button1;


    }
}
