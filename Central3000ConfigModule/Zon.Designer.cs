namespace Central3000ConfigModule
{
    partial class Zon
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
            this.groupBoxZon = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.checkBoxAktiv = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownTillkopplingsTid = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownAutoTillk = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownOverordnad1 = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownOverordnad2 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownTillkopplarAven = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownFrankopplarAven = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownPassivitetsTid = new System.Windows.Forms.NumericUpDown();
            this.buttonLadda = new System.Windows.Forms.Button();
            this.buttonZonSave = new System.Windows.Forms.Button();
            this.groupBoxZon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTillkopplingsTid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoTillk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverordnad1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverordnad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTillkopplarAven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrankopplarAven)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPassivitetsTid)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxZon
            // 
            this.groupBoxZon.Controls.Add(this.buttonZonSave);
            this.groupBoxZon.Controls.Add(this.buttonLadda);
            this.groupBoxZon.Controls.Add(this.numericUpDownPassivitetsTid);
            this.groupBoxZon.Controls.Add(this.label8);
            this.groupBoxZon.Controls.Add(this.numericUpDownFrankopplarAven);
            this.groupBoxZon.Controls.Add(this.label7);
            this.groupBoxZon.Controls.Add(this.numericUpDownTillkopplarAven);
            this.groupBoxZon.Controls.Add(this.label6);
            this.groupBoxZon.Controls.Add(this.numericUpDownOverordnad2);
            this.groupBoxZon.Controls.Add(this.label5);
            this.groupBoxZon.Controls.Add(this.numericUpDownOverordnad1);
            this.groupBoxZon.Controls.Add(this.label4);
            this.groupBoxZon.Controls.Add(this.numericUpDownAutoTillk);
            this.groupBoxZon.Controls.Add(this.label3);
            this.groupBoxZon.Controls.Add(this.numericUpDownTillkopplingsTid);
            this.groupBoxZon.Controls.Add(this.label2);
            this.groupBoxZon.Controls.Add(this.checkBoxAktiv);
            this.groupBoxZon.Controls.Add(this.textBoxNamn);
            this.groupBoxZon.Controls.Add(this.label1);
            this.groupBoxZon.Location = new System.Drawing.Point(3, 3);
            this.groupBoxZon.Name = "groupBoxZon";
            this.groupBoxZon.Size = new System.Drawing.Size(281, 500);
            this.groupBoxZon.TabIndex = 0;
            this.groupBoxZon.TabStop = false;
            this.groupBoxZon.Text = "Zon";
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
            this.label2.Text = "Tillkopplingstid (s)";
            // 
            // numericUpDownTillkopplingsTid
            // 
            this.numericUpDownTillkopplingsTid.Location = new System.Drawing.Point(136, 74);
            this.numericUpDownTillkopplingsTid.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownTillkopplingsTid.Name = "numericUpDownTillkopplingsTid";
            this.numericUpDownTillkopplingsTid.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownTillkopplingsTid.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Autotillkoppling";
            // 
            // numericUpDownAutoTillk
            // 
            this.numericUpDownAutoTillk.Location = new System.Drawing.Point(136, 100);
            this.numericUpDownAutoTillk.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownAutoTillk.Name = "numericUpDownAutoTillk";
            this.numericUpDownAutoTillk.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownAutoTillk.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Överordnad zon 1";
            // 
            // numericUpDownOverordnad1
            // 
            this.numericUpDownOverordnad1.Location = new System.Drawing.Point(136, 126);
            this.numericUpDownOverordnad1.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownOverordnad1.Name = "numericUpDownOverordnad1";
            this.numericUpDownOverordnad1.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownOverordnad1.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Överordnad zon 2";
            // 
            // numericUpDownOverordnad2
            // 
            this.numericUpDownOverordnad2.Location = new System.Drawing.Point(136, 152);
            this.numericUpDownOverordnad2.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownOverordnad2.Name = "numericUpDownOverordnad2";
            this.numericUpDownOverordnad2.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownOverordnad2.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 181);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Tillkopplar även zon";
            // 
            // numericUpDownTillkopplarAven
            // 
            this.numericUpDownTillkopplarAven.Location = new System.Drawing.Point(136, 178);
            this.numericUpDownTillkopplarAven.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownTillkopplarAven.Name = "numericUpDownTillkopplarAven";
            this.numericUpDownTillkopplarAven.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownTillkopplarAven.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 207);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Frånkopplar även zon";
            // 
            // numericUpDownFrankopplarAven
            // 
            this.numericUpDownFrankopplarAven.Location = new System.Drawing.Point(136, 204);
            this.numericUpDownFrankopplarAven.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.numericUpDownFrankopplarAven.Name = "numericUpDownFrankopplarAven";
            this.numericUpDownFrankopplarAven.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownFrankopplarAven.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(7, 233);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Passivitetstid (min)";
            // 
            // numericUpDownPassivitetsTid
            // 
            this.numericUpDownPassivitetsTid.Location = new System.Drawing.Point(136, 230);
            this.numericUpDownPassivitetsTid.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownPassivitetsTid.Name = "numericUpDownPassivitetsTid";
            this.numericUpDownPassivitetsTid.Size = new System.Drawing.Size(130, 20);
            this.numericUpDownPassivitetsTid.TabIndex = 16;
            // 
            // buttonLadda
            // 
            this.buttonLadda.Location = new System.Drawing.Point(6, 471);
            this.buttonLadda.Name = "buttonLadda";
            this.buttonLadda.Size = new System.Drawing.Size(105, 23);
            this.buttonLadda.TabIndex = 17;
            this.buttonLadda.Text = "Spara och ladda ut";
            this.buttonLadda.UseVisualStyleBackColor = true;
            this.buttonLadda.Click += new System.EventHandler(this.buttonLadda_Click);
            // 
            // buttonZonSave
            // 
            this.buttonZonSave.Location = new System.Drawing.Point(117, 471);
            this.buttonZonSave.Name = "buttonZonSave";
            this.buttonZonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonZonSave.TabIndex = 18;
            this.buttonZonSave.Text = "Spara";
            this.buttonZonSave.UseVisualStyleBackColor = true;
            this.buttonZonSave.Click += new System.EventHandler(this.buttonZonSave_Click);
            // 
            // Zon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBoxZon);
            this.Name = "Zon";
            this.Size = new System.Drawing.Size(287, 506);
            this.groupBoxZon.ResumeLayout(false);
            this.groupBoxZon.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTillkopplingsTid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAutoTillk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverordnad1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOverordnad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTillkopplarAven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrankopplarAven)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPassivitetsTid)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxZon;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.CheckBox checkBoxAktiv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownTillkopplingsTid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDownAutoTillk;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDownOverordnad1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDownOverordnad2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDownTillkopplarAven;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericUpDownFrankopplarAven;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDownPassivitetsTid;
        private System.Windows.Forms.Button buttonLadda;
        private System.Windows.Forms.Button buttonZonSave;
    }
}
