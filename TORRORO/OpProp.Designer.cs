namespace TORRORO
{
    partial class OpProp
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBox_checkboxes = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBox_visistorSchedule = new System.Windows.Forms.CheckBox();
            this.checkBox_visistorAdministration = new System.Windows.Forms.CheckBox();
            this.checkBox_Log = new System.Windows.Forms.CheckBox();
            this.checkBox_Card = new System.Windows.Forms.CheckBox();
            this.checkBox_Schema = new System.Windows.Forms.CheckBox();
            this.checkBox_kortBeh = new System.Windows.Forms.CheckBox();
            this.checkBox_Reader = new System.Windows.Forms.CheckBox();
            this.checkBox_Op = new System.Windows.Forms.CheckBox();
            this.checkBox_almerix = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_newPwd = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxPass2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxPass1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkedListBoxDelsys = new System.Windows.Forms.CheckedListBox();
            this.groupBox_checkboxes.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(456, 369);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 15;
            this.buttonClose.Text = "Avbryt";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Visible = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(380, 369);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(70, 22);
            this.buttonOk.TabIndex = 14;
            this.buttonOk.Text = "Redigera";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // groupBox_checkboxes
            // 
            this.groupBox_checkboxes.AutoSize = true;
            this.groupBox_checkboxes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_checkboxes.Controls.Add(this.flowLayoutPanel1);
            this.groupBox_checkboxes.Location = new System.Drawing.Point(12, 144);
            this.groupBox_checkboxes.Name = "groupBox_checkboxes";
            this.groupBox_checkboxes.Size = new System.Drawing.Size(253, 249);
            this.groupBox_checkboxes.TabIndex = 0;
            this.groupBox_checkboxes.TabStop = false;
            this.groupBox_checkboxes.Text = "Behörighet";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.checkBox_visistorSchedule);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_visistorAdministration);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_Log);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_Card);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_Schema);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_kortBeh);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_Reader);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_Op);
            this.flowLayoutPanel1.Controls.Add(this.checkBox_almerix);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(238, 211);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // checkBox_visistorSchedule
            // 
            this.checkBox_visistorSchedule.AutoSize = true;
            this.checkBox_visistorSchedule.Location = new System.Drawing.Point(3, 3);
            this.checkBox_visistorSchedule.Name = "checkBox_visistorSchedule";
            this.checkBox_visistorSchedule.Size = new System.Drawing.Size(134, 17);
            this.checkBox_visistorSchedule.TabIndex = 5;
            this.checkBox_visistorSchedule.Tag = "256";
            this.checkBox_visistorSchedule.Text = "Besökshantering - web";
            this.checkBox_visistorSchedule.UseVisualStyleBackColor = true;
            this.checkBox_visistorSchedule.Visible = false;
            // 
            // checkBox_visistorAdministration
            // 
            this.checkBox_visistorAdministration.AutoSize = true;
            this.checkBox_visistorAdministration.Location = new System.Drawing.Point(3, 26);
            this.checkBox_visistorAdministration.Name = "checkBox_visistorAdministration";
            this.checkBox_visistorAdministration.Size = new System.Drawing.Size(128, 17);
            this.checkBox_visistorAdministration.TabIndex = 6;
            this.checkBox_visistorAdministration.Tag = "128";
            this.checkBox_visistorAdministration.Text = "Besöks administration";
            this.checkBox_visistorAdministration.UseVisualStyleBackColor = true;
            this.checkBox_visistorAdministration.Visible = false;
            this.checkBox_visistorAdministration.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Log
            // 
            this.checkBox_Log.AutoSize = true;
            this.checkBox_Log.Location = new System.Drawing.Point(3, 49);
            this.checkBox_Log.Name = "checkBox_Log";
            this.checkBox_Log.Size = new System.Drawing.Size(132, 17);
            this.checkBox_Log.TabIndex = 7;
            this.checkBox_Log.Tag = "64";
            this.checkBox_Log.Text = "Granska händelselogg";
            this.checkBox_Log.UseVisualStyleBackColor = true;
            this.checkBox_Log.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Card
            // 
            this.checkBox_Card.AutoSize = true;
            this.checkBox_Card.Location = new System.Drawing.Point(3, 72);
            this.checkBox_Card.Name = "checkBox_Card";
            this.checkBox_Card.Size = new System.Drawing.Size(104, 17);
            this.checkBox_Card.TabIndex = 8;
            this.checkBox_Card.Tag = "32";
            this.checkBox_Card.Text = "Administrera kort";
            this.checkBox_Card.UseVisualStyleBackColor = true;
            this.checkBox_Card.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Schema
            // 
            this.checkBox_Schema.AutoSize = true;
            this.checkBox_Schema.Location = new System.Drawing.Point(3, 95);
            this.checkBox_Schema.Name = "checkBox_Schema";
            this.checkBox_Schema.Size = new System.Drawing.Size(151, 17);
            this.checkBox_Schema.TabIndex = 9;
            this.checkBox_Schema.Tag = "16";
            this.checkBox_Schema.Text = "Administrera scheman / tid";
            this.checkBox_Schema.UseVisualStyleBackColor = true;
            this.checkBox_Schema.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_kortBeh
            // 
            this.checkBox_kortBeh.AutoSize = true;
            this.checkBox_kortBeh.Location = new System.Drawing.Point(3, 118);
            this.checkBox_kortBeh.Name = "checkBox_kortBeh";
            this.checkBox_kortBeh.Size = new System.Drawing.Size(160, 17);
            this.checkBox_kortBeh.TabIndex = 10;
            this.checkBox_kortBeh.Tag = "8";
            this.checkBox_kortBeh.Text = "Administera kortbehörigheter";
            this.checkBox_kortBeh.UseVisualStyleBackColor = true;
            this.checkBox_kortBeh.Visible = false;
            this.checkBox_kortBeh.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Reader
            // 
            this.checkBox_Reader.AutoSize = true;
            this.checkBox_Reader.Location = new System.Drawing.Point(3, 141);
            this.checkBox_Reader.Name = "checkBox_Reader";
            this.checkBox_Reader.Size = new System.Drawing.Size(202, 17);
            this.checkBox_Reader.TabIndex = 11;
            this.checkBox_Reader.Tag = "4";
            this.checkBox_Reader.Text = "Administrera läsare / zoner / fastighet";
            this.checkBox_Reader.UseVisualStyleBackColor = true;
            this.checkBox_Reader.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_Op
            // 
            this.checkBox_Op.AutoSize = true;
            this.checkBox_Op.Location = new System.Drawing.Point(3, 164);
            this.checkBox_Op.Name = "checkBox_Op";
            this.checkBox_Op.Size = new System.Drawing.Size(220, 17);
            this.checkBox_Op.TabIndex = 12;
            this.checkBox_Op.Tag = "2";
            this.checkBox_Op.Text = "Administrera operatörer / systemunderhåll";
            this.checkBox_Op.UseVisualStyleBackColor = true;
            this.checkBox_Op.CheckedChanged += new System.EventHandler(this.checkBox_Op_CheckedChanged);
            // 
            // checkBox_almerix
            // 
            this.checkBox_almerix.AutoSize = true;
            this.checkBox_almerix.Location = new System.Drawing.Point(3, 187);
            this.checkBox_almerix.Name = "checkBox_almerix";
            this.checkBox_almerix.Size = new System.Drawing.Size(66, 17);
            this.checkBox_almerix.TabIndex = 13;
            this.checkBox_almerix.Tag = "1";
            this.checkBox_almerix.Text = "Almerix";
            this.checkBox_almerix.UseVisualStyleBackColor = true;
            this.checkBox_almerix.Visible = false;
            this.checkBox_almerix.CheckedChanged += new System.EventHandler(this.checkBox_it_CheckStateChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_newPwd);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxPass2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxPass1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBoxUser);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(253, 128);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Inloggning";
            // 
            // checkBox_newPwd
            // 
            this.checkBox_newPwd.AutoSize = true;
            this.checkBox_newPwd.Enabled = false;
            this.checkBox_newPwd.Location = new System.Drawing.Point(9, 58);
            this.checkBox_newPwd.Name = "checkBox_newPwd";
            this.checkBox_newPwd.Size = new System.Drawing.Size(88, 17);
            this.checkBox_newPwd.TabIndex = 2;
            this.checkBox_newPwd.Text = "Nytt lösenord";
            this.checkBox_newPwd.UseVisualStyleBackColor = true;
            this.checkBox_newPwd.CheckedChanged += new System.EventHandler(this.checkBox_newPwd_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Verifiera lösenord";
            // 
            // textBoxPass2
            // 
            this.textBoxPass2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxPass2.Enabled = false;
            this.textBoxPass2.Location = new System.Drawing.Point(105, 101);
            this.textBoxPass2.Name = "textBoxPass2";
            this.textBoxPass2.Size = new System.Drawing.Size(142, 20);
            this.textBoxPass2.TabIndex = 4;
            this.textBoxPass2.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Lösenord";
            // 
            // textBoxPass1
            // 
            this.textBoxPass1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxPass1.Enabled = false;
            this.textBoxPass1.Location = new System.Drawing.Point(105, 75);
            this.textBoxPass1.Name = "textBoxPass1";
            this.textBoxPass1.Size = new System.Drawing.Size(142, 20);
            this.textBoxPass1.TabIndex = 3;
            this.textBoxPass1.UseSystemPasswordChar = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Användarnamn";
            // 
            // textBoxUser
            // 
            this.textBoxUser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.textBoxUser.Location = new System.Drawing.Point(105, 19);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.ReadOnly = true;
            this.textBoxUser.Size = new System.Drawing.Size(142, 20);
            this.textBoxUser.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(275, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Behörig till fastighet";
            // 
            // checkedListBoxDelsys
            // 
            this.checkedListBoxDelsys.Enabled = false;
            this.checkedListBoxDelsys.FormattingEnabled = true;
            this.checkedListBoxDelsys.Location = new System.Drawing.Point(278, 26);
            this.checkedListBoxDelsys.Name = "checkedListBoxDelsys";
            this.checkedListBoxDelsys.Size = new System.Drawing.Size(243, 289);
            this.checkedListBoxDelsys.TabIndex = 15;
            this.checkedListBoxDelsys.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxDelsys_ItemCheck);
            // 
            // OpProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkedListBoxDelsys);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBox_checkboxes);
            this.Controls.Add(this.groupBox1);
            this.Name = "OpProp";
            this.Size = new System.Drawing.Size(533, 400);
            this.groupBox_checkboxes.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBox_checkboxes;
        private System.Windows.Forms.CheckBox checkBox_Reader;
        private System.Windows.Forms.CheckBox checkBox_Schema;
        private System.Windows.Forms.CheckBox checkBox_Card;
        private System.Windows.Forms.CheckBox checkBox_Log;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxPass2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxPass1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkBox_Op;
        private System.Windows.Forms.CheckedListBox checkedListBoxDelsys;
        private System.Windows.Forms.CheckBox checkBox_kortBeh;
        private System.Windows.Forms.CheckBox checkBox_almerix;
        private System.Windows.Forms.CheckBox checkBox_visistorAdministration;
        private System.Windows.Forms.CheckBox checkBox_newPwd;
        private System.Windows.Forms.CheckBox checkBox_visistorSchedule;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
