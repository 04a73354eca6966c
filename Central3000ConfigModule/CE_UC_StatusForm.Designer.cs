namespace Central3000ConfigModule {
    partial class CE_UC_StatusForm {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.timerNormalCheck = new System.Windows.Forms.Timer(this.components);
            this.readFromDBTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(618, 579);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // timerNormalCheck
            // 
            this.timerNormalCheck.Enabled = true;
            this.timerNormalCheck.Interval = 900000;
            this.timerNormalCheck.Tick += new System.EventHandler(this.timerNormalCheck_Tick);
            // 
            // readFromDBTimer
            // 
            this.readFromDBTimer.Tick += new System.EventHandler(this.readFromDBTimer_Tick);
            // 
            // CE_UC_StatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 603);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "CE_UC_StatusForm";
            this.ShowIcon = false;
            this.Text = "Status CE/UC";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Timer timerNormalCheck;
        private System.Windows.Forms.Timer readFromDBTimer;


    }
}
