namespace TORRORO
{
    partial class PasswordForm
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
            this.labelInfo = new System.Windows.Forms.Label();
            this.labelOld = new System.Windows.Forms.Label();
            this.textBoxOld = new System.Windows.Forms.TextBox();
            this.labelNew1 = new System.Windows.Forms.Label();
            this.textBoxNew1 = new System.Windows.Forms.TextBox();
            this.labelNew2 = new System.Windows.Forms.Label();
            this.textBoxNew2 = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(288, 18);
            this.labelInfo.TabIndex = 0;
            this.labelInfo.Text = "Byt ditt lösenord.";
            // 
            // labelOld
            // 
            this.labelOld.AutoSize = true;
            this.labelOld.Location = new System.Drawing.Point(12, 39);
            this.labelOld.Name = "labelOld";
            this.labelOld.Size = new System.Drawing.Size(103, 13);
            this.labelOld.TabIndex = 1;
            this.labelOld.Text = "Nuvarande lösenord";
            // 
            // textBoxOld
            // 
            this.textBoxOld.Location = new System.Drawing.Point(135, 36);
            this.textBoxOld.Name = "textBoxOld";
            this.textBoxOld.PasswordChar = '*';
            this.textBoxOld.Size = new System.Drawing.Size(165, 20);
            this.textBoxOld.TabIndex = 2;
            // 
            // labelNew1
            // 
            this.labelNew1.AutoSize = true;
            this.labelNew1.Location = new System.Drawing.Point(12, 69);
            this.labelNew1.Name = "labelNew1";
            this.labelNew1.Size = new System.Drawing.Size(75, 13);
            this.labelNew1.TabIndex = 3;
            this.labelNew1.Text = "Nytt lösenord";
            // 
            // textBoxNew1
            // 
            this.textBoxNew1.Location = new System.Drawing.Point(135, 66);
            this.textBoxNew1.Name = "textBoxNew1";
            this.textBoxNew1.PasswordChar = '*';
            this.textBoxNew1.Size = new System.Drawing.Size(165, 20);
            this.textBoxNew1.TabIndex = 4;
            // 
            // labelNew2
            // 
            this.labelNew2.AutoSize = true;
            this.labelNew2.Location = new System.Drawing.Point(12, 99);
            this.labelNew2.Name = "labelNew2";
            this.labelNew2.Size = new System.Drawing.Size(98, 13);
            this.labelNew2.TabIndex = 5;
            this.labelNew2.Text = "Upprepa lösenord";
            // 
            // textBoxNew2
            // 
            this.textBoxNew2.Location = new System.Drawing.Point(135, 96);
            this.textBoxNew2.Name = "textBoxNew2";
            this.textBoxNew2.PasswordChar = '*';
            this.textBoxNew2.Size = new System.Drawing.Size(165, 20);
            this.textBoxNew2.TabIndex = 6;
            // 
            // labelMessage
            // 
            this.labelMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelMessage.Location = new System.Drawing.Point(12, 124);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(288, 18);
            this.labelMessage.TabIndex = 7;
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(144, 150);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 8;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(225, 150);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 9;
            this.buttonCancel.Text = "Avbryt";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // PasswordForm
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(312, 185);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.textBoxNew2);
            this.Controls.Add(this.labelNew2);
            this.Controls.Add(this.textBoxNew1);
            this.Controls.Add(this.labelNew1);
            this.Controls.Add(this.textBoxOld);
            this.Controls.Add(this.labelOld);
            this.Controls.Add(this.labelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Byt lösenord";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasswordForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelOld;
        private System.Windows.Forms.TextBox textBoxOld;
        private System.Windows.Forms.Label labelNew1;
        private System.Windows.Forms.TextBox textBoxNew1;
        private System.Windows.Forms.Label labelNew2;
        private System.Windows.Forms.TextBox textBoxNew2;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
    }
}
