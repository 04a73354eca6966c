namespace Central3000ConfigModule
{
    partial class Utgang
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
            this.buttonOutputSave = new System.Windows.Forms.Button();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonLadda = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownAutoTid = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownZon = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxFunktion = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.comboBoxAterstallningsFuntion = new System.Windows.Forms.ComboBox();
            this.groupBoxOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoTid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZon)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOutputSave
            // 
            this.buttonOutputSave.Location = new System.Drawing.Point(117, 471);
            this.buttonOutputSave.Name = "buttonOutputSave";
            this.buttonOutputSave.Size = new System.Drawing.Size(75, 23);
            this.buttonOutputSave.TabIndex = 1;
            this.buttonOutputSave.Text = "Spara";
            this.buttonOutputSave.UseVisualStyleBackColor = true;
            this.buttonOutputSave.Click += new System.EventHandler(this.buttonOutputSave_Click);
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.comboBoxAterstallningsFuntion);
            this.groupBoxOutput.Controls.Add(this.label5);
            this.groupBoxOutput.Controls.Add(this.buttonLadda);
            this.groupBoxOutput.Controls.Add(this.label4);
            this.groupBoxOutput.Controls.Add(this.numericUpDownAutoTid);
            this.groupBoxOutput.Controls.Add(this.label3);
            this.groupBoxOutput.Controls.Add(this.numericUpDownZon);
            this.groupBoxOutput.Controls.Add(this.label2);
            this.groupBoxOutput.Controls.Add(this.comboBoxFunktion);
            this.groupBoxOutput.Controls.Add(this.label1);
            this.groupBoxOutput.Controls.Add(this.textBoxNamn);
            this.groupBoxOutput.Controls.Add(this.buttonOutputSave);
            this.groupBoxOutput.Location = new System.Drawing.Point(3, 3);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(281, 500);
            this.groupBoxOutput.TabIndex = 0;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "Utgång";
            this.groupBoxOutput.Enter += new System.EventHandler(this.groupBoxOutput_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(143, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "( 255 = Oändlig)";
            // 
            // buttonLadda
            // 
            this.buttonLadda.Location = new System.Drawing.Point(6, 471);
            this.buttonLadda.Name = "buttonLadda";
            this.buttonLadda.Size = new System.Drawing.Size(105, 23);
            this.buttonLadda.TabIndex = 10;
            this.buttonLadda.Text = "Spara och ladda ut";
            this.buttonLadda.UseVisualStyleBackColor = true;
            this.buttonLadda.Click += new System.EventHandler(this.buttonLadda_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Tid autoåterställning (min)";
            // 
            // numericUpDownAutoTid
            // 
            this.numericUpDownAutoTid.Enabled = false;
            this.numericUpDownAutoTid.Location = new System.Drawing.Point(136, 97);
            this.numericUpDownAutoTid.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownAutoTid.Name = "numericUpDownAutoTid";
            this.numericUpDownAutoTid.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownAutoTid.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Zon";
            // 
            // numericUpDownZon
            // 
            this.numericUpDownZon.ForeColor = System.Drawing.SystemColors.WindowText;
            this.numericUpDownZon.Location = new System.Drawing.Point(136, 70);
            this.numericUpDownZon.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownZon.Name = "numericUpDownZon";
            this.numericUpDownZon.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownZon.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Funktion";
            // 
            // comboBoxFunktion
            // 
            this.comboBoxFunktion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunktion.FormattingEnabled = true;
            this.comboBoxFunktion.Location = new System.Drawing.Point(136, 43);
            this.comboBoxFunktion.Name = "comboBoxFunktion";
            this.comboBoxFunktion.Size = new System.Drawing.Size(130, 21);
            this.comboBoxFunktion.TabIndex = 4;
            this.comboBoxFunktion.SelectedIndexChanged += new System.EventHandler(this.comboBoxFunktion_SelectedIndexChanged);
            this.comboBoxFunktion.DragDrop += new System.Windows.Forms.DragEventHandler(this.comboBoxFunktion_DragDrop);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Namn";
            // 
            // textBoxNamn
            // 
            this.textBoxNamn.Location = new System.Drawing.Point(136, 17);
            this.textBoxNamn.Name = "textBoxNamn";
            this.textBoxNamn.Size = new System.Drawing.Size(130, 20);
            this.textBoxNamn.TabIndex = 2;
            this.textBoxNamn.DoubleClick += new System.EventHandler(this.textBoxNamn_DoubleClick);
            // 
            // comboBoxAterstallningsFuntion
            // 
            this.comboBoxAterstallningsFuntion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAterstallningsFuntion.FormattingEnabled = true;
            this.comboBoxAterstallningsFuntion.Location = new System.Drawing.Point(136, 96);
            this.comboBoxAterstallningsFuntion.Name = "comboBoxAterstallningsFuntion";
            this.comboBoxAterstallningsFuntion.Size = new System.Drawing.Size(130, 21);
            this.comboBoxAterstallningsFuntion.TabIndex = 12;
            this.comboBoxAterstallningsFuntion.Visible = false;
            this.comboBoxAterstallningsFuntion.SelectedIndexChanged += new System.EventHandler(this.comboBoxAterstallningsFuntion_SelectedIndexChanged);
            // 
            // Utgang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBoxOutput);
            this.Name = "Utgang";
            this.Size = new System.Drawing.Size(272, 508);
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoTid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownZon)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonOutputSave;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownZon;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxFunktion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoTid;
        private System.Windows.Forms.Button buttonLadda;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxAterstallningsFuntion;
    }
}
