namespace TORRORO
{
    partial class SektionControl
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
            this.sektionLabel = new System.Windows.Forms.Label();
            this.offButton = new System.Windows.Forms.Button();
            this.onButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sektionLabel
            // 
            this.sektionLabel.AutoSize = true;
            this.sektionLabel.Location = new System.Drawing.Point(3, 5);
            this.sektionLabel.MaximumSize = new System.Drawing.Size(280, 14);
            this.sektionLabel.Name = "sektionLabel";
            this.sektionLabel.Size = new System.Drawing.Size(0, 13);
            this.sektionLabel.TabIndex = 0;
            // 
            // offButton
            // 
            this.offButton.Enabled = false;
            this.offButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offButton.Location = new System.Drawing.Point(344, 3);
            this.offButton.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.offButton.Name = "offButton";
            this.offButton.Size = new System.Drawing.Size(31, 17);
            this.offButton.TabIndex = 2;
            this.offButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.offButton.UseVisualStyleBackColor = true;
            this.offButton.Paint += new System.Windows.Forms.PaintEventHandler(this.button2_Paint);
            this.offButton.Click += new System.EventHandler(this.offButton_Click);
            // 
            // onButton
            // 
            this.onButton.BackColor = System.Drawing.SystemColors.Control;
            this.onButton.Enabled = false;
            this.onButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.onButton.Location = new System.Drawing.Point(313, 3);
            this.onButton.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.onButton.Name = "onButton";
            this.onButton.Size = new System.Drawing.Size(31, 17);
            this.onButton.TabIndex = 3;
            this.onButton.UseVisualStyleBackColor = false;
            this.onButton.Paint += new System.Windows.Forms.PaintEventHandler(this.button3_Paint);
            this.onButton.Click += new System.EventHandler(this.onButton_Click);
            // 
            // SektionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.onButton);
            this.Controls.Add(this.offButton);
            this.Controls.Add(this.sektionLabel);
            this.Name = "SektionControl";
            this.Size = new System.Drawing.Size(381, 25);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label sektionLabel;
        private System.Windows.Forms.Button offButton;
        private System.Windows.Forms.Button onButton;
    }
}
