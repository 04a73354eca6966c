namespace Central3000ConfigModule
{
    partial class UCSettings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownIn = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownUt = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUt)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Antal ingångar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Antal utgångar";
            // 
            // numericUpDownIn
            // 
            this.numericUpDownIn.Location = new System.Drawing.Point(120, 14);
            this.numericUpDownIn.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownIn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIn.Name = "numericUpDownIn";
            this.numericUpDownIn.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownIn.TabIndex = 1;
            this.numericUpDownIn.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // numericUpDownUt
            // 
            this.numericUpDownUt.Location = new System.Drawing.Point(120, 40);
            this.numericUpDownUt.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.numericUpDownUt.Name = "numericUpDownUt";
            this.numericUpDownUt.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownUt.TabIndex = 3;
            this.numericUpDownUt.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(24, 76);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Avbryt";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(105, 76);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Lägg till";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // UCSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 112);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.numericUpDownUt);
            this.Controls.Add(this.numericUpDownIn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UCSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lägg till undercentral";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownIn;
        private System.Windows.Forms.NumericUpDown numericUpDownUt;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
    }
}
