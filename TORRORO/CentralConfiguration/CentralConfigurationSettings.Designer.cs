namespace TORRORO.CentralConfiguration
{
    partial class CentralConfigurationSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox comboBox_zonCouplingTimeSec;
        private System.Windows.Forms.ComboBox comboBox_zonCouplingTimeMin;
        private System.Windows.Forms.Label lbl_zonCouplingTimeSek;
        private System.Windows.Forms.Label lbl_zonCouplingTimeMin;
        private System.Windows.Forms.Label lbl_zonConnectsAlsoTo;
        private System.Windows.Forms.TextBox txtBox_zonConnectsAlsoTo;
        private System.Windows.Forms.Label lbl_zonSuperiorTwo;
        private System.Windows.Forms.Label lbl_zonSuperiorOne;
        private System.Windows.Forms.TextBox txtBox_zonSuperiorOne;
        private System.Windows.Forms.Label lbl_zonAutoOnSchema;
        private System.Windows.Forms.TextBox txtBox_zonSuperiorTwo;
        private System.Windows.Forms.Label lbl_inputName;
        private System.Windows.Forms.Label lbl_inputZon;
        private System.Windows.Forms.Label lbl_inputResistance;
        private System.Windows.Forms.Label lbl_inputOutput;
        private System.Windows.Forms.Label lbl_inputType;
        private System.Windows.Forms.Label lbl_inputDelayInput;
        private System.Windows.Forms.Button btn_projectSettingsSave;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button btn_projectSettingsCancel;
        private System.Windows.Forms.TextBox txt_customerName;
        private System.Windows.Forms.Label lbl_customerName;
        private System.Windows.Forms.Label lbl_projectName;
        private System.Windows.Forms.TextBox txtBox_projectName;
        private System.Windows.Forms.GroupBox groupBox_inputSettings;
        private System.Windows.Forms.GroupBox groupBox_zonSettings;
        private System.Windows.Forms.TextBox txtBox_zonName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lbl_zonName;
        private System.Windows.Forms.Label lbl_zonCouplingTime;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtBox_zonConnectsAlsoFrom;
        private System.Windows.Forms.Label lbl_zonConnectsAlsoFrom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_callerSave;
        private System.Windows.Forms.Label lbl_secondaryNumber;
        private System.Windows.Forms.Label lbl_primaryNumber;
        private System.Windows.Forms.TextBox txtBox_callerPrimaryNumber;
        private System.Windows.Forms.TextBox txtBox_callerSecondaryNumber;
        private System.Windows.Forms.DataGridView dataGridView_callerCodes;
        private System.Windows.Forms.Button btn_callerCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn callerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn callerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn callerCode;
        private System.Windows.Forms.Label lbl_inputAlarmCode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtBox_inputName;
        private System.Windows.Forms.ComboBox comboBox_alarmCodes;
        private System.Windows.Forms.ComboBox comboBox_inputType;
        private System.Windows.Forms.TextBox txtBox_inputDelayInput;
        private System.Windows.Forms.Panel panel_inputSwitcher;
        private System.Windows.Forms.Panel panel_alarmPulse;
        private System.Windows.Forms.RadioButton radioButton_pulse;
        private System.Windows.Forms.RadioButton radioButton_latched;
        private System.Windows.Forms.TextBox txtBox_inputZon;
        private System.Windows.Forms.Panel panel_checkBoxes;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.TextBox txtBox_inputOpenTime;
        private System.Windows.Forms.RadioButton radioButton_4k7;
        private System.Windows.Forms.RadioButton radioButton_2k2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_outputSettingsLabels;
        private System.Windows.Forms.Label lbl_outputName;
        private System.Windows.Forms.Label lbl_function;
        private System.Windows.Forms.Label lbl_outputZon;
        private System.Windows.Forms.Label lbl_outputAutoTimereset;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_outputSettingsInputs;
        private System.Windows.Forms.TextBox txtBox_outputName;
        private System.Windows.Forms.ComboBox comboBox_function;
        private System.Windows.Forms.TextBox txtBox_outputZon;
        private System.Windows.Forms.TextBox txtBox_outputAutoTimereset;
        private System.Windows.Forms.GroupBox groupBox_outputSettings;
        private System.Windows.Forms.Label lbl_inputCam;
        private System.Windows.Forms.ComboBox comboBox_inputCams;
        private System.Windows.Forms.CheckBox checkBox_inputCam;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox_ifa;
        private System.Windows.Forms.CheckBox checkBox_pt;
        private System.Windows.Forms.CheckBox checkBox_fb;
        private System.Windows.Forms.RadioButton radioButton_off;
        private System.Windows.Forms.RadioButton radioButton_on;
        private System.Windows.Forms.GroupBox groupBox_inputClassicSettings;
        private System.Windows.Forms.TextBox txtBox_inputClassicName;
        private System.Windows.Forms.Label lbl_inputClassicName;
        private System.Windows.Forms.GroupBox groupBox_zonClassicSettings;
        private System.Windows.Forms.Label lbl_zonClassicName;
        private System.Windows.Forms.TextBox txtBox_zonClassicName;
        private System.Windows.Forms.RadioButton radioButtonInAktiv;
        private System.Windows.Forms.RadioButton radioButtonAktiv;
        private System.Windows.Forms.CheckBox checkBox_IT_classic;
        private System.Windows.Forms.CheckBox checkBox_IT;
        private System.Windows.Forms.ComboBox comboBox_zonClassicAutoOnSchema;
        private System.Windows.Forms.Label lbl_zonClassicAutoOnSchema;
        private System.Windows.Forms.ComboBox comboBox_zonAutoOnSchema;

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
            this.comboBox_zonCouplingTimeSec = new System.Windows.Forms.ComboBox();
            this.comboBox_zonCouplingTimeMin = new System.Windows.Forms.ComboBox();
            this.lbl_zonCouplingTimeSek = new System.Windows.Forms.Label();
            this.lbl_zonCouplingTimeMin = new System.Windows.Forms.Label();
            this.lbl_zonConnectsAlsoTo = new System.Windows.Forms.Label();
            this.txtBox_zonConnectsAlsoTo = new System.Windows.Forms.TextBox();
            this.lbl_zonSuperiorTwo = new System.Windows.Forms.Label();
            this.lbl_zonSuperiorOne = new System.Windows.Forms.Label();
            this.txtBox_zonSuperiorOne = new System.Windows.Forms.TextBox();
            this.lbl_zonAutoOnSchema = new System.Windows.Forms.Label();
            this.txtBox_zonSuperiorTwo = new System.Windows.Forms.TextBox();
            this.lbl_inputName = new System.Windows.Forms.Label();
            this.lbl_inputZon = new System.Windows.Forms.Label();
            this.lbl_inputResistance = new System.Windows.Forms.Label();
            this.lbl_inputOutput = new System.Windows.Forms.Label();
            this.lbl_inputType = new System.Windows.Forms.Label();
            this.lbl_inputDelayInput = new System.Windows.Forms.Label();
            this.btn_projectSettingsSave = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.btn_projectSettingsCancel = new System.Windows.Forms.Button();
            this.txt_customerName = new System.Windows.Forms.TextBox();
            this.lbl_customerName = new System.Windows.Forms.Label();
            this.lbl_projectName = new System.Windows.Forms.Label();
            this.txtBox_projectName = new System.Windows.Forms.TextBox();
            this.groupBox_inputSettings = new System.Windows.Forms.GroupBox();
            this.txtBox_inputOpenTime = new System.Windows.Forms.TextBox();
            this.lbl_inputCam = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBox_inputCams = new System.Windows.Forms.ComboBox();
            this.checkBox_inputCam = new System.Windows.Forms.CheckBox();
            this.radioButton_4k7 = new System.Windows.Forms.RadioButton();
            this.radioButton_2k2 = new System.Windows.Forms.RadioButton();
            this.txtBox_inputName = new System.Windows.Forms.TextBox();
            this.comboBox_alarmCodes = new System.Windows.Forms.ComboBox();
            this.comboBox_inputType = new System.Windows.Forms.ComboBox();
            this.txtBox_inputDelayInput = new System.Windows.Forms.TextBox();
            this.panel_inputSwitcher = new System.Windows.Forms.Panel();
            this.txtBox_inputZon = new System.Windows.Forms.TextBox();
            this.panel_alarmPulse = new System.Windows.Forms.Panel();
            this.radioButton_pulse = new System.Windows.Forms.RadioButton();
            this.radioButton_latched = new System.Windows.Forms.RadioButton();
            this.panel_checkBoxes = new System.Windows.Forms.Panel();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lbl_inputAlarmCode = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_zonSettings = new System.Windows.Forms.GroupBox();
            this.checkBox_IT = new System.Windows.Forms.CheckBox();
            this.checkBox_ifa = new System.Windows.Forms.CheckBox();
            this.radioButton_off = new System.Windows.Forms.RadioButton();
            this.checkBox_pt = new System.Windows.Forms.CheckBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.comboBox_zonAutoOnSchema = new System.Windows.Forms.ComboBox();
            this.txtBox_zonName = new System.Windows.Forms.TextBox();
            this.txtBox_zonConnectsAlsoFrom = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_on = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_zonName = new System.Windows.Forms.Label();
            this.lbl_zonCouplingTime = new System.Windows.Forms.Label();
            this.lbl_zonConnectsAlsoFrom = new System.Windows.Forms.Label();
            this.checkBox_fb = new System.Windows.Forms.CheckBox();
            this.btn_callerCancel = new System.Windows.Forms.Button();
            this.dataGridView_callerCodes = new System.Windows.Forms.DataGridView();
            this.callerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtBox_callerSecondaryNumber = new System.Windows.Forms.TextBox();
            this.lbl_secondaryNumber = new System.Windows.Forms.Label();
            this.lbl_primaryNumber = new System.Windows.Forms.Label();
            this.txtBox_callerPrimaryNumber = new System.Windows.Forms.TextBox();
            this.btn_callerSave = new System.Windows.Forms.Button();
            this.flowLayoutPanel_outputSettingsLabels = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_outputName = new System.Windows.Forms.Label();
            this.lbl_function = new System.Windows.Forms.Label();
            this.lbl_outputZon = new System.Windows.Forms.Label();
            this.lbl_outputAutoTimereset = new System.Windows.Forms.Label();
            this.flowLayoutPanel_outputSettingsInputs = new System.Windows.Forms.FlowLayoutPanel();
            this.txtBox_outputName = new System.Windows.Forms.TextBox();
            this.comboBox_function = new System.Windows.Forms.ComboBox();
            this.txtBox_outputZon = new System.Windows.Forms.TextBox();
            this.txtBox_outputAutoTimereset = new System.Windows.Forms.TextBox();
            this.groupBox_outputSettings = new System.Windows.Forms.GroupBox();
            this.groupBox_inputClassicSettings = new System.Windows.Forms.GroupBox();
            this.lbl_inputClassicName = new System.Windows.Forms.Label();
            this.txtBox_inputClassicName = new System.Windows.Forms.TextBox();
            this.groupBox_zonClassicSettings = new System.Windows.Forms.GroupBox();
            this.comboBox_zonClassicAutoOnSchema = new System.Windows.Forms.ComboBox();
            this.lbl_zonClassicAutoOnSchema = new System.Windows.Forms.Label();
            this.checkBox_IT_classic = new System.Windows.Forms.CheckBox();
            this.radioButtonInAktiv = new System.Windows.Forms.RadioButton();
            this.radioButtonAktiv = new System.Windows.Forms.RadioButton();
            this.lbl_zonClassicName = new System.Windows.Forms.Label();
            this.txtBox_zonClassicName = new System.Windows.Forms.TextBox();
            this.groupBox_inputSettings.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_inputSwitcher.SuspendLayout();
            this.panel_alarmPulse.SuspendLayout();
            this.panel_checkBoxes.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_zonSettings.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_callerCodes)).BeginInit();
            this.flowLayoutPanel_outputSettingsLabels.SuspendLayout();
            this.flowLayoutPanel_outputSettingsInputs.SuspendLayout();
            this.groupBox_outputSettings.SuspendLayout();
            this.groupBox_inputClassicSettings.SuspendLayout();
            this.groupBox_zonClassicSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox_zonCouplingTimeSec
            // 
            this.comboBox_zonCouplingTimeSec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_zonCouplingTimeSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_zonCouplingTimeSec.FormattingEnabled = true;
            this.comboBox_zonCouplingTimeSec.Items.AddRange(new object[] {
            "0",
            "20",
            "40"});
            this.comboBox_zonCouplingTimeSec.Location = new System.Drawing.Point(111, 5);
            this.comboBox_zonCouplingTimeSec.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_zonCouplingTimeSec.Name = "comboBox_zonCouplingTimeSec";
            this.comboBox_zonCouplingTimeSec.Size = new System.Drawing.Size(58, 24);
            this.comboBox_zonCouplingTimeSec.TabIndex = 1034;
            // 
            // comboBox_zonCouplingTimeMin
            // 
            this.comboBox_zonCouplingTimeMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_zonCouplingTimeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_zonCouplingTimeMin.FormattingEnabled = true;
            this.comboBox_zonCouplingTimeMin.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.comboBox_zonCouplingTimeMin.Location = new System.Drawing.Point(4, 5);
            this.comboBox_zonCouplingTimeMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.comboBox_zonCouplingTimeMin.Name = "comboBox_zonCouplingTimeMin";
            this.comboBox_zonCouplingTimeMin.Size = new System.Drawing.Size(58, 24);
            this.comboBox_zonCouplingTimeMin.TabIndex = 1033;
            // 
            // lbl_zonCouplingTimeSek
            // 
            this.lbl_zonCouplingTimeSek.AutoSize = true;
            this.lbl_zonCouplingTimeSek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonCouplingTimeSek.Location = new System.Drawing.Point(171, 12);
            this.lbl_zonCouplingTimeSek.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_zonCouplingTimeSek.Name = "lbl_zonCouplingTimeSek";
            this.lbl_zonCouplingTimeSek.Size = new System.Drawing.Size(30, 16);
            this.lbl_zonCouplingTimeSek.TabIndex = 1036;
            this.lbl_zonCouplingTimeSek.Text = "sek";
            // 
            // lbl_zonCouplingTimeMin
            // 
            this.lbl_zonCouplingTimeMin.AutoSize = true;
            this.lbl_zonCouplingTimeMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonCouplingTimeMin.Location = new System.Drawing.Point(70, 12);
            this.lbl_zonCouplingTimeMin.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_zonCouplingTimeMin.Name = "lbl_zonCouplingTimeMin";
            this.lbl_zonCouplingTimeMin.Size = new System.Drawing.Size(29, 16);
            this.lbl_zonCouplingTimeMin.TabIndex = 1035;
            this.lbl_zonCouplingTimeMin.Text = "min";
            // 
            // lbl_zonConnectsAlsoTo
            // 
            this.lbl_zonConnectsAlsoTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonConnectsAlsoTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonConnectsAlsoTo.Location = new System.Drawing.Point(5, 199);
            this.lbl_zonConnectsAlsoTo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.lbl_zonConnectsAlsoTo.Name = "lbl_zonConnectsAlsoTo";
            this.lbl_zonConnectsAlsoTo.Size = new System.Drawing.Size(142, 20);
            this.lbl_zonConnectsAlsoTo.TabIndex = 1030;
            this.lbl_zonConnectsAlsoTo.Text = "Tillkopplar även:";
            this.lbl_zonConnectsAlsoTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBox_zonConnectsAlsoTo
            // 
            this.txtBox_zonConnectsAlsoTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_zonConnectsAlsoTo.Location = new System.Drawing.Point(3, 197);
            this.txtBox_zonConnectsAlsoTo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.txtBox_zonConnectsAlsoTo.Name = "txtBox_zonConnectsAlsoTo";
            this.txtBox_zonConnectsAlsoTo.Size = new System.Drawing.Size(198, 26);
            this.txtBox_zonConnectsAlsoTo.TabIndex = 1029;
            this.txtBox_zonConnectsAlsoTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax255);
            // 
            // lbl_zonSuperiorTwo
            // 
            this.lbl_zonSuperiorTwo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonSuperiorTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonSuperiorTwo.Location = new System.Drawing.Point(5, 159);
            this.lbl_zonSuperiorTwo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.lbl_zonSuperiorTwo.Name = "lbl_zonSuperiorTwo";
            this.lbl_zonSuperiorTwo.Size = new System.Drawing.Size(142, 20);
            this.lbl_zonSuperiorTwo.TabIndex = 1027;
            this.lbl_zonSuperiorTwo.Text = "Överordnad 2:";
            this.lbl_zonSuperiorTwo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_zonSuperiorOne
            // 
            this.lbl_zonSuperiorOne.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonSuperiorOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonSuperiorOne.Location = new System.Drawing.Point(5, 121);
            this.lbl_zonSuperiorOne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 18);
            this.lbl_zonSuperiorOne.Name = "lbl_zonSuperiorOne";
            this.lbl_zonSuperiorOne.Size = new System.Drawing.Size(142, 20);
            this.lbl_zonSuperiorOne.TabIndex = 1026;
            this.lbl_zonSuperiorOne.Text = "Överordnad 1:";
            this.lbl_zonSuperiorOne.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBox_zonSuperiorOne
            // 
            this.txtBox_zonSuperiorOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_zonSuperiorOne.Location = new System.Drawing.Point(3, 119);
            this.txtBox_zonSuperiorOne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.txtBox_zonSuperiorOne.Name = "txtBox_zonSuperiorOne";
            this.txtBox_zonSuperiorOne.Size = new System.Drawing.Size(198, 26);
            this.txtBox_zonSuperiorOne.TabIndex = 1025;
            this.txtBox_zonSuperiorOne.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax255);
            // 
            // lbl_zonAutoOnSchema
            // 
            this.lbl_zonAutoOnSchema.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonAutoOnSchema.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonAutoOnSchema.Location = new System.Drawing.Point(0, 74);
            this.lbl_zonAutoOnSchema.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.lbl_zonAutoOnSchema.Name = "lbl_zonAutoOnSchema";
            this.lbl_zonAutoOnSchema.Size = new System.Drawing.Size(147, 40);
            this.lbl_zonAutoOnSchema.TabIndex = 1024;
            this.lbl_zonAutoOnSchema.Text = "Auto till. schema:";
            this.lbl_zonAutoOnSchema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBox_zonSuperiorTwo
            // 
            this.txtBox_zonSuperiorTwo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_zonSuperiorTwo.Location = new System.Drawing.Point(3, 157);
            this.txtBox_zonSuperiorTwo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.txtBox_zonSuperiorTwo.Name = "txtBox_zonSuperiorTwo";
            this.txtBox_zonSuperiorTwo.Size = new System.Drawing.Size(197, 26);
            this.txtBox_zonSuperiorTwo.TabIndex = 1021;
            this.txtBox_zonSuperiorTwo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax255);
            // 
            // lbl_inputName
            // 
            this.lbl_inputName.AutoSize = true;
            this.lbl_inputName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inputName.Location = new System.Drawing.Point(92, 17);
            this.lbl_inputName.Margin = new System.Windows.Forms.Padding(0, 2, 0, 22);
            this.lbl_inputName.Name = "lbl_inputName";
            this.lbl_inputName.Size = new System.Drawing.Size(150, 20);
            this.lbl_inputName.TabIndex = 1013;
            this.lbl_inputName.Text = "Namn på sektionen:";
            this.lbl_inputName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_inputZon
            // 
            this.lbl_inputZon.AutoSize = true;
            this.lbl_inputZon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inputZon.Location = new System.Drawing.Point(66, 229);
            this.lbl_inputZon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_inputZon.Name = "lbl_inputZon";
            this.lbl_inputZon.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_inputZon.Size = new System.Drawing.Size(169, 20);
            this.lbl_inputZon.TabIndex = 1005;
            this.lbl_inputZon.Text = "Tillhör larmzon: (1-128)";
            // 
            // lbl_inputResistance
            // 
            this.lbl_inputResistance.AutoSize = true;
            this.lbl_inputResistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inputResistance.Location = new System.Drawing.Point(150, 149);
            this.lbl_inputResistance.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_inputResistance.Name = "lbl_inputResistance";
            this.lbl_inputResistance.Size = new System.Drawing.Size(84, 20);
            this.lbl_inputResistance.TabIndex = 1003;
            this.lbl_inputResistance.Text = "Resistans:";
            this.lbl_inputResistance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_inputOutput
            // 
            this.lbl_inputOutput.AutoSize = true;
            this.lbl_inputOutput.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_inputOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inputOutput.Location = new System.Drawing.Point(134, 0);
            this.lbl_inputOutput.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_inputOutput.Name = "lbl_inputOutput";
            this.lbl_inputOutput.Size = new System.Drawing.Size(66, 20);
            this.lbl_inputOutput.TabIndex = 1009;
            this.lbl_inputOutput.Text = "Utgång:";
            // 
            // lbl_inputType
            // 
            this.lbl_inputType.AutoSize = true;
            this.lbl_inputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inputType.Location = new System.Drawing.Point(195, 106);
            this.lbl_inputType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_inputType.Name = "lbl_inputType";
            this.lbl_inputType.Size = new System.Drawing.Size(38, 20);
            this.lbl_inputType.TabIndex = 8;
            this.lbl_inputType.Text = "Typ:";
            // 
            // lbl_inputDelayInput
            // 
            this.lbl_inputDelayInput.AutoSize = true;
            this.lbl_inputDelayInput.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_inputDelayInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_inputDelayInput.Location = new System.Drawing.Point(0, 0);
            this.lbl_inputDelayInput.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_inputDelayInput.Name = "lbl_inputDelayInput";
            this.lbl_inputDelayInput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_inputDelayInput.Size = new System.Drawing.Size(202, 20);
            this.lbl_inputDelayInput.TabIndex = 1008;
            this.lbl_inputDelayInput.Text = "Fördröj ingång: (0-255 Sek)";
            // 
            // btn_projectSettingsSave
            // 
            this.btn_projectSettingsSave.Location = new System.Drawing.Point(0, 0);
            this.btn_projectSettingsSave.Name = "btn_projectSettingsSave";
            this.btn_projectSettingsSave.Size = new System.Drawing.Size(75, 23);
            this.btn_projectSettingsSave.TabIndex = 0;
            // 
            // textBox3
            // 
            this.textBox3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.textBox3.Location = new System.Drawing.Point(234, 166);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(51, 22);
            this.textBox3.TabIndex = 5;
            this.textBox3.Visible = false;
            // 
            // btn_projectSettingsCancel
            // 
            this.btn_projectSettingsCancel.Location = new System.Drawing.Point(0, 0);
            this.btn_projectSettingsCancel.Name = "btn_projectSettingsCancel";
            this.btn_projectSettingsCancel.Size = new System.Drawing.Size(75, 23);
            this.btn_projectSettingsCancel.TabIndex = 0;
            // 
            // txt_customerName
            // 
            this.txt_customerName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txt_customerName.Location = new System.Drawing.Point(153, 126);
            this.txt_customerName.Name = "txt_customerName";
            this.txt_customerName.Size = new System.Drawing.Size(220, 22);
            this.txt_customerName.TabIndex = 3;
            // 
            // lbl_customerName
            // 
            this.lbl_customerName.AutoSize = true;
            this.lbl_customerName.Location = new System.Drawing.Point(150, 105);
            this.lbl_customerName.Name = "lbl_customerName";
            this.lbl_customerName.Size = new System.Drawing.Size(44, 18);
            this.lbl_customerName.TabIndex = 2;
            this.lbl_customerName.Text = "Kund";
            // 
            // lbl_projectName
            // 
            this.lbl_projectName.AutoSize = true;
            this.lbl_projectName.Location = new System.Drawing.Point(150, 43);
            this.lbl_projectName.Name = "lbl_projectName";
            this.lbl_projectName.Size = new System.Drawing.Size(135, 18);
            this.lbl_projectName.TabIndex = 1;
            this.lbl_projectName.Text = "Namn på projektet";
            // 
            // txtBox_projectName
            // 
            this.txtBox_projectName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.txtBox_projectName.Location = new System.Drawing.Point(153, 65);
            this.txtBox_projectName.Margin = new System.Windows.Forms.Padding(4);
            this.txtBox_projectName.Name = "txtBox_projectName";
            this.txtBox_projectName.Size = new System.Drawing.Size(220, 22);
            this.txtBox_projectName.TabIndex = 0;
            // 
            // groupBox_inputSettings
            // 
            this.groupBox_inputSettings.Controls.Add(this.txtBox_inputOpenTime);
            this.groupBox_inputSettings.Controls.Add(this.lbl_inputCam);
            this.groupBox_inputSettings.Controls.Add(this.panel4);
            this.groupBox_inputSettings.Controls.Add(this.lbl_inputAlarmCode);
            this.groupBox_inputSettings.Controls.Add(this.panel3);
            this.groupBox_inputSettings.Controls.Add(this.lbl_inputZon);
            this.groupBox_inputSettings.Controls.Add(this.lbl_inputResistance);
            this.groupBox_inputSettings.Controls.Add(this.lbl_inputType);
            this.groupBox_inputSettings.Controls.Add(this.lbl_inputName);
            this.groupBox_inputSettings.Controls.Add(this.panel1);
            this.groupBox_inputSettings.Location = new System.Drawing.Point(542, 18);
            this.groupBox_inputSettings.Name = "groupBox_inputSettings";
            this.groupBox_inputSettings.Size = new System.Drawing.Size(484, 451);
            this.groupBox_inputSettings.TabIndex = 12;
            this.groupBox_inputSettings.TabStop = false;
            this.groupBox_inputSettings.Visible = false;
            // 
            // txtBox_inputOpenTime
            // 
            this.txtBox_inputOpenTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_inputOpenTime.Location = new System.Drawing.Point(242, 292);
            this.txtBox_inputOpenTime.Name = "txtBox_inputOpenTime";
            this.txtBox_inputOpenTime.Size = new System.Drawing.Size(198, 26);
            this.txtBox_inputOpenTime.TabIndex = 10;
            this.txtBox_inputOpenTime.Visible = false;
            this.txtBox_inputOpenTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPressOnlyNumbers);
            // 
            // lbl_inputCam
            // 
            this.lbl_inputCam.AutoSize = true;
            this.lbl_inputCam.Location = new System.Drawing.Point(166, 265);
            this.lbl_inputCam.Name = "lbl_inputCam";
            this.lbl_inputCam.Size = new System.Drawing.Size(68, 20);
            this.lbl_inputCam.TabIndex = 1017;
            this.lbl_inputCam.Text = "Kamera:";
            this.lbl_inputCam.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.comboBox_inputCams);
            this.panel4.Controls.Add(this.checkBox_inputCam);
            this.panel4.Controls.Add(this.radioButton_4k7);
            this.panel4.Controls.Add(this.radioButton_2k2);
            this.panel4.Controls.Add(this.txtBox_inputName);
            this.panel4.Controls.Add(this.comboBox_alarmCodes);
            this.panel4.Controls.Add(this.comboBox_inputType);
            this.panel4.Controls.Add(this.txtBox_inputDelayInput);
            this.panel4.Controls.Add(this.panel_inputSwitcher);
            this.panel4.Controls.Add(this.panel_checkBoxes);
            this.panel4.Location = new System.Drawing.Point(237, 14);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(222, 431);
            this.panel4.TabIndex = 1016;
            // 
            // comboBox_inputCams
            // 
            this.comboBox_inputCams.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_inputCams.Enabled = false;
            this.comboBox_inputCams.FormattingEnabled = true;
            this.comboBox_inputCams.Location = new System.Drawing.Point(81, 248);
            this.comboBox_inputCams.Name = "comboBox_inputCams";
            this.comboBox_inputCams.Size = new System.Drawing.Size(122, 28);
            this.comboBox_inputCams.TabIndex = 1028;
            this.comboBox_inputCams.Visible = false;
            // 
            // checkBox_inputCam
            // 
            this.checkBox_inputCam.AutoSize = true;
            this.checkBox_inputCam.Checked = true;
            this.checkBox_inputCam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_inputCam.Location = new System.Drawing.Point(8, 249);
            this.checkBox_inputCam.Name = "checkBox_inputCam";
            this.checkBox_inputCam.Size = new System.Drawing.Size(69, 24);
            this.checkBox_inputCam.TabIndex = 1027;
            this.checkBox_inputCam.Text = "Ingen";
            this.checkBox_inputCam.UseVisualStyleBackColor = true;
            this.checkBox_inputCam.Visible = false;
            this.checkBox_inputCam.CheckedChanged += new System.EventHandler(this.checkBox_inputCam_CheckedChanged);
            // 
            // radioButton_4k7
            // 
            this.radioButton_4k7.AutoSize = true;
            this.radioButton_4k7.Location = new System.Drawing.Point(129, 132);
            this.radioButton_4k7.Name = "radioButton_4k7";
            this.radioButton_4k7.Size = new System.Drawing.Size(53, 24);
            this.radioButton_4k7.TabIndex = 1026;
            this.radioButton_4k7.Text = "4k7";
            this.radioButton_4k7.UseVisualStyleBackColor = true;
            // 
            // radioButton_2k2
            // 
            this.radioButton_2k2.AutoSize = true;
            this.radioButton_2k2.Checked = true;
            this.radioButton_2k2.Location = new System.Drawing.Point(8, 132);
            this.radioButton_2k2.Name = "radioButton_2k2";
            this.radioButton_2k2.Size = new System.Drawing.Size(53, 24);
            this.radioButton_2k2.TabIndex = 1025;
            this.radioButton_2k2.TabStop = true;
            this.radioButton_2k2.Text = "2k2";
            this.radioButton_2k2.UseVisualStyleBackColor = true;
            // 
            // txtBox_inputName
            // 
            this.txtBox_inputName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_inputName.Location = new System.Drawing.Point(3, 2);
            this.txtBox_inputName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.txtBox_inputName.Name = "txtBox_inputName";
            this.txtBox_inputName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtBox_inputName.Size = new System.Drawing.Size(198, 26);
            this.txtBox_inputName.TabIndex = 1021;
            // 
            // comboBox_alarmCodes
            // 
            this.comboBox_alarmCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_alarmCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_alarmCodes.FormattingEnabled = true;
            this.comboBox_alarmCodes.Location = new System.Drawing.Point(3, 42);
            this.comboBox_alarmCodes.Margin = new System.Windows.Forms.Padding(0, 0, 0, 18);
            this.comboBox_alarmCodes.Name = "comboBox_alarmCodes";
            this.comboBox_alarmCodes.Size = new System.Drawing.Size(198, 28);
            this.comboBox_alarmCodes.TabIndex = 1023;
            // 
            // comboBox_inputType
            // 
            this.comboBox_inputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_inputType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBox_inputType.FormattingEnabled = true;
            this.comboBox_inputType.Items.AddRange(new object[] {
            "Normal sektion",
            "Fördröjd sektion",
            "Värdeskåp sektion",
            "Tryckknapp",
            "FBK",
            "24H"});
            this.comboBox_inputType.Location = new System.Drawing.Point(3, 88);
            this.comboBox_inputType.Margin = new System.Windows.Forms.Padding(0, 0, 0, 18);
            this.comboBox_inputType.Name = "comboBox_inputType";
            this.comboBox_inputType.Size = new System.Drawing.Size(198, 28);
            this.comboBox_inputType.TabIndex = 1017;
            this.comboBox_inputType.SelectedIndexChanged += new System.EventHandler(this.comboBox_inputType_SelectedIndexChanged);
            // 
            // txtBox_inputDelayInput
            // 
            this.txtBox_inputDelayInput.Enabled = false;
            this.txtBox_inputDelayInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_inputDelayInput.Location = new System.Drawing.Point(3, 172);
            this.txtBox_inputDelayInput.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.txtBox_inputDelayInput.MaxLength = 3;
            this.txtBox_inputDelayInput.Name = "txtBox_inputDelayInput";
            this.txtBox_inputDelayInput.Size = new System.Drawing.Size(198, 26);
            this.txtBox_inputDelayInput.TabIndex = 1020;
            this.txtBox_inputDelayInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax255);
            // 
            // panel_inputSwitcher
            // 
            this.panel_inputSwitcher.Controls.Add(this.txtBox_inputZon);
            this.panel_inputSwitcher.Controls.Add(this.panel_alarmPulse);
            this.panel_inputSwitcher.Location = new System.Drawing.Point(3, 212);
            this.panel_inputSwitcher.Margin = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.panel_inputSwitcher.Name = "panel_inputSwitcher";
            this.panel_inputSwitcher.Size = new System.Drawing.Size(207, 31);
            this.panel_inputSwitcher.TabIndex = 1018;
            // 
            // txtBox_inputZon
            // 
            this.txtBox_inputZon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtBox_inputZon.Location = new System.Drawing.Point(0, 0);
            this.txtBox_inputZon.Margin = new System.Windows.Forms.Padding(0);
            this.txtBox_inputZon.MaxLength = 3;
            this.txtBox_inputZon.Name = "txtBox_inputZon";
            this.txtBox_inputZon.Size = new System.Drawing.Size(198, 26);
            this.txtBox_inputZon.TabIndex = 1006;
            this.txtBox_inputZon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax128);
            // 
            // panel_alarmPulse
            // 
            this.panel_alarmPulse.Controls.Add(this.radioButton_pulse);
            this.panel_alarmPulse.Controls.Add(this.radioButton_latched);
            this.panel_alarmPulse.Location = new System.Drawing.Point(0, 0);
            this.panel_alarmPulse.Margin = new System.Windows.Forms.Padding(0);
            this.panel_alarmPulse.Name = "panel_alarmPulse";
            this.panel_alarmPulse.Size = new System.Drawing.Size(204, 25);
            this.panel_alarmPulse.TabIndex = 1014;
            this.panel_alarmPulse.Visible = false;
            // 
            // radioButton_pulse
            // 
            this.radioButton_pulse.AutoSize = true;
            this.radioButton_pulse.Checked = true;
            this.radioButton_pulse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_pulse.Location = new System.Drawing.Point(126, -2);
            this.radioButton_pulse.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_pulse.Name = "radioButton_pulse";
            this.radioButton_pulse.Size = new System.Drawing.Size(57, 24);
            this.radioButton_pulse.TabIndex = 1;
            this.radioButton_pulse.TabStop = true;
            this.radioButton_pulse.Text = "Puls";
            this.radioButton_pulse.UseVisualStyleBackColor = true;
            // 
            // radioButton_latched
            // 
            this.radioButton_latched.AutoSize = true;
            this.radioButton_latched.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_latched.Location = new System.Drawing.Point(4, -2);
            this.radioButton_latched.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton_latched.Name = "radioButton_latched";
            this.radioButton_latched.Size = new System.Drawing.Size(85, 24);
            this.radioButton_latched.TabIndex = 0;
            this.radioButton_latched.Text = "Latchad";
            this.radioButton_latched.UseVisualStyleBackColor = true;
            // 
            // panel_checkBoxes
            // 
            this.panel_checkBoxes.Controls.Add(this.checkBox10);
            this.panel_checkBoxes.Controls.Add(this.checkBox9);
            this.panel_checkBoxes.Controls.Add(this.checkBox8);
            this.panel_checkBoxes.Controls.Add(this.checkBox5);
            this.panel_checkBoxes.Controls.Add(this.checkBox4);
            this.panel_checkBoxes.Controls.Add(this.checkBox3);
            this.panel_checkBoxes.Controls.Add(this.checkBox7);
            this.panel_checkBoxes.Controls.Add(this.checkBox2);
            this.panel_checkBoxes.Controls.Add(this.checkBox6);
            this.panel_checkBoxes.Controls.Add(this.checkBox1);
            this.panel_checkBoxes.Enabled = false;
            this.panel_checkBoxes.Location = new System.Drawing.Point(3, 277);
            this.panel_checkBoxes.Name = "panel_checkBoxes";
            this.panel_checkBoxes.Size = new System.Drawing.Size(207, 154);
            this.panel_checkBoxes.TabIndex = 1024;
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox10.Location = new System.Drawing.Point(108, 126);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(88, 20);
            this.checkBox10.TabIndex = 9;
            this.checkBox10.Tag = "102";
            this.checkBox10.Text = "Utgång 10";
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox9.Location = new System.Drawing.Point(108, 94);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(81, 20);
            this.checkBox9.TabIndex = 8;
            this.checkBox9.Tag = "101";
            this.checkBox9.Text = "Utgång 9";
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox8.Location = new System.Drawing.Point(108, 63);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(81, 20);
            this.checkBox8.TabIndex = 7;
            this.checkBox8.Tag = "128";
            this.checkBox8.Text = "Utgång 8";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox5.Location = new System.Drawing.Point(4, 126);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(81, 20);
            this.checkBox5.TabIndex = 6;
            this.checkBox5.Tag = "16";
            this.checkBox5.Text = "Utgång 5";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox4.Location = new System.Drawing.Point(4, 94);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(81, 20);
            this.checkBox4.TabIndex = 5;
            this.checkBox4.Tag = "8";
            this.checkBox4.Text = "Utgång 4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox3.Location = new System.Drawing.Point(4, 63);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(81, 20);
            this.checkBox3.TabIndex = 4;
            this.checkBox3.Tag = "4";
            this.checkBox3.Text = "Utgång 3";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox7.Location = new System.Drawing.Point(108, 31);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(81, 20);
            this.checkBox7.TabIndex = 3;
            this.checkBox7.Tag = "64";
            this.checkBox7.Text = "Utgång 7";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox2.Location = new System.Drawing.Point(4, 32);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(81, 20);
            this.checkBox2.TabIndex = 2;
            this.checkBox2.Tag = "2";
            this.checkBox2.Text = "Utgång 2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox6.Location = new System.Drawing.Point(108, 5);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(81, 20);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.Tag = "32";
            this.checkBox6.Text = "Utgång 6";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(4, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(81, 20);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Tag = "1";
            this.checkBox1.Text = "Utgång 1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lbl_inputAlarmCode
            // 
            this.lbl_inputAlarmCode.AutoSize = true;
            this.lbl_inputAlarmCode.Location = new System.Drawing.Point(158, 57);
            this.lbl_inputAlarmCode.Name = "lbl_inputAlarmCode";
            this.lbl_inputAlarmCode.Size = new System.Drawing.Size(75, 20);
            this.lbl_inputAlarmCode.TabIndex = 1015;
            this.lbl_inputAlarmCode.Text = "Larmkod:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbl_inputOutput);
            this.panel3.Location = new System.Drawing.Point(28, 295);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 23);
            this.panel3.TabIndex = 1014;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_inputDelayInput);
            this.panel1.Location = new System.Drawing.Point(28, 191);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(202, 22);
            this.panel1.TabIndex = 18;
            // 
            // groupBox_zonSettings
            // 
            this.groupBox_zonSettings.Controls.Add(this.checkBox_IT);
            this.groupBox_zonSettings.Controls.Add(this.checkBox_ifa);
            this.groupBox_zonSettings.Controls.Add(this.radioButton_off);
            this.groupBox_zonSettings.Controls.Add(this.checkBox_pt);
            this.groupBox_zonSettings.Controls.Add(this.panel5);
            this.groupBox_zonSettings.Controls.Add(this.radioButton_on);
            this.groupBox_zonSettings.Controls.Add(this.flowLayoutPanel3);
            this.groupBox_zonSettings.Controls.Add(this.checkBox_fb);
            this.groupBox_zonSettings.Location = new System.Drawing.Point(14, 502);
            this.groupBox_zonSettings.Name = "groupBox_zonSettings";
            this.groupBox_zonSettings.Size = new System.Drawing.Size(484, 451);
            this.groupBox_zonSettings.TabIndex = 18;
            this.groupBox_zonSettings.TabStop = false;
            this.groupBox_zonSettings.Visible = false;
            // 
            // checkBox_IT
            // 
            this.checkBox_IT.AutoSize = true;
            this.checkBox_IT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_IT.Location = new System.Drawing.Point(81, 404);
            this.checkBox_IT.Name = "checkBox_IT";
            this.checkBox_IT.Size = new System.Drawing.Size(39, 20);
            this.checkBox_IT.TabIndex = 1042;
            this.checkBox_IT.Text = "IT";
            this.checkBox_IT.UseVisualStyleBackColor = true;
            // 
            // checkBox_ifa
            // 
            this.checkBox_ifa.AutoSize = true;
            this.checkBox_ifa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_ifa.Location = new System.Drawing.Point(268, 360);
            this.checkBox_ifa.Name = "checkBox_ifa";
            this.checkBox_ifa.Size = new System.Drawing.Size(154, 20);
            this.checkBox_ifa.TabIndex = 1041;
            this.checkBox_ifa.Tag = "2";
            this.checkBox_ifa.Text = "Initierings fel avstängt";
            this.checkBox_ifa.UseVisualStyleBackColor = true;
            // 
            // radioButton_off
            // 
            this.radioButton_off.AutoSize = true;
            this.radioButton_off.Checked = true;
            this.radioButton_off.Location = new System.Drawing.Point(165, 15);
            this.radioButton_off.Name = "radioButton_off";
            this.radioButton_off.Size = new System.Drawing.Size(73, 24);
            this.radioButton_off.TabIndex = 1041;
            this.radioButton_off.TabStop = true;
            this.radioButton_off.Text = "Inaktiv";
            this.radioButton_off.UseVisualStyleBackColor = true;
            this.radioButton_off.CheckedChanged += new System.EventHandler(this.radioButton_on_CheckedChanged);
            // 
            // checkBox_pt
            // 
            this.checkBox_pt.AutoSize = true;
            this.checkBox_pt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_pt.Location = new System.Drawing.Point(81, 360);
            this.checkBox_pt.Name = "checkBox_pt";
            this.checkBox_pt.Size = new System.Drawing.Size(159, 20);
            this.checkBox_pt.TabIndex = 1040;
            this.checkBox_pt.Tag = "1";
            this.checkBox_pt.Text = "Passivitets tillkoppling";
            this.checkBox_pt.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.comboBox_zonAutoOnSchema);
            this.panel5.Controls.Add(this.txtBox_zonName);
            this.panel5.Controls.Add(this.txtBox_zonConnectsAlsoFrom);
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Controls.Add(this.txtBox_zonConnectsAlsoTo);
            this.panel5.Controls.Add(this.txtBox_zonSuperiorOne);
            this.panel5.Controls.Add(this.txtBox_zonSuperiorTwo);
            this.panel5.Location = new System.Drawing.Point(222, 43);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(205, 285);
            this.panel5.TabIndex = 19;
            // 
            // comboBox_zonAutoOnSchema
            // 
            this.comboBox_zonAutoOnSchema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_zonAutoOnSchema.FormattingEnabled = true;
            this.comboBox_zonAutoOnSchema.Items.AddRange(new object[] {
            "Inget",
            "Schema 1",
            "Schema 2",
            "Schema 3",
            "Schema 4",
            "Schema 5",
            "Schema 6",
            "Schema 7",
            "Schema 8",
            "Schema 9",
            "Schema 10"});
            this.comboBox_zonAutoOnSchema.Location = new System.Drawing.Point(2, 81);
            this.comboBox_zonAutoOnSchema.Name = "comboBox_zonAutoOnSchema";
            this.comboBox_zonAutoOnSchema.Size = new System.Drawing.Size(198, 28);
            this.comboBox_zonAutoOnSchema.TabIndex = 1046;
            // 
            // txtBox_zonName
            // 
            this.txtBox_zonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_zonName.Location = new System.Drawing.Point(2, 2);
            this.txtBox_zonName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.txtBox_zonName.Name = "txtBox_zonName";
            this.txtBox_zonName.Size = new System.Drawing.Size(198, 26);
            this.txtBox_zonName.TabIndex = 1012;
            // 
            // txtBox_zonConnectsAlsoFrom
            // 
            this.txtBox_zonConnectsAlsoFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_zonConnectsAlsoFrom.Location = new System.Drawing.Point(3, 238);
            this.txtBox_zonConnectsAlsoFrom.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.txtBox_zonConnectsAlsoFrom.Name = "txtBox_zonConnectsAlsoFrom";
            this.txtBox_zonConnectsAlsoFrom.Size = new System.Drawing.Size(197, 26);
            this.txtBox_zonConnectsAlsoFrom.TabIndex = 1038;
            this.txtBox_zonConnectsAlsoFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax255);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox_zonCouplingTimeSec);
            this.panel2.Controls.Add(this.lbl_zonCouplingTimeSek);
            this.panel2.Controls.Add(this.comboBox_zonCouplingTimeMin);
            this.panel2.Controls.Add(this.lbl_zonCouplingTimeMin);
            this.panel2.Location = new System.Drawing.Point(2, 34);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 42);
            this.panel2.TabIndex = 1037;
            // 
            // radioButton_on
            // 
            this.radioButton_on.AutoSize = true;
            this.radioButton_on.Location = new System.Drawing.Point(316, 15);
            this.radioButton_on.Name = "radioButton_on";
            this.radioButton_on.Size = new System.Drawing.Size(61, 24);
            this.radioButton_on.TabIndex = 1040;
            this.radioButton_on.Text = "Aktiv";
            this.radioButton_on.UseVisualStyleBackColor = true;
            this.radioButton_on.CheckedChanged += new System.EventHandler(this.radioButton_on_CheckedChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonName);
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonCouplingTime);
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonAutoOnSchema);
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonSuperiorOne);
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonSuperiorTwo);
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonConnectsAlsoTo);
            this.flowLayoutPanel3.Controls.Add(this.lbl_zonConnectsAlsoFrom);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(77, 43);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(145, 285);
            this.flowLayoutPanel3.TabIndex = 14;
            // 
            // lbl_zonName
            // 
            this.lbl_zonName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonName.Location = new System.Drawing.Point(5, 2);
            this.lbl_zonName.Margin = new System.Windows.Forms.Padding(0, 2, 0, 18);
            this.lbl_zonName.Name = "lbl_zonName";
            this.lbl_zonName.Size = new System.Drawing.Size(142, 20);
            this.lbl_zonName.TabIndex = 1013;
            this.lbl_zonName.Text = "Namn på zonen:";
            this.lbl_zonName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_zonCouplingTime
            // 
            this.lbl_zonCouplingTime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonCouplingTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonCouplingTime.Location = new System.Drawing.Point(5, 40);
            this.lbl_zonCouplingTime.Margin = new System.Windows.Forms.Padding(0, 0, 0, 14);
            this.lbl_zonCouplingTime.Name = "lbl_zonCouplingTime";
            this.lbl_zonCouplingTime.Size = new System.Drawing.Size(142, 20);
            this.lbl_zonCouplingTime.TabIndex = 1005;
            this.lbl_zonCouplingTime.Text = "Tillkopplings tid:";
            this.lbl_zonCouplingTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_zonConnectsAlsoFrom
            // 
            this.lbl_zonConnectsAlsoFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonConnectsAlsoFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonConnectsAlsoFrom.Location = new System.Drawing.Point(5, 239);
            this.lbl_zonConnectsAlsoFrom.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_zonConnectsAlsoFrom.Name = "lbl_zonConnectsAlsoFrom";
            this.lbl_zonConnectsAlsoFrom.Size = new System.Drawing.Size(142, 22);
            this.lbl_zonConnectsAlsoFrom.TabIndex = 1031;
            this.lbl_zonConnectsAlsoFrom.Text = "Frånkopplar även:";
            this.lbl_zonConnectsAlsoFrom.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_fb
            // 
            this.checkBox_fb.AutoSize = true;
            this.checkBox_fb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.checkBox_fb.Location = new System.Drawing.Point(81, 334);
            this.checkBox_fb.Name = "checkBox_fb";
            this.checkBox_fb.Size = new System.Drawing.Size(263, 20);
            this.checkBox_fb.TabIndex = 1039;
            this.checkBox_fb.Tag = "4";
            this.checkBox_fb.Text = "Frånkopplings blockering vid utlöst larm";
            this.checkBox_fb.UseVisualStyleBackColor = true;
            // 
            // btn_callerCancel
            // 
            this.btn_callerCancel.Location = new System.Drawing.Point(0, 0);
            this.btn_callerCancel.Name = "btn_callerCancel";
            this.btn_callerCancel.Size = new System.Drawing.Size(75, 23);
            this.btn_callerCancel.TabIndex = 0;
            // 
            // dataGridView_callerCodes
            // 
            this.dataGridView_callerCodes.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_callerCodes.Name = "dataGridView_callerCodes";
            this.dataGridView_callerCodes.Size = new System.Drawing.Size(240, 150);
            this.dataGridView_callerCodes.TabIndex = 0;
            // 
            // callerId
            // 
            this.callerId.Name = "callerId";
            // 
            // callerName
            // 
            this.callerName.Name = "callerName";
            // 
            // callerCode
            // 
            this.callerCode.Name = "callerCode";
            // 
            // txtBox_callerSecondaryNumber
            // 
            this.txtBox_callerSecondaryNumber.Location = new System.Drawing.Point(0, 0);
            this.txtBox_callerSecondaryNumber.Name = "txtBox_callerSecondaryNumber";
            this.txtBox_callerSecondaryNumber.Size = new System.Drawing.Size(100, 20);
            this.txtBox_callerSecondaryNumber.TabIndex = 0;
            // 
            // lbl_secondaryNumber
            // 
            this.lbl_secondaryNumber.Location = new System.Drawing.Point(0, 0);
            this.lbl_secondaryNumber.Name = "lbl_secondaryNumber";
            this.lbl_secondaryNumber.Size = new System.Drawing.Size(100, 23);
            this.lbl_secondaryNumber.TabIndex = 0;
            // 
            // lbl_primaryNumber
            // 
            this.lbl_primaryNumber.Location = new System.Drawing.Point(0, 0);
            this.lbl_primaryNumber.Name = "lbl_primaryNumber";
            this.lbl_primaryNumber.Size = new System.Drawing.Size(100, 23);
            this.lbl_primaryNumber.TabIndex = 0;
            // 
            // txtBox_callerPrimaryNumber
            // 
            this.txtBox_callerPrimaryNumber.Location = new System.Drawing.Point(0, 0);
            this.txtBox_callerPrimaryNumber.Name = "txtBox_callerPrimaryNumber";
            this.txtBox_callerPrimaryNumber.Size = new System.Drawing.Size(100, 20);
            this.txtBox_callerPrimaryNumber.TabIndex = 0;
            // 
            // btn_callerSave
            // 
            this.btn_callerSave.Location = new System.Drawing.Point(0, 0);
            this.btn_callerSave.Name = "btn_callerSave";
            this.btn_callerSave.Size = new System.Drawing.Size(75, 23);
            this.btn_callerSave.TabIndex = 0;
            // 
            // flowLayoutPanel_outputSettingsLabels
            // 
            this.flowLayoutPanel_outputSettingsLabels.Controls.Add(this.lbl_outputName);
            this.flowLayoutPanel_outputSettingsLabels.Controls.Add(this.lbl_function);
            this.flowLayoutPanel_outputSettingsLabels.Controls.Add(this.lbl_outputZon);
            this.flowLayoutPanel_outputSettingsLabels.Controls.Add(this.lbl_outputAutoTimereset);
            this.flowLayoutPanel_outputSettingsLabels.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_outputSettingsLabels.Location = new System.Drawing.Point(62, 29);
            this.flowLayoutPanel_outputSettingsLabels.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_outputSettingsLabels.Name = "flowLayoutPanel_outputSettingsLabels";
            this.flowLayoutPanel_outputSettingsLabels.Size = new System.Drawing.Size(170, 212);
            this.flowLayoutPanel_outputSettingsLabels.TabIndex = 13;
            // 
            // lbl_outputName
            // 
            this.lbl_outputName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_outputName.AutoSize = true;
            this.lbl_outputName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_outputName.Location = new System.Drawing.Point(11, 2);
            this.lbl_outputName.Margin = new System.Windows.Forms.Padding(0, 2, 0, 22);
            this.lbl_outputName.Name = "lbl_outputName";
            this.lbl_outputName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_outputName.Size = new System.Drawing.Size(149, 20);
            this.lbl_outputName.TabIndex = 0;
            this.lbl_outputName.Text = "Namn på utgången:";
            this.lbl_outputName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_function
            // 
            this.lbl_function.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_function.AutoSize = true;
            this.lbl_function.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_function.Location = new System.Drawing.Point(85, 44);
            this.lbl_function.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_function.Name = "lbl_function";
            this.lbl_function.Size = new System.Drawing.Size(75, 20);
            this.lbl_function.TabIndex = 3;
            this.lbl_function.Text = "Funktion:";
            this.lbl_function.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_outputZon
            // 
            this.lbl_outputZon.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_outputZon.AutoSize = true;
            this.lbl_outputZon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_outputZon.Location = new System.Drawing.Point(64, 86);
            this.lbl_outputZon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_outputZon.Name = "lbl_outputZon";
            this.lbl_outputZon.Size = new System.Drawing.Size(96, 20);
            this.lbl_outputZon.TabIndex = 6;
            this.lbl_outputZon.Text = "Zon: (1-128)";
            this.lbl_outputZon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_outputAutoTimereset
            // 
            this.lbl_outputAutoTimereset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_outputAutoTimereset.AutoSize = true;
            this.lbl_outputAutoTimereset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_outputAutoTimereset.Location = new System.Drawing.Point(0, 128);
            this.lbl_outputAutoTimereset.Margin = new System.Windows.Forms.Padding(0, 0, 0, 22);
            this.lbl_outputAutoTimereset.Name = "lbl_outputAutoTimereset";
            this.lbl_outputAutoTimereset.Size = new System.Drawing.Size(160, 40);
            this.lbl_outputAutoTimereset.TabIndex = 8;
            this.lbl_outputAutoTimereset.Text = "Tid auto återställning: (min)";
            this.lbl_outputAutoTimereset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel_outputSettingsInputs
            // 
            this.flowLayoutPanel_outputSettingsInputs.Controls.Add(this.txtBox_outputName);
            this.flowLayoutPanel_outputSettingsInputs.Controls.Add(this.comboBox_function);
            this.flowLayoutPanel_outputSettingsInputs.Controls.Add(this.txtBox_outputZon);
            this.flowLayoutPanel_outputSettingsInputs.Controls.Add(this.txtBox_outputAutoTimereset);
            this.flowLayoutPanel_outputSettingsInputs.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_outputSettingsInputs.Location = new System.Drawing.Point(225, 29);
            this.flowLayoutPanel_outputSettingsInputs.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_outputSettingsInputs.Name = "flowLayoutPanel_outputSettingsInputs";
            this.flowLayoutPanel_outputSettingsInputs.Size = new System.Drawing.Size(256, 194);
            this.flowLayoutPanel_outputSettingsInputs.TabIndex = 14;
            // 
            // txtBox_outputName
            // 
            this.txtBox_outputName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_outputName.Location = new System.Drawing.Point(0, 0);
            this.txtBox_outputName.Margin = new System.Windows.Forms.Padding(0, 0, 0, 18);
            this.txtBox_outputName.Name = "txtBox_outputName";
            this.txtBox_outputName.Size = new System.Drawing.Size(202, 26);
            this.txtBox_outputName.TabIndex = 0;
            // 
            // comboBox_function
            // 
            this.comboBox_function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox_function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox_function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_function.FormattingEnabled = true;
            this.comboBox_function.Items.AddRange(new object[] {
            "Ingen",
            "Utlöstlarm",
            "Utlöstlarm + TSV",
            "TC",
            "FEL",
            "Tryckknapp",
            "Gl",
            "Motorlås"});
            this.comboBox_function.Location = new System.Drawing.Point(0, 44);
            this.comboBox_function.Margin = new System.Windows.Forms.Padding(0, 0, 0, 14);
            this.comboBox_function.Name = "comboBox_function";
            this.comboBox_function.Size = new System.Drawing.Size(202, 28);
            this.comboBox_function.TabIndex = 2;
            this.comboBox_function.SelectedIndexChanged += new System.EventHandler(this.comboBox_function_SelectedIndexChanged);
            // 
            // txtBox_outputZon
            // 
            this.txtBox_outputZon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_outputZon.Location = new System.Drawing.Point(0, 86);
            this.txtBox_outputZon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.txtBox_outputZon.MaxLength = 3;
            this.txtBox_outputZon.Name = "txtBox_outputZon";
            this.txtBox_outputZon.Size = new System.Drawing.Size(42, 26);
            this.txtBox_outputZon.TabIndex = 3;
            this.txtBox_outputZon.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax128);
            // 
            // txtBox_outputAutoTimereset
            // 
            this.txtBox_outputAutoTimereset.Enabled = false;
            this.txtBox_outputAutoTimereset.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBox_outputAutoTimereset.Location = new System.Drawing.Point(0, 127);
            this.txtBox_outputAutoTimereset.Margin = new System.Windows.Forms.Padding(0);
            this.txtBox_outputAutoTimereset.Name = "txtBox_outputAutoTimereset";
            this.txtBox_outputAutoTimereset.Size = new System.Drawing.Size(202, 26);
            this.txtBox_outputAutoTimereset.TabIndex = 1;
            this.txtBox_outputAutoTimereset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_checkMax255);
            // 
            // groupBox_outputSettings
            // 
            this.groupBox_outputSettings.Controls.Add(this.flowLayoutPanel_outputSettingsInputs);
            this.groupBox_outputSettings.Controls.Add(this.flowLayoutPanel_outputSettingsLabels);
            this.groupBox_outputSettings.Location = new System.Drawing.Point(14, 18);
            this.groupBox_outputSettings.Name = "groupBox_outputSettings";
            this.groupBox_outputSettings.Size = new System.Drawing.Size(484, 451);
            this.groupBox_outputSettings.TabIndex = 11;
            this.groupBox_outputSettings.TabStop = false;
            this.groupBox_outputSettings.Visible = false;
            // 
            // groupBox_inputClassicSettings
            // 
            this.groupBox_inputClassicSettings.Controls.Add(this.lbl_inputClassicName);
            this.groupBox_inputClassicSettings.Controls.Add(this.txtBox_inputClassicName);
            this.groupBox_inputClassicSettings.Location = new System.Drawing.Point(542, 502);
            this.groupBox_inputClassicSettings.Name = "groupBox_inputClassicSettings";
            this.groupBox_inputClassicSettings.Size = new System.Drawing.Size(484, 451);
            this.groupBox_inputClassicSettings.TabIndex = 19;
            this.groupBox_inputClassicSettings.TabStop = false;
            this.groupBox_inputClassicSettings.Visible = false;
            // 
            // lbl_inputClassicName
            // 
            this.lbl_inputClassicName.AutoSize = true;
            this.lbl_inputClassicName.Location = new System.Drawing.Point(83, 42);
            this.lbl_inputClassicName.Name = "lbl_inputClassicName";
            this.lbl_inputClassicName.Size = new System.Drawing.Size(150, 20);
            this.lbl_inputClassicName.TabIndex = 1;
            this.lbl_inputClassicName.Text = "Namn på sektionen:";
            // 
            // txtBox_inputClassicName
            // 
            this.txtBox_inputClassicName.Location = new System.Drawing.Point(242, 39);
            this.txtBox_inputClassicName.Name = "txtBox_inputClassicName";
            this.txtBox_inputClassicName.Size = new System.Drawing.Size(198, 26);
            this.txtBox_inputClassicName.TabIndex = 0;
            // 
            // groupBox_zonClassicSettings
            // 
            this.groupBox_zonClassicSettings.Controls.Add(this.comboBox_zonClassicAutoOnSchema);
            this.groupBox_zonClassicSettings.Controls.Add(this.lbl_zonClassicAutoOnSchema);
            this.groupBox_zonClassicSettings.Controls.Add(this.checkBox_IT_classic);
            this.groupBox_zonClassicSettings.Controls.Add(this.radioButtonInAktiv);
            this.groupBox_zonClassicSettings.Controls.Add(this.radioButtonAktiv);
            this.groupBox_zonClassicSettings.Controls.Add(this.lbl_zonClassicName);
            this.groupBox_zonClassicSettings.Controls.Add(this.txtBox_zonClassicName);
            this.groupBox_zonClassicSettings.Location = new System.Drawing.Point(14, 969);
            this.groupBox_zonClassicSettings.Name = "groupBox_zonClassicSettings";
            this.groupBox_zonClassicSettings.Size = new System.Drawing.Size(484, 451);
            this.groupBox_zonClassicSettings.TabIndex = 20;
            this.groupBox_zonClassicSettings.TabStop = false;
            this.groupBox_zonClassicSettings.Visible = false;
            // 
            // comboBox_zonClassicAutoOnSchema
            // 
            this.comboBox_zonClassicAutoOnSchema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_zonClassicAutoOnSchema.FormattingEnabled = true;
            this.comboBox_zonClassicAutoOnSchema.Items.AddRange(new object[] {
            "Inget",
            "Schema 1",
            "Schema 2",
            "Schema 3",
            "Schema 4",
            "Schema 5",
            "Schema 6",
            "Schema 7",
            "Schema 8",
            "Schema 9",
            "Schema 10"});
            this.comboBox_zonClassicAutoOnSchema.Location = new System.Drawing.Point(224, 91);
            this.comboBox_zonClassicAutoOnSchema.Name = "comboBox_zonClassicAutoOnSchema";
            this.comboBox_zonClassicAutoOnSchema.Size = new System.Drawing.Size(198, 28);
            this.comboBox_zonClassicAutoOnSchema.TabIndex = 1045;
            // 
            // lbl_zonClassicAutoOnSchema
            // 
            this.lbl_zonClassicAutoOnSchema.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_zonClassicAutoOnSchema.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_zonClassicAutoOnSchema.Location = new System.Drawing.Point(67, 84);
            this.lbl_zonClassicAutoOnSchema.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.lbl_zonClassicAutoOnSchema.Name = "lbl_zonClassicAutoOnSchema";
            this.lbl_zonClassicAutoOnSchema.Size = new System.Drawing.Size(147, 40);
            this.lbl_zonClassicAutoOnSchema.TabIndex = 1044;
            this.lbl_zonClassicAutoOnSchema.Text = "Auto till. schema:";
            this.lbl_zonClassicAutoOnSchema.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox_IT_classic
            // 
            this.checkBox_IT_classic.AutoSize = true;
            this.checkBox_IT_classic.Location = new System.Drawing.Point(222, 131);
            this.checkBox_IT_classic.Name = "checkBox_IT_classic";
            this.checkBox_IT_classic.Size = new System.Drawing.Size(42, 24);
            this.checkBox_IT_classic.TabIndex = 1042;
            this.checkBox_IT_classic.Text = "IT";
            this.checkBox_IT_classic.UseVisualStyleBackColor = true;
            // 
            // radioButtonInAktiv
            // 
            this.radioButtonInAktiv.AutoSize = true;
            this.radioButtonInAktiv.Checked = true;
            this.radioButtonInAktiv.Location = new System.Drawing.Point(165, 16);
            this.radioButtonInAktiv.Name = "radioButtonInAktiv";
            this.radioButtonInAktiv.Size = new System.Drawing.Size(73, 24);
            this.radioButtonInAktiv.TabIndex = 1043;
            this.radioButtonInAktiv.TabStop = true;
            this.radioButtonInAktiv.Text = "Inaktiv";
            this.radioButtonInAktiv.UseVisualStyleBackColor = true;
            this.radioButtonInAktiv.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonAktiv
            // 
            this.radioButtonAktiv.AutoSize = true;
            this.radioButtonAktiv.Location = new System.Drawing.Point(316, 16);
            this.radioButtonAktiv.Name = "radioButtonAktiv";
            this.radioButtonAktiv.Size = new System.Drawing.Size(61, 24);
            this.radioButtonAktiv.TabIndex = 1042;
            this.radioButtonAktiv.Text = "Aktiv";
            this.radioButtonAktiv.UseVisualStyleBackColor = true;
            this.radioButtonAktiv.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // lbl_zonClassicName
            // 
            this.lbl_zonClassicName.AutoSize = true;
            this.lbl_zonClassicName.Location = new System.Drawing.Point(89, 50);
            this.lbl_zonClassicName.Name = "lbl_zonClassicName";
            this.lbl_zonClassicName.Size = new System.Drawing.Size(125, 20);
            this.lbl_zonClassicName.TabIndex = 1;
            this.lbl_zonClassicName.Text = "Namn på zonen:";
            // 
            // txtBox_zonClassicName
            // 
            this.txtBox_zonClassicName.Location = new System.Drawing.Point(224, 47);
            this.txtBox_zonClassicName.Name = "txtBox_zonClassicName";
            this.txtBox_zonClassicName.Size = new System.Drawing.Size(198, 26);
            this.txtBox_zonClassicName.TabIndex = 0;
            // 
            // CentralConfigurationSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBox_zonClassicSettings);
            this.Controls.Add(this.groupBox_inputClassicSettings);
            this.Controls.Add(this.groupBox_zonSettings);
            this.Controls.Add(this.groupBox_inputSettings);
            this.Controls.Add(this.groupBox_outputSettings);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CentralConfigurationSettings";
            this.Size = new System.Drawing.Size(1029, 1423);
            this.groupBox_inputSettings.ResumeLayout(false);
            this.groupBox_inputSettings.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel_inputSwitcher.ResumeLayout(false);
            this.panel_inputSwitcher.PerformLayout();
            this.panel_alarmPulse.ResumeLayout(false);
            this.panel_alarmPulse.PerformLayout();
            this.panel_checkBoxes.ResumeLayout(false);
            this.panel_checkBoxes.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_zonSettings.ResumeLayout(false);
            this.groupBox_zonSettings.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_callerCodes)).EndInit();
            this.flowLayoutPanel_outputSettingsLabels.ResumeLayout(false);
            this.flowLayoutPanel_outputSettingsLabels.PerformLayout();
            this.flowLayoutPanel_outputSettingsInputs.ResumeLayout(false);
            this.flowLayoutPanel_outputSettingsInputs.PerformLayout();
            this.groupBox_outputSettings.ResumeLayout(false);
            this.groupBox_inputClassicSettings.ResumeLayout(false);
            this.groupBox_inputClassicSettings.PerformLayout();
            this.groupBox_zonClassicSettings.ResumeLayout(false);
            this.groupBox_zonClassicSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
