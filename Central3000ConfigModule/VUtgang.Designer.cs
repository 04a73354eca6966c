namespace Central3000ConfigModule
{
    partial class VUtgang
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
            this.groupBoxVUtgang = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.checkBoxAktiv = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxUtgang = new System.Windows.Forms.ComboBox();
            this.buttonLadda = new System.Windows.Forms.Button();
            this.buttonVUtgangSave = new System.Windows.Forms.Button();
            this.groupBoxVUtgang.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxVUtgang
            // 
            this.groupBoxVUtgang.Controls.Add(this.buttonVUtgangSave);
            this.groupBoxVUtgang.Controls.Add(this.buttonLadda);
            this.groupBoxVUtgang.Controls.Add(this.comboBoxUtgang);
            this.groupBoxVUtgang.Controls.Add(this.label2);
            this.groupBoxVUtgang.Controls.Add(this.checkBoxAktiv);
            this.groupBoxVUtgang.Controls.Add(this.textBoxNamn);
            this.groupBoxVUtgang.Controls.Add(this.label1);
            this.groupBoxVUtgang.Location = new System.Drawing.Point(3, 3);
            this.groupBoxVUtgang.Name = "groupBoxVUtgang";
            this.groupBoxVUtgang.Size = new System.Drawing.Size(269, 500);
            this.groupBoxVUtgang.TabIndex = 0;
            this.groupBoxVUtgang.TabStop = false;
            this.groupBoxVUtgang.Text = "Virtuell utgång";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Namn";
            // 
            // textBoxNamn
            // 
            this.textBoxNamn.Location = new System.Drawing.Point(136, 22);
            this.textBoxNamn.Name = "textBoxNamn";
            this.textBoxNamn.Size = new System.Drawing.Size(130, 20);
            this.textBoxNamn.TabIndex = 1;
            this.textBoxNamn.DoubleClick += new System.EventHandler(this.textBoxNamn_DoubleClick);
            // 
            // checkBoxAktiv
            // 
            this.checkBoxAktiv.AutoSize = true;
            this.checkBoxAktiv.Location = new System.Drawing.Point(136, 48);
            this.checkBoxAktiv.Name = "checkBoxAktiv";
            this.checkBoxAktiv.Size = new System.Drawing.Size(56, 17);
            this.checkBoxAktiv.TabIndex = 2;
            this.checkBoxAktiv.Text = "Aktiv";
            this.checkBoxAktiv.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Följer utgång";
            // 
            // comboBoxUtgang
            // 
            this.comboBoxUtgang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUtgang.FormattingEnabled = true;
            this.comboBoxUtgang.Location = new System.Drawing.Point(136, 74);
            this.comboBoxUtgang.Name = "comboBoxUtgang";
            this.comboBoxUtgang.Size = new System.Drawing.Size(130, 21);
            this.comboBoxUtgang.TabIndex = 4;
            // 
            // buttonLadda
            // 
            this.buttonLadda.Location = new System.Drawing.Point(6, 471);
            this.buttonLadda.Name = "buttonLadda";
            this.buttonLadda.Size = new System.Drawing.Size(105, 23);
            this.buttonLadda.TabIndex = 5;
            this.buttonLadda.Text = "Spara och ladda ut";
            this.buttonLadda.UseVisualStyleBackColor = true;
            this.buttonLadda.Click += new System.EventHandler(this.buttonLadda_Click);
            // 
            // buttonVUtgangSave
            // 
            this.buttonVUtgangSave.Location = new System.Drawing.Point(117, 471);
            this.buttonVUtgangSave.Name = "buttonVUtgangSave";
            this.buttonVUtgangSave.Size = new System.Drawing.Size(75, 23);
            this.buttonVUtgangSave.TabIndex = 6;
            this.buttonVUtgangSave.Text = "Spara";
            this.buttonVUtgangSave.UseVisualStyleBackColor = true;
            this.buttonVUtgangSave.Click += new System.EventHandler(this.buttonVUtgangSave_Click);
            // 
            // VUtgang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBoxVUtgang);
            this.Name = "VUtgang";
            this.Size = new System.Drawing.Size(275, 506);
            this.groupBoxVUtgang.ResumeLayout(false);
            this.groupBoxVUtgang.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxVUtgang;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.CheckBox checkBoxAktiv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxUtgang;
        private System.Windows.Forms.Button buttonLadda;
        private System.Windows.Forms.Button buttonVUtgangSave;
    }
}
