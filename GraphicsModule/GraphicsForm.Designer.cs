namespace GraphicsModule
{
    partial class GraphicsForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Metod som krävs för designerstöd - ändra inte
        /// innehållet i den här metoden med kodredigeraren.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStripLasare = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.remove = new System.Windows.Forms.ToolStripMenuItem();
            this.settings = new System.Windows.Forms.ToolStripMenuItem();
            this.AddButton = new System.Windows.Forms.Button();
            this.AddPButton = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.visaSenastePassageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visaBehörigaKortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.låsUppDörrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.larmaAvToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.larmaPåToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uppdateraStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuName = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonUpdateAll = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AddSButton = new System.Windows.Forms.Button();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonAddSection = new System.Windows.Forms.Button();
            this.addZoneButton = new System.Windows.Forms.Button();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.contextMenuStripSektion = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuName2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripZon = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuName3 = new System.Windows.Forms.ToolStripMenuItem();
            this.taBortSektionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taBortZonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sättSektionTILLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sättSektionFRÅNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.larmaPÅToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.larmaAVToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBoxUC = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBoxCE = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.sectionButtonContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addGlaskrossStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addMagnetkontaktMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBranddetektorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adIRsensorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nordicIngangMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nordicMenuItemOn = new System.Windows.Forms.ToolStripMenuItem();
            this.nordicMenuItemOff = new System.Windows.Forms.ToolStripMenuItem();
            this.nordicMenuItemAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.nordicMenuItemEnable = new System.Windows.Forms.ToolStripMenuItem();
            this.nordicMenuItemDisable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.nordicMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.overfallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.roteraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.rotationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.raderaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kvitteraLarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kvitteraSabotageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonResetAllAlarms = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.vibrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dörrlarmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mikrobrytareToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.värmedetektorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label26 = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.diverseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.contextMenuStripLasare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.contextMenuStripSektion.SuspendLayout();
            this.contextMenuStripZon.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.sectionButtonContextMenuStrip.SuspendLayout();
            this.nordicIngangMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Panel2Collapsed = true;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1280, 900);
            this.splitContainer1.SplitterDistance = 1200;
            this.splitContainer1.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Controls.Add(this.groupBox6);
            this.flowLayoutPanel1.Controls.Add(this.groupBox3);
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1274, 229);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ExitButton);
            this.groupBox1.Controls.Add(this.SaveButton);
            this.groupBox1.Controls.Add(this.AddSButton);
            this.groupBox1.Controls.Add(this.AddPButton);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 220);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Våningsplan";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Välj våning:";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 40);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(146, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            this.comboBox1.BindingContextChanged += new System.EventHandler(this.comboBox1_BindingContextChanged);
            // 
            // AddPButton
            // 
            this.AddPButton.Location = new System.Drawing.Point(6, 72);
            this.AddPButton.Name = "AddPButton";
            this.AddPButton.Size = new System.Drawing.Size(146, 23);
            this.AddPButton.TabIndex = 2;
            this.AddPButton.Text = "Lägg till plan";
            this.AddPButton.UseVisualStyleBackColor = true;
            this.AddPButton.Click += new System.EventHandler(this.AddPButton_Click);
            // 
            // AddSButton
            // 
            this.AddSButton.Location = new System.Drawing.Point(6, 101);
            this.AddSButton.Name = "AddSButton";
            this.AddSButton.Size = new System.Drawing.Size(146, 23);
            this.AddSButton.TabIndex = 3;
            this.AddSButton.Text = "Lägg till symbol";
            this.AddSButton.UseVisualStyleBackColor = true;
            this.AddSButton.Click += new System.EventHandler(this.AddSButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(6, 162);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(146, 23);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "Spara";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(6, 191);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(146, 23);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "Stäng";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.pictureBox4);
            this.groupBox2.Controls.Add(this.pictureBox3);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Location = new System.Drawing.Point(169, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 220);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "Läsare";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(80, 57);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(140, 21);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.Enabled = false;
            this.comboBox2.BindingContextChanged += new System.EventHandler(this.comboBox2_BindingContextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Läsare:";
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(11, 238);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1250, 650);
            this.panel1.TabIndex = 1;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseClick);
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // contextMenuStripLasare
            // 
            this.contextMenuStripLasare.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuName,
            this.visaSenastePassageToolStripMenuItem,
            this.visaBehörigaKortToolStripMenuItem,
            this.låsUppDörrToolStripMenuItem,
            this.larmaAvToolStripMenuItem,
            this.larmaPåToolStripMenuItem,
            this.uppdateraStatusToolStripMenuItem,
            this.settings,
            this.remove});
            this.contextMenuStripLasare.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuOpening);
            this.contextMenuStripLasare.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuClosing);
            this.contextMenuStripLasare.Name = "contextMenuStripLasare";
            this.contextMenuStripLasare.Size = new System.Drawing.Size(191, 202);
            // 
            // remove
            // 
            this.remove.Name = "remove";
            this.remove.Size = new System.Drawing.Size(190, 22);
            this.remove.Text = "Ta bort";
            this.remove.Click += new System.EventHandler(this.remove_Click);
            // 
            // settings
            // 
            this.settings.Name = "settings";
            this.settings.Size = new System.Drawing.Size(190, 22);
            this.settings.Text = "Egenskaper";
            this.settings.Click += new System.EventHandler(this.settings_Click);
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(226, 55);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(105, 23);
            this.AddButton.TabIndex = 6;
            this.AddButton.Text = "Lägg till läsare";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Enabled = false;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GraphicsModule.Properties.Resources.doorLocked;
            this.pictureBox1.Location = new System.Drawing.Point(10, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::GraphicsModule.Properties.Resources.doorUnlocked;
            this.pictureBox2.Location = new System.Drawing.Point(10, 55);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::GraphicsModule.Properties.Resources.doorLockedOpen;
            this.pictureBox3.Location = new System.Drawing.Point(10, 85);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::GraphicsModule.Properties.Resources.doorUnlockedOpen;
            this.pictureBox4.Location = new System.Drawing.Point(10, 115);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Låst";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(36, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Upplåst";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Låst, dörr öppen";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(36, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Upplåst, dörr öppen";
            // 
            // visaSenastePassageToolStripMenuItem
            // 
            this.visaSenastePassageToolStripMenuItem.Name = "visaSenastePassageToolStripMenuItem";
            this.visaSenastePassageToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.visaSenastePassageToolStripMenuItem.Text = "Visa senaste passage";
            this.visaSenastePassageToolStripMenuItem.Click += new System.EventHandler(this.visaSenastePassageToolStripMenuItem_Click);
            // 
            // visaBehörigaKortToolStripMenuItem
            // 
            this.visaBehörigaKortToolStripMenuItem.Name = "visaBehörigaKortToolStripMenuItem";
            this.visaBehörigaKortToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.visaBehörigaKortToolStripMenuItem.Text = "Visa behöriga kort";
            this.visaBehörigaKortToolStripMenuItem.Click += new System.EventHandler(this.visaBehörigaKortToolStripMenuItem_Click);
            // 
            // låsUppDörrToolStripMenuItem
            // 
            this.låsUppDörrToolStripMenuItem.Name = "låsUppDörrToolStripMenuItem";
            this.låsUppDörrToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.låsUppDörrToolStripMenuItem.Text = "Lås upp dörr";
            this.låsUppDörrToolStripMenuItem.Click += new System.EventHandler(this.låsUppDörrToolStripMenuItem_Click);
            // 
            // larmaAvToolStripMenuItem
            // 
            this.larmaAvToolStripMenuItem.Name = "larmaAvToolStripMenuItem";
            this.larmaAvToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.larmaAvToolStripMenuItem.Text = "Larma av";
            this.larmaAvToolStripMenuItem.Click += new System.EventHandler(this.larmaAvToolStripMenuItem_Click);
            // 
            // larmaPåToolStripMenuItem
            // 
            this.larmaPåToolStripMenuItem.Name = "larmaPåToolStripMenuItem";
            this.larmaPåToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.larmaPåToolStripMenuItem.Text = "Larma på";
            this.larmaPåToolStripMenuItem.Click += new System.EventHandler(this.larmaPåToolStripMenuItem_Click);
            // 
            // uppdateraStatusToolStripMenuItem
            // 
            this.uppdateraStatusToolStripMenuItem.Name = "uppdateraStatusToolStripMenuItem";
            this.uppdateraStatusToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.uppdateraStatusToolStripMenuItem.Text = "Uppdatera status";
            this.uppdateraStatusToolStripMenuItem.Click += new System.EventHandler(this.uppdateraStatusToolStripMenuItem_Click);
            // 
            // MenuName
            // 
            this.MenuName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.MenuName.Name = "MenuName";
            this.MenuName.Size = new System.Drawing.Size(190, 22);
            this.MenuName.Text = "Läsare";
            // 
            // buttonUpdateAll
            // 
            this.buttonUpdateAll.Location = new System.Drawing.Point(6, 19);
            this.buttonUpdateAll.Name = "buttonUpdateAll";
            this.buttonUpdateAll.Size = new System.Drawing.Size(110, 23);
            this.buttonUpdateAll.TabIndex = 0;
            this.buttonUpdateAll.Text = "Uppdatera alla";
            this.buttonUpdateAll.UseVisualStyleBackColor = true;
            this.buttonUpdateAll.Click += new System.EventHandler(this.buttonUpdateAll_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.buttonResetAllAlarms);
            this.groupBox3.Controls.Add(this.buttonUpdateAll);
            this.groupBox3.Location = new System.Drawing.Point(798, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(463, 220);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.Text = "Lägg till";
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(80, 84);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(140, 21);
            this.comboBox3.TabIndex = 8;
            this.comboBox3.Enabled = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 87);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Sektion:";
            // 
            // buttonAddSection
            // 
            this.buttonAddSection.Location = new System.Drawing.Point(226, 82);
            this.buttonAddSection.Name = "buttonAddSection";
            this.buttonAddSection.Size = new System.Drawing.Size(105, 23);
            this.buttonAddSection.TabIndex = 9;
            this.buttonAddSection.Text = "Lägg till sektion";
            this.buttonAddSection.UseVisualStyleBackColor = true;
            this.buttonAddSection.Enabled = false;
            this.buttonAddSection.Click += new System.EventHandler(this.button1_Click);
            // 
            // addZoneButton
            // 
            this.addZoneButton.Location = new System.Drawing.Point(226, 109);
            this.addZoneButton.Name = "addZoneButton";
            this.addZoneButton.Size = new System.Drawing.Size(105, 23);
            this.addZoneButton.TabIndex = 12;
            this.addZoneButton.Text = "Lägg till zon";
            this.addZoneButton.UseVisualStyleBackColor = true;
            this.addZoneButton.Enabled = false;
            this.addZoneButton.Click += new System.EventHandler(this.addZoneButton_Click);
            // 
            // comboBox4
            // 
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(80, 111);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(140, 21);
            this.comboBox4.TabIndex = 11;
            this.comboBox4.Enabled = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 114);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Zon:";
            // 
            // contextMenuStripSektion
            // 
            this.contextMenuStripSektion.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuName2,
            this.sättSektionTILLToolStripMenuItem,
            this.sättSektionFRÅNToolStripMenuItem,
            this.kvitteraLarmToolStripMenuItem,
            this.kvitteraSabotageToolStripMenuItem,
            this.roteraToolStripMenuItem,
            this.taBortSektionMenuItem});
            this.contextMenuStripSektion.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuOpening);
            this.contextMenuStripSektion.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuClosing);
            this.contextMenuStripSektion.Name = "contextMenuStripSektion";
            this.contextMenuStripSektion.Size = new System.Drawing.Size(191, 158);
            // 
            // MenuName2
            // 
            this.MenuName2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.MenuName2.Name = "MenuName2";
            this.MenuName2.Size = new System.Drawing.Size(190, 22);
            this.MenuName2.Text = "Sektion";
            // 
            // contextMenuStripZon
            // 
            this.contextMenuStripZon.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuName3,
            this.larmaPÅToolStripMenuItem1,
            this.larmaAVToolStripMenuItem1,
            this.taBortZonMenuItem});
            this.contextMenuStripZon.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuOpening);
            this.contextMenuStripZon.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuClosing);
            this.contextMenuStripZon.Name = "contextMenuStripZon";
            this.contextMenuStripZon.Size = new System.Drawing.Size(191, 92);
            // 
            // MenuName3
            // 
            this.MenuName3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.MenuName3.Name = "MenuName3";
            this.MenuName3.Size = new System.Drawing.Size(190, 22);
            this.MenuName3.Text = "Zon";
            // 
            // taBortSektionMenuItem
            // 
            this.taBortSektionMenuItem.Name = "taBortSektionMenuItem";
            this.taBortSektionMenuItem.Size = new System.Drawing.Size(190, 22);
            this.taBortSektionMenuItem.Text = "Ta bort";
            this.taBortSektionMenuItem.Click += new System.EventHandler(this.taBortSektionMenuItem_Click);
            // 
            // taBortZonMenuItem
            // 
            this.taBortZonMenuItem.Name = "taBortZonMenuItem";
            this.taBortZonMenuItem.Size = new System.Drawing.Size(190, 22);
            this.taBortZonMenuItem.Text = "Ta bort";
            this.taBortZonMenuItem.Click += new System.EventHandler(this.taBortZonMenuItem_Click);
            // 
            // sättSektionTILLToolStripMenuItem
            // 
            this.sättSektionTILLToolStripMenuItem.Name = "sättSektionTILLToolStripMenuItem";
            this.sättSektionTILLToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.sättSektionTILLToolStripMenuItem.Text = "Sätt sektion TILL";
            this.sättSektionTILLToolStripMenuItem.Click += new System.EventHandler(this.sättSektionTILLToolStripMenuItem_Click);
            // 
            // sättSektionFRÅNToolStripMenuItem
            // 
            this.sättSektionFRÅNToolStripMenuItem.Name = "sättSektionFRÅNToolStripMenuItem";
            this.sättSektionFRÅNToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.sättSektionFRÅNToolStripMenuItem.Text = "Sätt sektion FRÅN";
            this.sättSektionFRÅNToolStripMenuItem.Click += new System.EventHandler(this.sättSektionFRÅNToolStripMenuItem_Click);
            // 
            // larmaPÅToolStripMenuItem1
            // 
            this.larmaPÅToolStripMenuItem1.Name = "larmaPÅToolStripMenuItem1";
            this.larmaPÅToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.larmaPÅToolStripMenuItem1.Text = "Larma på";
            this.larmaPÅToolStripMenuItem1.Click += new System.EventHandler(this.larmaPÅToolStripMenuItem1_Click);
            // 
            // larmaAVToolStripMenuItem1
            // 
            this.larmaAVToolStripMenuItem1.Name = "larmaAVToolStripMenuItem1";
            this.larmaAVToolStripMenuItem1.Size = new System.Drawing.Size(190, 22);
            this.larmaAVToolStripMenuItem1.Text = "Larma av";
            this.larmaAVToolStripMenuItem1.Click += new System.EventHandler(this.larmaAVToolStripMenuItem1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.pictureBox8);
            this.groupBox4.Controls.Add(this.pictureBox7);
            this.groupBox4.Controls.Add(this.pictureBox6);
            this.groupBox4.Controls.Add(this.pictureBox5);
            this.groupBox4.Location = new System.Drawing.Point(315, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(110, 220);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.Text = "Sektioner";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(36, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Normal";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::GraphicsModule.Properties.Resources.section_OK;
            this.pictureBox5.Location = new System.Drawing.Point(10, 25);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 0;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox5_Paint);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(36, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 13);
            this.label10.TabIndex = 5;
            this.label10.Text = "Frånkopplad";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::GraphicsModule.Properties.Resources.section_Off;
            this.pictureBox6.Location = new System.Drawing.Point(10, 55);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 1;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox6_Paint);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::GraphicsModule.Properties.Resources.section_Alarm;
            this.pictureBox7.Location = new System.Drawing.Point(10, 85);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 2;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::GraphicsModule.Properties.Resources.section_Sabotage;
            this.pictureBox8.Location = new System.Drawing.Point(10, 115);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(20, 20);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 3;
            this.pictureBox8.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(36, 89);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Larm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(36, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(52, 13);
            this.label12.TabIndex = 7;
            this.label12.Text = "Sabotage";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label16);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.pictureBox12);
            this.groupBox5.Controls.Add(this.pictureBox11);
            this.groupBox5.Controls.Add(this.pictureBox10);
            this.groupBox5.Controls.Add(this.pictureBox9);
            this.groupBox5.Location = new System.Drawing.Point(431, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(135, 220);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.Text = "Zoner";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::GraphicsModule.Properties.Resources.zoneRed;
            this.pictureBox11.Location = new System.Drawing.Point(10, 85);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(20, 20);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox11.TabIndex = 2;
            this.pictureBox11.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(36, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(96, 13);
            this.label14.TabIndex = 5;
            this.label14.Text = "Delvis tillkopplad";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(36, 29);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 13);
            this.label13.TabIndex = 4;
            this.label13.Text = "Frånkopplad";
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::GraphicsModule.Properties.Resources.zoneOrange;
            this.pictureBox10.Location = new System.Drawing.Point(10, 55);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 20);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox10.TabIndex = 1;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::GraphicsModule.Properties.Resources.zoneGreen;
            this.pictureBox9.Location = new System.Drawing.Point(10, 25);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(20, 20);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 0;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Image = global::GraphicsModule.Properties.Resources.zoneBlue;
            this.pictureBox12.Location = new System.Drawing.Point(10, 115);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(20, 20);
            this.pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox12.TabIndex = 3;
            this.pictureBox12.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(36, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Larm";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(36, 119);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "Okänd";
            // 
            // comboBoxUC
            // 
            this.comboBoxUC.FormattingEnabled = true;
            this.comboBoxUC.Location = new System.Drawing.Point(80, 30);
            this.comboBoxUC.Name = "comboBoxUC";
            this.comboBoxUC.Size = new System.Drawing.Size(140, 21);
            this.comboBoxUC.TabIndex = 3;
            this.comboBoxUC.SelectedIndexChanged += new System.EventHandler(this.comboBoxUC_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(72, 13);
            this.label18.TabIndex = 2;
            this.label18.Text = "Undercentral:";
            // 
            // comboBoxCE
            // 
            this.comboBoxCE.FormattingEnabled = true;
            this.comboBoxCE.Location = new System.Drawing.Point(80, 3);
            this.comboBoxCE.Name = "comboBoxCE";
            this.comboBoxCE.Size = new System.Drawing.Size(140, 21);
            this.comboBoxCE.TabIndex = 1;
            this.comboBoxCE.SelectedIndexChanged += new System.EventHandler(this.comboBoxCE_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 6);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Central:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.addZoneButton);
            this.panel2.Controls.Add(this.comboBox4);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.buttonAddSection);
            this.panel2.Controls.Add(this.comboBox3);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.AddButton);
            this.panel2.Controls.Add(this.comboBox2);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBoxUC);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.comboBoxCE);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Location = new System.Drawing.Point(122, 14);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(335, 140);
            this.panel2.TabIndex = 2;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.pictureBox20);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.pictureBox19);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.pictureBox18);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.pictureBox17);
            this.groupBox6.Controls.Add(this.pictureBox16);
            this.groupBox6.Controls.Add(this.pictureBox15);
            this.groupBox6.Controls.Add(this.pictureBox14);
            this.groupBox6.Controls.Add(this.pictureBox13);
            this.groupBox6.Location = new System.Drawing.Point(572, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(220, 220);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.Text = "Symboler";
            // 
            // pictureBox13
            // 
            this.pictureBox13.Image = global::GraphicsModule.Properties.Resources.IRSensor;
            this.pictureBox13.Location = new System.Drawing.Point(10, 25);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(20, 20);
            this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox13.TabIndex = 0;
            this.pictureBox13.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(141, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(75, 13);
            this.label23.TabIndex = 12;
            this.label23.Text = "Diverse";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(36, 119);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(75, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Branddetektor";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(36, 89);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(75, 13);
            this.label21.TabIndex = 10;
            this.label21.Text = "Magnetkontakt";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(36, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Glaskross";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(36, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "IR-detektor";
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::GraphicsModule.Properties.Resources._4;
            this.pictureBox17.Location = new System.Drawing.Point(115, 25);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(20, 20);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox17.TabIndex = 4;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = global::GraphicsModule.Properties.Resources.Branddetektor;
            this.pictureBox16.Location = new System.Drawing.Point(10, 115);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(20, 20);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox16.TabIndex = 3;
            this.pictureBox16.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::GraphicsModule.Properties.Resources.Magnetkontakt;
            this.pictureBox15.Location = new System.Drawing.Point(10, 85);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(20, 20);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox15.TabIndex = 2;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::GraphicsModule.Properties.Resources.Glaskross;
            this.pictureBox14.Location = new System.Drawing.Point(10, 55);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(20, 20);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox14.TabIndex = 1;
            this.pictureBox14.TabStop = false;
            // 
            // sectionButtonContextMenuStrip
            // 
            this.sectionButtonContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.adIRsensorMenuItem,
            this.addGlaskrossStripMenuItem,
            this.addMagnetkontaktMenuItem,
            this.addBranddetektorMenuItem,
            this.overfallToolStripMenuItem,
            this.vibrationToolStripMenuItem,
            this.dörrlarmToolStripMenuItem,
            this.mikrobrytareToolStripMenuItem,
            this.värmedetektorToolStripMenuItem,
            this.diverseToolStripMenuItem});
            this.sectionButtonContextMenuStrip.Name = "sectionButtonContextMenuStrip";
            this.sectionButtonContextMenuStrip.Size = new System.Drawing.Size(191, 224);
            // 
            // addGlaskrossStripMenuItem
            // 
            this.addGlaskrossStripMenuItem.Name = "addGlaskrossStripMenuItem";
            this.addGlaskrossStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addGlaskrossStripMenuItem.Text = "Glaskross";
            this.addGlaskrossStripMenuItem.Click += new System.EventHandler(this.addGlaskrossStripMenuItem_Click);
            // 
            // addMagnetkontaktMenuItem
            // 
            this.addMagnetkontaktMenuItem.Name = "addMagnetkontaktMenuItem";
            this.addMagnetkontaktMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addMagnetkontaktMenuItem.Text = "Magnetkontakt";
            this.addMagnetkontaktMenuItem.Click += new System.EventHandler(this.addMagnetkontaktMenuItem_Click);
            // 
            // addBranddetektorMenuItem
            // 
            this.addBranddetektorMenuItem.Name = "addBranddetektorMenuItem";
            this.addBranddetektorMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addBranddetektorMenuItem.Text = "Branddetektor";
            this.addBranddetektorMenuItem.Click += new System.EventHandler(this.addBranddetektorMenuItem_Click);
            // 
            // adIRsensorMenuItem
            // 
            this.adIRsensorMenuItem.Name = "adIRsensorMenuItem";
            this.adIRsensorMenuItem.Size = new System.Drawing.Size(190, 22);
            this.adIRsensorMenuItem.Text = "IR-detektor";
            this.adIRsensorMenuItem.Click += new System.EventHandler(this.adIRsensorMenuItem_Click);
            // 
            // nordicIngangMenuStrip1
            // 
            this.nordicIngangMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nordicMenuItemOn,
            this.nordicMenuItemOff,
            this.nordicMenuItemAuto,
            this.toolStripSeparator1,
            this.nordicMenuItemEnable,
            this.nordicMenuItemDisable,
            this.toolStripSeparator2,
            this.nordicMenuItemReset,
            this.rotationToolStripMenuItem,
            this.raderaToolStripMenuItem});
            this.nordicIngangMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.nordicIngangMenuStrip1_Opening);
            this.nordicIngangMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuClosing);
            this.nordicIngangMenuStrip1.Name = "nordicIngangMenuStrip1";
            this.nordicIngangMenuStrip1.Size = new System.Drawing.Size(191, 192);
            // 
            // nordicMenuItemOn
            // 
            this.nordicMenuItemOn.Name = "nordicMenuItemOn";
            this.nordicMenuItemOn.Size = new System.Drawing.Size(190, 22);
            this.nordicMenuItemOn.Text = "Till";
            this.nordicMenuItemOn.Click += new System.EventHandler(this.nordicMenuItemOn_Click);
            // 
            // nordicMenuItemOff
            // 
            this.nordicMenuItemOff.Name = "nordicMenuItemOff";
            this.nordicMenuItemOff.Size = new System.Drawing.Size(190, 22);
            this.nordicMenuItemOff.Text = "Från";
            this.nordicMenuItemOff.Click += new System.EventHandler(this.nordicMenuItemOff_Click);
            // 
            // nordicMenuItemAuto
            // 
            this.nordicMenuItemAuto.Name = "nordicMenuItemAuto";
            this.nordicMenuItemAuto.Size = new System.Drawing.Size(190, 22);
            this.nordicMenuItemAuto.Text = "Automatik";
            this.nordicMenuItemAuto.Click += new System.EventHandler(this.nordicMenuItemAuto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // nordicMenuItemEnable
            // 
            this.nordicMenuItemEnable.Name = "nordicMenuItemEnable";
            this.nordicMenuItemEnable.Size = new System.Drawing.Size(190, 22);
            this.nordicMenuItemEnable.Text = "Aktivera";
            this.nordicMenuItemEnable.Click += new System.EventHandler(this.nordicMenuItemEnable_Click);
            // 
            // nordicMenuItemDisable
            // 
            this.nordicMenuItemDisable.Name = "nordicMenuItemDisable";
            this.nordicMenuItemDisable.Size = new System.Drawing.Size(190, 22);
            this.nordicMenuItemDisable.Text = "Inaktivera";
            this.nordicMenuItemDisable.Click += new System.EventHandler(this.nordicMenuItemDisable_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // nordicMenuItemReset
            // 
            this.nordicMenuItemReset.Name = "nordicMenuItemReset";
            this.nordicMenuItemReset.Size = new System.Drawing.Size(190, 22);
            this.nordicMenuItemReset.Text = "Återställ";
            this.nordicMenuItemReset.Click += new System.EventHandler(this.nordicMenuItemReset_Click);
            // 
            // overfallToolStripMenuItem
            // 
            this.overfallToolStripMenuItem.Name = "overfallToolStripMenuItem";
            this.overfallToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.overfallToolStripMenuItem.Text = "Överfall";
            this.overfallToolStripMenuItem.Click += new System.EventHandler(this.overfallToolStripMenuItem_Click_1);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(141, 59);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 13);
            this.label24.TabIndex = 13;
            this.label24.Text = "Överfall";
            // 
            // pictureBox18
            // 
            this.pictureBox18.Image = global::GraphicsModule.Properties.Resources.Overfall;
            this.pictureBox18.Location = new System.Drawing.Point(115, 55);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(20, 20);
            this.pictureBox18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox18.TabIndex = 5;
            this.pictureBox18.TabStop = false;
            // 
            // roteraToolStripMenuItem
            // 
            this.roteraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem6,
            this.toolStripMenuItem5,
            this.toolStripMenuItem8,
            this.toolStripMenuItem7,
            this.toolStripMenuItem9});
            this.roteraToolStripMenuItem.Name = "roteraToolStripMenuItem";
            this.roteraToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.roteraToolStripMenuItem.Text = "Rotera";
            this.roteraToolStripMenuItem.DropDownOpening += new System.EventHandler(this.roteraToolStripMenuItem_DropDownOpening);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem2.Text = "0°";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItemRotate0_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem3.Text = "90°";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItemRotate90_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem5.Text = "180°";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItemRotate180_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem7.Text = "270°";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItemRotate270_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem4.Text = "45°";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItemRotate45_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem6.Text = "135°";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItemRotate135_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem8.Text = "225°";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItemRotate225_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem9.Text = "315°";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItemRotate315_Click);
            // 
            // rotationToolStripMenuItem
            // 
            this.rotationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13,
            this.toolStripMenuItem14,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17});
            this.rotationToolStripMenuItem.Name = "rotationToolStripMenuItem";
            this.rotationToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.rotationToolStripMenuItem.Text = "Rotera";
            this.rotationToolStripMenuItem.DropDownOpened += new System.EventHandler(this.rotationToolStripMenuItem_DropDownOpened);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem10.Text = "0°";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItemRotate0_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem11.Text = "45°";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItemRotate45_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem12.Text = "90°";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItemRotate90_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem13.Text = "135°";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItemRotate135_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem14.Text = "180°";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItemRotate180_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem15.Text = "225°";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItemRotate225_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem16.Text = "270°";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItemRotate270_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(190, 22);
            this.toolStripMenuItem17.Text = "315°";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItemRotate315_Click);
            // 
            // raderaToolStripMenuItem
            // 
            this.raderaToolStripMenuItem.Name = "raderaToolStripMenuItem";
            this.raderaToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.raderaToolStripMenuItem.Text = "Ta bort";
            this.raderaToolStripMenuItem.Click += new System.EventHandler(this.raderaToolStripMenuItem_Click);
            // 
            // kvitteraLarmToolStripMenuItem
            // 
            this.kvitteraLarmToolStripMenuItem.Name = "kvitteraLarmToolStripMenuItem";
            this.kvitteraLarmToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.kvitteraLarmToolStripMenuItem.Text = "Kvittera larm";
            this.kvitteraLarmToolStripMenuItem.Click += new System.EventHandler(this.kvitteraLarmToolStripMenuItem_Click);
            // 
            // kvitteraSabotageToolStripMenuItem
            // 
            this.kvitteraSabotageToolStripMenuItem.Name = "kvitteraSabotageToolStripMenuItem";
            this.kvitteraSabotageToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.kvitteraSabotageToolStripMenuItem.Text = "Kvittera sabotage";
            this.kvitteraSabotageToolStripMenuItem.Click += new System.EventHandler(this.kvitteraSabotageToolStripMenuItem_Click);
            // 
            // buttonResetAllAlarms
            // 
            this.buttonResetAllAlarms.Location = new System.Drawing.Point(6, 48);
            this.buttonResetAllAlarms.Name = "buttonResetAllAlarms";
            this.buttonResetAllAlarms.Size = new System.Drawing.Size(110, 23);
            this.buttonResetAllAlarms.TabIndex = 1;
            this.buttonResetAllAlarms.Text = "Återställ alla larm";
            this.buttonResetAllAlarms.UseVisualStyleBackColor = true;
            this.buttonResetAllAlarms.Visible = false;
            this.buttonResetAllAlarms.Click += new System.EventHandler(this.buttonResetAllAlarms_Click);
            // 
            // vibrationToolStripMenuItem
            // 
            this.vibrationToolStripMenuItem.Name = "vibrationToolStripMenuItem";
            this.vibrationToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.vibrationToolStripMenuItem.Text = "Vibration";
            this.vibrationToolStripMenuItem.Click += new System.EventHandler(this.vibrationToolStripMenuItem_Click);
            // 
            // dörrlarmToolStripMenuItem
            // 
            this.dörrlarmToolStripMenuItem.Name = "dörrlarmToolStripMenuItem";
            this.dörrlarmToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.dörrlarmToolStripMenuItem.Text = "Dörrlarm";
            this.dörrlarmToolStripMenuItem.Click += new System.EventHandler(this.dörrlarmToolStripMenuItem_Click);
            // 
            // mikrobrytareToolStripMenuItem
            // 
            this.mikrobrytareToolStripMenuItem.Name = "mikrobrytareToolStripMenuItem";
            this.mikrobrytareToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.mikrobrytareToolStripMenuItem.Text = "Mikrobrytare";
            this.mikrobrytareToolStripMenuItem.Click += new System.EventHandler(this.mikrobrytareToolStripMenuItem_Click);
            // 
            // värmedetektorToolStripMenuItem
            // 
            this.värmedetektorToolStripMenuItem.Name = "värmedetektorToolStripMenuItem";
            this.värmedetektorToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.värmedetektorToolStripMenuItem.Text = "Värmedetektor";
            this.värmedetektorToolStripMenuItem.Click += new System.EventHandler(this.värmedetektorToolStripMenuItem_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(141, 119);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(75, 13);
            this.label26.TabIndex = 15;
            this.label26.Text = "Dörrlarm";
            // 
            // pictureBox20
            // 
            this.pictureBox20.Image = global::GraphicsModule.Properties.Resources.Dörrlarm;
            this.pictureBox20.Location = new System.Drawing.Point(115, 115);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(20, 20);
            this.pictureBox20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox20.TabIndex = 7;
            this.pictureBox20.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(141, 89);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 13);
            this.label25.TabIndex = 14;
            this.label25.Text = "Vibration";
            // 
            // pictureBox19
            // 
            this.pictureBox19.Image = global::GraphicsModule.Properties.Resources.Vibration;
            this.pictureBox19.Location = new System.Drawing.Point(115, 85);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(20, 20);
            this.pictureBox19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox19.TabIndex = 6;
            this.pictureBox19.TabStop = false;
            // 
            // diverseToolStripMenuItem
            // 
            this.diverseToolStripMenuItem.Name = "diverseToolStripMenuItem";
            this.diverseToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.diverseToolStripMenuItem.Text = "Diverse";
            this.diverseToolStripMenuItem.Click += new System.EventHandler(this.diverseToolStripMenuItem_Click);
            // 
            // GraphicsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.Name = "GraphicsForm";
            this.Text = "Grafik";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphicsForm_FormClosing);
            this.Load += new System.EventHandler(this.GraphicsForm_Load);
            this.SizeChanged += new System.EventHandler(this.GraphicsForm_SizeChanged);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GraphicsForm_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            this.nordicIngangMenuStrip1.ResumeLayout(false);
            this.sectionButtonContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.contextMenuStripZon.ResumeLayout(false);
            this.contextMenuStripSektion.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStripLasare.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button ExitButton;
    }
}
