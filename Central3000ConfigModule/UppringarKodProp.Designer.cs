namespace Central3000ConfigModule
{
    partial class UppringarKodProp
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
            this.groupBoxKoder = new System.Windows.Forms.GroupBox();
            this.dataGridViewKoder = new System.Windows.Forms.DataGridView();
            this.ColumnNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnBeskrivning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnFunktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnAktiv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonKodSave = new System.Windows.Forms.Button();
            this.groupBoxKoder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKoder)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxKoder
            // 
            this.groupBoxKoder.Controls.Add(this.buttonKodSave);
            this.groupBoxKoder.Controls.Add(this.dataGridViewKoder);
            this.groupBoxKoder.Location = new System.Drawing.Point(3, 3);
            this.groupBoxKoder.Name = "groupBoxKoder";
            this.groupBoxKoder.Size = new System.Drawing.Size(509, 500);
            this.groupBoxKoder.TabIndex = 0;
            this.groupBoxKoder.TabStop = false;
            this.groupBoxKoder.Text = "Larmkoder";
            // 
            // dataGridViewKoder
            // 
            this.dataGridViewKoder.AllowUserToAddRows = false;
            this.dataGridViewKoder.AllowUserToDeleteRows = false;
            this.dataGridViewKoder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKoder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNr,
            this.ColumnBeskrivning,
            this.ColumnKod,
            this.ColumnFunktion,
            this.ColumnAktiv});
            this.dataGridViewKoder.Location = new System.Drawing.Point(6, 19);
            this.dataGridViewKoder.Name = "dataGridViewKoder";
            this.dataGridViewKoder.RowHeadersVisible = false;
            this.dataGridViewKoder.Size = new System.Drawing.Size(497, 446);
            this.dataGridViewKoder.TabIndex = 0;
            // 
            // ColumnNr
            // 
            this.ColumnNr.HeaderText = "Nr";
            this.ColumnNr.Name = "ColumnNr";
            this.ColumnNr.ReadOnly = true;
            this.ColumnNr.Width = 40;
            // 
            // ColumnBeskrivning
            // 
            this.ColumnBeskrivning.HeaderText = "Beskrivning";
            this.ColumnBeskrivning.MaxInputLength = 50;
            this.ColumnBeskrivning.Name = "ColumnBeskrivning";
            this.ColumnBeskrivning.Width = 220;
            // 
            // ColumnKod
            // 
            this.ColumnKod.HeaderText = "Kod";
            this.ColumnKod.MaxInputLength = 10;
            this.ColumnKod.Name = "ColumnKod";
            this.ColumnKod.Width = 80;
            // 
            // ColumnFunktion
            // 
            this.ColumnFunktion.HeaderText = "Funktion";
            this.ColumnFunktion.MaxInputLength = 3;
            this.ColumnFunktion.Name = "ColumnFunktion";
            this.ColumnFunktion.Width = 60;
            // 
            // ColumnAktiv
            // 
            this.ColumnAktiv.HeaderText = "Aktiv";
            this.ColumnAktiv.Name = "ColumnAktiv";
            this.ColumnAktiv.Width = 50;
            // 
            // buttonKodSave
            // 
            this.buttonKodSave.Location = new System.Drawing.Point(6, 471);
            this.buttonKodSave.Name = "buttonKodSave";
            this.buttonKodSave.Size = new System.Drawing.Size(75, 23);
            this.buttonKodSave.TabIndex = 1;
            this.buttonKodSave.Text = "Spara";
            this.buttonKodSave.UseVisualStyleBackColor = true;
            this.buttonKodSave.Click += new System.EventHandler(this.buttonKodSave_Click);
            // 
            // UppringarKodProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBoxKoder);
            this.Name = "UppringarKodProp";
            this.Size = new System.Drawing.Size(515, 506);
            this.groupBoxKoder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKoder)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxKoder;
        private System.Windows.Forms.DataGridView dataGridViewKoder;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBeskrivning;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFunktion;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnAktiv;
        private System.Windows.Forms.Button buttonKodSave;
    }
}
