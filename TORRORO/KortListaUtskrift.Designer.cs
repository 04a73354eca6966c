namespace TORRORO
{
    partial class KortListaUtskrift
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
            this.dataGridViewKort = new System.Windows.Forms.DataGridView();
            this.columnPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnKortNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnNamn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGiltigtFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnGiltigtTom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKort)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewKort
            // 
            this.dataGridViewKort.AllowUserToAddRows = false;
            this.dataGridViewKort.AllowUserToDeleteRows = false;
            this.dataGridViewKort.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewKort.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKort.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnPosition,
            this.columnKortNr,
            this.columnNamn,
            this.columnGiltigtFrom,
            this.columnGiltigtTom});
            this.dataGridViewKort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewKort.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewKort.MultiSelect = false;
            this.dataGridViewKort.Name = "dataGridViewKort";
            this.dataGridViewKort.ReadOnly = true;
            this.dataGridViewKort.RowHeadersVisible = false;
            this.dataGridViewKort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKort.Size = new System.Drawing.Size(584, 402);
            this.dataGridViewKort.TabIndex = 0;
            // 
            // columnPosition
            // 
            this.columnPosition.DataPropertyName = "Position";
            this.columnPosition.FillWeight = 40F;
            this.columnPosition.HeaderText = "Pos";
            this.columnPosition.Name = "columnPosition";
            this.columnPosition.ReadOnly = true;
            // 
            // columnKortNr
            // 
            this.columnKortNr.DataPropertyName = "KortNr";
            this.columnKortNr.FillWeight = 70F;
            this.columnKortNr.HeaderText = "Kortnr";
            this.columnKortNr.Name = "columnKortNr";
            this.columnKortNr.ReadOnly = true;
            // 
            // columnNamn
            // 
            this.columnNamn.DataPropertyName = "Namn";
            this.columnNamn.FillWeight = 200F;
            this.columnNamn.HeaderText = "Namn";
            this.columnNamn.Name = "columnNamn";
            this.columnNamn.ReadOnly = true;
            // 
            // columnGiltigtFrom
            // 
            this.columnGiltigtFrom.DataPropertyName = "GiltigtFrom";
            this.columnGiltigtFrom.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.columnGiltigtFrom.FillWeight = 90F;
            this.columnGiltigtFrom.HeaderText = "Giltigt från";
            this.columnGiltigtFrom.Name = "columnGiltigtFrom";
            this.columnGiltigtFrom.ReadOnly = true;
            // 
            // columnGiltigtTom
            // 
            this.columnGiltigtTom.DataPropertyName = "GiltigtTom";
            this.columnGiltigtTom.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.columnGiltigtTom.FillWeight = 90F;
            this.columnGiltigtTom.HeaderText = "Giltigt t.o.m.";
            this.columnGiltigtTom.Name = "columnGiltigtTom";
            this.columnGiltigtTom.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonPrint);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 402);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 38);
            this.panel1.TabIndex = 1;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Location = new System.Drawing.Point(416, 8);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(75, 23);
            this.buttonPrint.TabIndex = 0;
            this.buttonPrint.Text = "Skriv ut";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(497, 8);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // printDocument
            // 
            this.printDocument.DocumentName = "Kortlista";
            this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // KortListaUtskrift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 440);
            this.Controls.Add(this.dataGridViewKort);
            this.Controls.Add(this.panel1);
            this.Name = "KortListaUtskrift";
            this.Text = "Kortlista";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewKort;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnKortNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnNamn;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGiltigtFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnGiltigtTom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonClose;
        private System.Drawing.Printing.PrintDocument printDocument;
    }
}
