namespace TORRORO
{
    partial class PasserkodPropForm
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
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.readerCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.timer_idleControll = new System.Windows.Forms.Timer(this.components);
            this.timer_lockUpdate = new System.Windows.Forms.Timer(this.components);
            this.lbl_lock = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mallarCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.button_spara = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.groupBox_kortUppgifter = new System.Windows.Forms.GroupBox();
            this.checkBox_aktivt = new System.Windows.Forms.CheckBox();
            this.label_namn = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxCode2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxCode1 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_card = new System.Windows.Forms.TextBox();
            this.comboBoxSchema = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.panel_allControls = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox_kortUppgifter.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_allControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(793, 484);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 15;
            this.buttonClose.Text = "Ladda ut";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new System.Drawing.Point(713, 484);
            this.buttonOk.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(70, 22);
            this.buttonOk.TabIndex = 14;
            this.buttonOk.Text = "Redigera";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonOk.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.readerCheckedListBox);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(370, 12);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(10, 3, 10, 3);
            this.groupBox1.MaximumSize = new System.Drawing.Size(500, 600);
            this.groupBox1.MinimumSize = new System.Drawing.Size(242, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(249, 386);
            this.groupBox1.TabIndex = 106;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Läsare";
            // 
            // readerCheckedListBox
            // 
            this.readerCheckedListBox.CheckOnClick = true;
            this.readerCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.readerCheckedListBox.FormattingEnabled = true;
            this.readerCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.readerCheckedListBox.Name = "readerCheckedListBox";
            this.readerCheckedListBox.Size = new System.Drawing.Size(243, 367);
            this.readerCheckedListBox.TabIndex = 30;
            this.readerCheckedListBox.TabStop = false;
            this.readerCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.readerCheckedListBox_ItemCheck);
            // 
            // timer_idleControll
            // 
            this.timer_idleControll.Interval = 300000;
            this.timer_idleControll.Tick += new System.EventHandler(this.timer_idleControll_Tick);
            // 
            // timer_lockUpdate
            // 
            this.timer_lockUpdate.Interval = 600000;
            this.timer_lockUpdate.Tick += new System.EventHandler(this.timer_lockUpdate_Tick);
            // 
            // lbl_lock
            // 
            this.lbl_lock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_lock.Location = new System.Drawing.Point(643, 532);
            this.lbl_lock.Name = "lbl_lock";
            this.lbl_lock.Size = new System.Drawing.Size(242, 42);
            this.lbl_lock.TabIndex = 117;
            this.lbl_lock.Text = "Kortet redigeras av Test Testsson";
            this.lbl_lock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_lock.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mallarCheckedListBox);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(646, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(201, 388);
            this.groupBox2.TabIndex = 115;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Medlem i mallar";
            // 
            // mallarCheckedListBox
            // 
            this.mallarCheckedListBox.CheckOnClick = true;
            this.mallarCheckedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mallarCheckedListBox.FormattingEnabled = true;
            this.mallarCheckedListBox.Location = new System.Drawing.Point(3, 16);
            this.mallarCheckedListBox.Name = "mallarCheckedListBox";
            this.mallarCheckedListBox.Size = new System.Drawing.Size(195, 369);
            this.mallarCheckedListBox.TabIndex = 29;
            this.mallarCheckedListBox.TabStop = false;
            this.mallarCheckedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.mallarCheckedListBox_ItemCheck);
            // 
            // button_spara
            // 
            this.button_spara.Location = new System.Drawing.Point(631, 439);
            this.button_spara.Name = "button_spara";
            this.button_spara.Size = new System.Drawing.Size(114, 23);
            this.button_spara.TabIndex = 118;
            this.button_spara.Text = "Spara passerkod";
            this.button_spara.UseVisualStyleBackColor = true;
            this.button_spara.Click += new System.EventHandler(this.button_spara_Click);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(751, 439);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 119;
            this.closeButton.Text = "Stäng";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox_kortUppgifter
            // 
            this.groupBox_kortUppgifter.Controls.Add(this.checkBox_aktivt);
            this.groupBox_kortUppgifter.Controls.Add(this.label_namn);
            this.groupBox_kortUppgifter.Controls.Add(this.textBox_name);
            this.groupBox_kortUppgifter.Controls.Add(this.panel1);
            this.groupBox_kortUppgifter.Controls.Add(this.label1);
            this.groupBox_kortUppgifter.Controls.Add(this.textBox_card);
            this.groupBox_kortUppgifter.Controls.Add(this.comboBoxSchema);
            this.groupBox_kortUppgifter.Controls.Add(this.label13);
            this.groupBox_kortUppgifter.Location = new System.Drawing.Point(9, 13);
            this.groupBox_kortUppgifter.Name = "groupBox_kortUppgifter";
            this.groupBox_kortUppgifter.Size = new System.Drawing.Size(845, 388);
            this.groupBox_kortUppgifter.TabIndex = 114;
            this.groupBox_kortUppgifter.TabStop = false;
            this.groupBox_kortUppgifter.Text = "Uppgifter";
            // 
            // checkBox_aktivt
            // 
            this.checkBox_aktivt.AutoSize = true;
            this.checkBox_aktivt.Location = new System.Drawing.Point(295, 30);
            this.checkBox_aktivt.Name = "checkBox_aktivt";
            this.checkBox_aktivt.Size = new System.Drawing.Size(50, 17);
            this.checkBox_aktivt.TabIndex = 126;
            this.checkBox_aktivt.Text = "Aktiv";
            this.checkBox_aktivt.UseVisualStyleBackColor = true;
            this.checkBox_aktivt.CheckStateChanged += new System.EventHandler(this.checkBox_aktivt_CheckStateChanged);
            // 
            // label_namn
            // 
            this.label_namn.AutoSize = true;
            this.label_namn.Location = new System.Drawing.Point(77, 15);
            this.label_namn.Name = "label_namn";
            this.label_namn.Size = new System.Drawing.Size(35, 13);
            this.label_namn.TabIndex = 125;
            this.label_namn.Text = "Namn";
            // 
            // textBox_name
            // 
            this.textBox_name.Location = new System.Drawing.Point(78, 30);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(203, 20);
            this.textBox_name.TabIndex = 124;
            this.textBox_name.TextChanged += new System.EventHandler(this.textBox_name_TextChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBoxCode2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBoxCode1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Location = new System.Drawing.Point(10, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(192, 44);
            this.panel1.TabIndex = 2;
            // 
            // textBoxCode2
            // 
            this.textBoxCode2.Location = new System.Drawing.Point(68, 21);
            this.textBoxCode2.MaxLength = 4;
            this.textBoxCode2.Name = "textBoxCode2";
            this.textBoxCode2.Size = new System.Drawing.Size(34, 20);
            this.textBoxCode2.TabIndex = 4;
            this.textBoxCode2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCode_KeyDown);
            this.textBoxCode2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 80;
            this.label2.Text = "Kod";
            // 
            // textBoxCode1
            // 
            this.textBoxCode1.Location = new System.Drawing.Point(9, 21);
            this.textBoxCode1.MaxLength = 4;
            this.textBoxCode1.Name = "textBoxCode1";
            this.textBoxCode1.Size = new System.Drawing.Size(34, 20);
            this.textBoxCode1.TabIndex = 3;
            this.textBoxCode1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxCode_KeyDown);
            this.textBoxCode1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(65, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 13);
            this.label15.TabIndex = 111;
            this.label15.Text = "Bekräfta";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 78;
            this.label1.Text = "Nummer";
            // 
            // textBox_card
            // 
            this.textBox_card.Location = new System.Drawing.Point(10, 31);
            this.textBox_card.MaxLength = 6;
            this.textBox_card.Name = "textBox_card";
            this.textBox_card.Size = new System.Drawing.Size(62, 20);
            this.textBox_card.TabIndex = 1;
            this.textBox_card.Tag = "textBoxCard";
            this.textBox_card.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_card_KeyPress);
            this.textBox_card.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // comboBoxSchema
            // 
            this.comboBoxSchema.DisplayMember = "Name";
            this.comboBoxSchema.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSchema.Enabled = false;
            this.comboBoxSchema.FormattingEnabled = true;
            this.comboBoxSchema.Location = new System.Drawing.Point(131, 141);
            this.comboBoxSchema.Name = "comboBoxSchema";
            this.comboBoxSchema.Size = new System.Drawing.Size(191, 21);
            this.comboBoxSchema.TabIndex = 8;
            this.comboBoxSchema.ValueMember = "fltId";
            this.comboBoxSchema.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchema_SelectedIndexChanged);
            this.comboBoxSchema.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 144);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 13);
            this.label13.TabIndex = 95;
            this.label13.Text = "Giltigt enligt tidsschema:";
            // 
            // panel_allControls
            // 
            this.panel_allControls.Controls.Add(this.groupBox_kortUppgifter);
            this.panel_allControls.ForeColor = System.Drawing.Color.Black;
            this.panel_allControls.Location = new System.Drawing.Point(3, -1);
            this.panel_allControls.Name = "panel_allControls";
            this.panel_allControls.Size = new System.Drawing.Size(361, 401);
            this.panel_allControls.TabIndex = 115;
            this.panel_allControls.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            // 
            // PasserkodPropForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(859, 475);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.button_spara);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lbl_lock);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.panel_allControls);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.MaximumSize = new System.Drawing.Size(875, 513);
            this.Name = "PasserkodPropForm";
            this.ShowIcon = false;
            this.Text = "Egenskaper för passerkod";
            this.Activated += new System.EventHandler(this.PasserkodPropForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PasserkodPropForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CardPropForm_MouseMove);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox_kortUppgifter.ResumeLayout(false);
            this.groupBox_kortUppgifter.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_allControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Timer timer_idleControll;
        private System.Windows.Forms.Timer timer_lockUpdate;
        private System.Windows.Forms.Label lbl_lock;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_spara;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.CheckedListBox readerCheckedListBox;
        private System.Windows.Forms.CheckedListBox mallarCheckedListBox;
        private System.Windows.Forms.GroupBox groupBox_kortUppgifter;
        private System.Windows.Forms.CheckBox checkBox_aktivt;
        private System.Windows.Forms.Label label_namn;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxCode2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCode1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_card;
        private System.Windows.Forms.ComboBox comboBoxSchema;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel_allControls;
    }
}
