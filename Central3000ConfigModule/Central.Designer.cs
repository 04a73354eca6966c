namespace Central3000ConfigModule
{
    partial class Central
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ladda_som_ej_aktiv_button = new System.Windows.Forms.Button();
            this.ladda_som_aktiv_button = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.buttonLoadAll = new System.Windows.Forms.Button();
            this.checkBoxSkarm = new System.Windows.Forms.CheckBox();
            this.checkBox_class4 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSpecial = new System.Windows.Forms.Button();
            this.buttonFran = new System.Windows.Forms.Button();
            this.buttonTill = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonSetTime = new System.Windows.Forms.Button();
            this.labelTid = new System.Windows.Forms.Label();
            this.buttonGetTime = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.vredTimer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ladda_som_ej_aktiv_button);
            this.groupBox1.Controls.Add(this.ladda_som_aktiv_button);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxPort);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxIP);
            this.groupBox1.Controls.Add(this.buttonLoadAll);
            this.groupBox1.Controls.Add(this.checkBoxSkarm);
            this.groupBox1.Controls.Add(this.checkBox_class4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(269, 500);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Central";
            // 
            // ladda_som_ej_aktiv_button
            // 
            this.ladda_som_ej_aktiv_button.Location = new System.Drawing.Point(117, 72);
            this.ladda_som_ej_aktiv_button.Name = "ladda_som_ej_aktiv_button";
            this.ladda_som_ej_aktiv_button.Size = new System.Drawing.Size(118, 23);
            this.ladda_som_ej_aktiv_button.TabIndex = 19;
            this.ladda_som_ej_aktiv_button.Text = "Ladda som ej aktiv";
            this.ladda_som_ej_aktiv_button.UseVisualStyleBackColor = true;
            this.ladda_som_ej_aktiv_button.Click += new System.EventHandler(this.ladda_som_ej_aktiv_button_Click);
            // 
            // ladda_som_aktiv_button
            // 
            this.ladda_som_aktiv_button.Location = new System.Drawing.Point(10, 73);
            this.ladda_som_aktiv_button.Name = "ladda_som_aktiv_button";
            this.ladda_som_aktiv_button.Size = new System.Drawing.Size(100, 23);
            this.ladda_som_aktiv_button.TabIndex = 18;
            this.ladda_som_aktiv_button.Text = "Ladda som aktiv";
            this.ladda_som_aktiv_button.UseVisualStyleBackColor = true;
            this.ladda_som_aktiv_button.Click += new System.EventHandler(this.ladda_som_aktiv_button_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Port";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(197, 43);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(38, 20);
            this.textBoxPort.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "IP-adress";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(59, 43);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(100, 20);
            this.textBoxIP.TabIndex = 3;
            // 
            // buttonLoadAll
            // 
            this.buttonLoadAll.Location = new System.Drawing.Point(23, 471);
            this.buttonLoadAll.Name = "buttonLoadAll";
            this.buttonLoadAll.Size = new System.Drawing.Size(146, 23);
            this.buttonLoadAll.TabIndex = 14;
            this.buttonLoadAll.Text = "Ladda allt till denna enhet";
            this.buttonLoadAll.UseVisualStyleBackColor = true;
            this.buttonLoadAll.Click += new System.EventHandler(this.buttonLoadAll_Click);
            // 
            // checkBoxSkarm
            // 
            this.checkBoxSkarm.AutoSize = true;
            this.checkBoxSkarm.Location = new System.Drawing.Point(6, 150);
            this.checkBoxSkarm.Name = "checkBoxSkarm";
            this.checkBoxSkarm.Size = new System.Drawing.Size(56, 17);
            this.checkBoxSkarm.TabIndex = 7;
            this.checkBoxSkarm.Text = "Skärm";
            this.checkBoxSkarm.UseVisualStyleBackColor = true;
            // 
            // checkBox_class4
            // 
            this.checkBox_class4.AutoSize = true;
            this.checkBox_class4.Location = new System.Drawing.Point(6, 127);
            this.checkBox_class4.Name = "checkBox_class4";
            this.checkBox_class4.Size = new System.Drawing.Size(60, 17);
            this.checkBox_class4.TabIndex = 6;
            this.checkBox_class4.Text = "Klass 4";
            this.checkBox_class4.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.buttonSpecial);
            this.groupBox3.Controls.Add(this.buttonFran);
            this.groupBox3.Controls.Add(this.buttonTill);
            this.groupBox3.Controls.Add(this.buttonReset);
            this.groupBox3.Location = new System.Drawing.Point(6, 175);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(132, 136);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Centralkommandon";
            // 
            // buttonSpecial
            // 
            this.buttonSpecial.Location = new System.Drawing.Point(29, 106);
            this.buttonSpecial.Name = "buttonSpecial";
            this.buttonSpecial.Size = new System.Drawing.Size(87, 23);
            this.buttonSpecial.TabIndex = 11;
            this.buttonSpecial.Text = "Special";
            this.buttonSpecial.UseVisualStyleBackColor = true;
            this.buttonSpecial.Click += new System.EventHandler(this.buttonSpecial_Click);
            // 
            // buttonFran
            // 
            this.buttonFran.Location = new System.Drawing.Point(29, 77);
            this.buttonFran.Name = "buttonFran";
            this.buttonFran.Size = new System.Drawing.Size(87, 23);
            this.buttonFran.TabIndex = 10;
            this.buttonFran.Text = "Från";
            this.buttonFran.UseVisualStyleBackColor = true;
            this.buttonFran.Click += new System.EventHandler(this.buttonFran_Click);
            // 
            // buttonTill
            // 
            this.buttonTill.Location = new System.Drawing.Point(29, 48);
            this.buttonTill.Name = "buttonTill";
            this.buttonTill.Size = new System.Drawing.Size(87, 23);
            this.buttonTill.TabIndex = 9;
            this.buttonTill.Text = "Till";
            this.buttonTill.UseVisualStyleBackColor = true;
            this.buttonTill.Click += new System.EventHandler(this.buttonTill_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(29, 19);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(87, 23);
            this.buttonReset.TabIndex = 8;
            this.buttonReset.Text = "Återställ";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.buttonSetTime);
            this.groupBox2.Controls.Add(this.labelTid);
            this.groupBox2.Controls.Add(this.buttonGetTime);
            this.groupBox2.Location = new System.Drawing.Point(6, 317);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(132, 129);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tid";
            // 
            // buttonSetTime
            // 
            this.buttonSetTime.Location = new System.Drawing.Point(31, 19);
            this.buttonSetTime.Name = "buttonSetTime";
            this.buttonSetTime.Size = new System.Drawing.Size(83, 23);
            this.buttonSetTime.TabIndex = 12;
            this.buttonSetTime.Text = "Ställ tid";
            this.buttonSetTime.UseVisualStyleBackColor = true;
            this.buttonSetTime.Click += new System.EventHandler(this.buttonSetTime_Click);
            // 
            // labelTid
            // 
            this.labelTid.AutoSize = true;
            this.labelTid.Location = new System.Drawing.Point(28, 78);
            this.labelTid.Name = "labelTid";
            this.labelTid.Size = new System.Drawing.Size(35, 13);
            this.labelTid.TabIndex = 9;
            this.labelTid.Text = "label3";
            this.labelTid.Visible = false;
            // 
            // buttonGetTime
            // 
            this.buttonGetTime.Location = new System.Drawing.Point(31, 52);
            this.buttonGetTime.Name = "buttonGetTime";
            this.buttonGetTime.Size = new System.Drawing.Size(83, 23);
            this.buttonGetTime.TabIndex = 13;
            this.buttonGetTime.Text = "Fråga tid";
            this.buttonGetTime.UseVisualStyleBackColor = true;
            this.buttonGetTime.Click += new System.EventHandler(this.buttonGetTime_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nummer";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(59, 17);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(38, 20);
            this.textBox2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 104);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(50, 17);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "Aktiv";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(103, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Namn";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(144, 17);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 2;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(185, 471);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 15;
            this.button1.Text = "Spara";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // vredTimer
            // 
            this.vredTimer.Interval = 1000;
            this.vredTimer.Tick += new System.EventHandler(this.vredTimer_Tick);
            // 
            // Central
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox1);
            this.Name = "Central";
            this.Size = new System.Drawing.Size(272, 508);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonGetTime;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label labelTid;
        private System.Windows.Forms.Button buttonSetTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button buttonFran;
        private System.Windows.Forms.Button buttonTill;
        private System.Windows.Forms.Button buttonSpecial;
        private System.Windows.Forms.CheckBox checkBox_class4;
        private System.Windows.Forms.CheckBox checkBoxSkarm;
        private System.Windows.Forms.Button buttonLoadAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Timer vredTimer;
        private System.Windows.Forms.Button ladda_som_ej_aktiv_button;
        private System.Windows.Forms.Button ladda_som_aktiv_button;
    }
}
