namespace Central3000ConfigModule
{
	partial class Ingang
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
			this.checkedListBoxUtgang = new System.Windows.Forms.CheckedListBox();
			this.inOppettid = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.inFordrojning = new System.Windows.Forms.NumericUpDown();
			this.Fördröjning = new System.Windows.Forms.Label();
			this.inZon = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxInTyp = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxLarmkod = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxInNamn = new System.Windows.Forms.TextBox();
			this.buttonInputSave = new System.Windows.Forms.Button();
			this.groupBoxInput = new System.Windows.Forms.GroupBox();
			this.comboBoxOut = new System.Windows.Forms.ComboBox();
			this.checkBoxRealtidsstatus = new System.Windows.Forms.CheckBox();
			this.checkedListBoxVUtgang = new System.Windows.Forms.CheckedListBox();
			this.comboBoxResistans = new System.Windows.Forms.ComboBox();
			this.checkBoxAktiv = new System.Windows.Forms.CheckBox();
			this.buttonLadda = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.inOppettid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inFordrojning)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inZon)).BeginInit();
			this.groupBoxInput.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkedListBoxUtgang
			// 
			this.checkedListBoxUtgang.CheckOnClick = true;
			this.checkedListBoxUtgang.FormattingEnabled = true;
			this.checkedListBoxUtgang.Location = new System.Drawing.Point(16, 236);
			this.checkedListBoxUtgang.Name = "checkedListBoxUtgang";
			this.checkedListBoxUtgang.Size = new System.Drawing.Size(156, 229);
			this.checkedListBoxUtgang.TabIndex = 33;
			// 
			// inOppettid
			// 
			this.inOppettid.Enabled = false;
			this.inOppettid.Location = new System.Drawing.Point(100, 198);
			this.inOppettid.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.inOppettid.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.inOppettid.Name = "inOppettid";
			this.inOppettid.Size = new System.Drawing.Size(101, 20);
			this.inOppettid.TabIndex = 32;
			this.inOppettid.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 200);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(72, 13);
			this.label6.TabIndex = 31;
			this.label6.Text = "Öppettid (min)";
			// 
			// inFordrojning
			// 
			this.inFordrojning.Location = new System.Drawing.Point(100, 146);
			this.inFordrojning.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
			this.inFordrojning.Name = "inFordrojning";
			this.inFordrojning.Size = new System.Drawing.Size(101, 20);
			this.inFordrojning.TabIndex = 30;
			this.inFordrojning.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// Fördröjning
			// 
			this.Fördröjning.AutoSize = true;
			this.Fördröjning.Location = new System.Drawing.Point(6, 148);
			this.Fördröjning.Name = "Fördröjning";
			this.Fördröjning.Size = new System.Drawing.Size(85, 13);
			this.Fördröjning.TabIndex = 29;
			this.Fördröjning.Text = "Fördröjning (sek)";
			// 
			// inZon
			// 
			this.inZon.Location = new System.Drawing.Point(100, 172);
			this.inZon.Maximum = new decimal(new int[] { 128, 0, 0, 0 });
			this.inZon.Name = "inZon";
			this.inZon.Size = new System.Drawing.Size(101, 20);
			this.inZon.TabIndex = 28;
			this.inZon.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 174);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(74, 13);
			this.label5.TabIndex = 27;
			this.label5.Text = "Tillhör larmzon";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 123);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 24;
			this.label4.Text = "Resistans";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 95);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(25, 13);
			this.label3.TabIndex = 23;
			this.label3.Text = "Typ";
			// 
			// comboBoxInTyp
			// 
			this.comboBoxInTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxInTyp.FormattingEnabled = true;
			this.comboBoxInTyp.Location = new System.Drawing.Point(101, 92);
			this.comboBoxInTyp.Name = "comboBoxInTyp";
			this.comboBoxInTyp.Size = new System.Drawing.Size(100, 21);
			this.comboBoxInTyp.TabIndex = 22;
			this.comboBoxInTyp.DropDown += new System.EventHandler(this.comboBoxInTyp_DropDown);
			this.comboBoxInTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxInTyp_SelectedIndexChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 68);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 13);
			this.label2.TabIndex = 21;
			this.label2.Text = "Larmkod";
			// 
			// comboBoxLarmkod
			// 
			this.comboBoxLarmkod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxLarmkod.FormattingEnabled = true;
			this.comboBoxLarmkod.Location = new System.Drawing.Point(101, 65);
			this.comboBoxLarmkod.Name = "comboBoxLarmkod";
			this.comboBoxLarmkod.Size = new System.Drawing.Size(101, 21);
			this.comboBoxLarmkod.TabIndex = 20;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 19;
			this.label1.Text = "Namn";
			// 
			// textBoxInNamn
			// 
			this.textBoxInNamn.Location = new System.Drawing.Point(101, 13);
			this.textBoxInNamn.MaxLength = 128;
			this.textBoxInNamn.Name = "textBoxInNamn";
			this.textBoxInNamn.Size = new System.Drawing.Size(238, 20);
			this.textBoxInNamn.TabIndex = 18;
			this.textBoxInNamn.DoubleClick += new System.EventHandler(this.textBoxInNamn_DoubleClick);
			// 
			// buttonInputSave
			// 
			this.buttonInputSave.Location = new System.Drawing.Point(183, 471);
			this.buttonInputSave.Name = "buttonInputSave";
			this.buttonInputSave.Size = new System.Drawing.Size(114, 23);
			this.buttonInputSave.TabIndex = 17;
			this.buttonInputSave.Text = "Spara";
			this.buttonInputSave.UseVisualStyleBackColor = true;
			this.buttonInputSave.Click += new System.EventHandler(this.buttonInputSave_Click);
			// 
			// groupBoxInput
			// 
			this.groupBoxInput.Controls.Add(this.comboBoxOut);
			this.groupBoxInput.Controls.Add(this.checkBoxRealtidsstatus);
			this.groupBoxInput.Controls.Add(this.checkedListBoxVUtgang);
			this.groupBoxInput.Controls.Add(this.comboBoxResistans);
			this.groupBoxInput.Controls.Add(this.checkBoxAktiv);
			this.groupBoxInput.Controls.Add(this.buttonLadda);
			this.groupBoxInput.Controls.Add(this.label1);
			this.groupBoxInput.Controls.Add(this.checkedListBoxUtgang);
			this.groupBoxInput.Controls.Add(this.buttonInputSave);
			this.groupBoxInput.Controls.Add(this.inOppettid);
			this.groupBoxInput.Controls.Add(this.textBoxInNamn);
			this.groupBoxInput.Controls.Add(this.label6);
			this.groupBoxInput.Controls.Add(this.comboBoxLarmkod);
			this.groupBoxInput.Controls.Add(this.inFordrojning);
			this.groupBoxInput.Controls.Add(this.label2);
			this.groupBoxInput.Controls.Add(this.Fördröjning);
			this.groupBoxInput.Controls.Add(this.comboBoxInTyp);
			this.groupBoxInput.Controls.Add(this.inZon);
			this.groupBoxInput.Controls.Add(this.label3);
			this.groupBoxInput.Controls.Add(this.label5);
			this.groupBoxInput.Controls.Add(this.label4);
			this.groupBoxInput.Location = new System.Drawing.Point(3, 3);
			this.groupBoxInput.Name = "groupBoxInput";
			this.groupBoxInput.Size = new System.Drawing.Size(354, 502);
			this.groupBoxInput.TabIndex = 0;
			this.groupBoxInput.TabStop = false;
			this.groupBoxInput.Text = "Ingång";
			// 
			// comboBoxOut
			// 
			this.comboBoxOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOut.FormattingEnabled = true;
			this.comboBoxOut.Location = new System.Drawing.Point(207, 92);
			this.comboBoxOut.Name = "comboBoxOut";
			this.comboBoxOut.Size = new System.Drawing.Size(129, 21);
			this.comboBoxOut.TabIndex = 39;
			this.comboBoxOut.Visible = false;
			this.comboBoxOut.SelectedIndexChanged += new System.EventHandler(this.comboBoxOut_SelectedIndexChanged);
			// 
			// checkBoxRealtidsstatus
			// 
			this.checkBoxRealtidsstatus.AutoSize = true;
			this.checkBoxRealtidsstatus.Location = new System.Drawing.Point(177, 40);
			this.checkBoxRealtidsstatus.Name = "checkBoxRealtidsstatus";
			this.checkBoxRealtidsstatus.Size = new System.Drawing.Size(92, 17);
			this.checkBoxRealtidsstatus.TabIndex = 38;
			this.checkBoxRealtidsstatus.Text = "Realtidsstatus";
			this.checkBoxRealtidsstatus.UseVisualStyleBackColor = true;
			// 
			// checkedListBoxVUtgang
			// 
			this.checkedListBoxVUtgang.CheckOnClick = true;
			this.checkedListBoxVUtgang.FormattingEnabled = true;
			this.checkedListBoxVUtgang.Location = new System.Drawing.Point(183, 236);
			this.checkedListBoxVUtgang.Name = "checkedListBoxVUtgang";
			this.checkedListBoxVUtgang.Size = new System.Drawing.Size(156, 229);
			this.checkedListBoxVUtgang.TabIndex = 37;
			// 
			// comboBoxResistans
			// 
			this.comboBoxResistans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxResistans.FormattingEnabled = true;
			this.comboBoxResistans.Items.AddRange(new object[] {
			"2k2",
			"4k7",
			"2k2 trippel",
			"4k7 trippel",
			"Slutande",
			"Brytande"});
			this.comboBoxResistans.Location = new System.Drawing.Point(101, 120);
			this.comboBoxResistans.Name = "comboBoxResistans";
			this.comboBoxResistans.Size = new System.Drawing.Size(100, 21);
			this.comboBoxResistans.TabIndex = 36;
			// 
			// checkBoxAktiv
			// 
			this.checkBoxAktiv.AutoSize = true;
			this.checkBoxAktiv.Location = new System.Drawing.Point(101, 39);
			this.checkBoxAktiv.Name = "checkBoxAktiv";
			this.checkBoxAktiv.Size = new System.Drawing.Size(50, 17);
			this.checkBoxAktiv.TabIndex = 35;
			this.checkBoxAktiv.Text = "Aktiv";
			this.checkBoxAktiv.UseVisualStyleBackColor = true;
			// 
			// buttonLadda
			// 
			this.buttonLadda.Location = new System.Drawing.Point(58, 471);
			this.buttonLadda.Name = "buttonLadda";
			this.buttonLadda.Size = new System.Drawing.Size(114, 23);
			this.buttonLadda.TabIndex = 34;
			this.buttonLadda.Text = "Spara och ladda ut";
			this.buttonLadda.UseVisualStyleBackColor = true;
			this.buttonLadda.Click += new System.EventHandler(this.buttonLadda_Click);
			// 
			// Ingang
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.groupBoxInput);
			this.Name = "Ingang";
			this.Size = new System.Drawing.Size(360, 508);
			((System.ComponentModel.ISupportInitialize)(this.inOppettid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inFordrojning)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inZon)).EndInit();
			this.groupBoxInput.ResumeLayout(false);
			this.groupBoxInput.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.CheckedListBox checkedListBoxUtgang;
		private System.Windows.Forms.NumericUpDown inOppettid;
		private System.Windows.Forms.NumericUpDown inFordrojning;
		private System.Windows.Forms.NumericUpDown inZon;
		private System.Windows.Forms.ComboBox comboBoxInTyp;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxInNamn;
		private System.Windows.Forms.Button buttonInputSave;
		private System.Windows.Forms.GroupBox groupBoxInput;
		private System.Windows.Forms.Button buttonLadda;
		private System.Windows.Forms.ComboBox comboBoxResistans;
		private System.Windows.Forms.CheckedListBox checkedListBoxVUtgang;
		private System.Windows.Forms.ComboBox comboBoxOut;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.ComboBox comboBoxLarmkod;
		protected System.Windows.Forms.CheckBox checkBoxAktiv;
		protected System.Windows.Forms.CheckBox checkBoxRealtidsstatus;
		protected System.Windows.Forms.Label label6;
		protected System.Windows.Forms.Label Fördröjning;
		protected System.Windows.Forms.Label label5;
		protected System.Windows.Forms.Label label4;
		protected System.Windows.Forms.Label label3;
	}
}
