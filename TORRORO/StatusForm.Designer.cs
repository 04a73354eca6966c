namespace TORRORO
{
    partial class StatusForm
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
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.fltNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNamn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.central = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltLasStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltDorrStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltLarmStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltOffline = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelAntal = new System.Windows.Forms.Label();
            this.buttonUppdatera = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.fltNr, this.fltNamn, this.central, this.fltLasStatus, this.fltDorrStatus, this.fltLarmStatus, this.fltOffline});
            this.dataGridView.Location = new System.Drawing.Point(12, 12);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(660, 360);
            this.dataGridView.TabIndex = 0;
            // 
            // fltNr
            // 
            this.fltNr.DataPropertyName = "fltNr";
            this.fltNr.HeaderText = "Nr";
            this.fltNr.Name = "fltNr";
            this.fltNr.ReadOnly = true;
            this.fltNr.Width = 50;
            // 
            // fltNamn
            // 
            this.fltNamn.DataPropertyName = "fltNamn";
            this.fltNamn.HeaderText = "Namn";
            this.fltNamn.Name = "fltNamn";
            this.fltNamn.ReadOnly = true;
            this.fltNamn.Width = 160;
            // 
            // central
            // 
            this.central.DataPropertyName = "central";
            this.central.HeaderText = "Central";
            this.central.Name = "central";
            this.central.ReadOnly = true;
            this.central.Width = 120;
            // 
            // fltLasStatus
            // 
            this.fltLasStatus.DataPropertyName = "fltLasStatus";
            this.fltLasStatus.HeaderText = "Låsstatus";
            this.fltLasStatus.Name = "fltLasStatus";
            this.fltLasStatus.ReadOnly = true;
            this.fltLasStatus.Width = 80;
            // 
            // fltDorrStatus
            // 
            this.fltDorrStatus.DataPropertyName = "fltDorrStatus";
            this.fltDorrStatus.HeaderText = "Dörrstatus";
            this.fltDorrStatus.Name = "fltDorrStatus";
            this.fltDorrStatus.ReadOnly = true;
            this.fltDorrStatus.Width = 80;
            // 
            // fltLarmStatus
            // 
            this.fltLarmStatus.DataPropertyName = "fltLarmStatus";
            this.fltLarmStatus.HeaderText = "Larmstatus";
            this.fltLarmStatus.Name = "fltLarmStatus";
            this.fltLarmStatus.ReadOnly = true;
            this.fltLarmStatus.Width = 80;
            // 
            // fltOffline
            // 
            this.fltOffline.DataPropertyName = "fltOffline";
            this.fltOffline.HeaderText = "Offline";
            this.fltOffline.Name = "fltOffline";
            this.fltOffline.ReadOnly = true;
            this.fltOffline.Width = 60;
            // 
            // labelAntal
            // 
            this.labelAntal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAntal.AutoSize = true;
            this.labelAntal.Location = new System.Drawing.Point(12, 385);
            this.labelAntal.Name = "labelAntal";
            this.labelAntal.Size = new System.Drawing.Size(50, 13);
            this.labelAntal.TabIndex = 1;
            this.labelAntal.Text = "Antal: 0";
            // 
            // buttonUppdatera
            // 
            this.buttonUppdatera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUppdatera.Location = new System.Drawing.Point(516, 380);
            this.buttonUppdatera.Name = "buttonUppdatera";
            this.buttonUppdatera.Size = new System.Drawing.Size(75, 23);
            this.buttonUppdatera.TabIndex = 2;
            this.buttonUppdatera.Text = "Uppdatera";
            this.buttonUppdatera.UseVisualStyleBackColor = true;
            this.buttonUppdatera.Click += new System.EventHandler(this.buttonUppdatera_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(597, 380);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // StatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 415);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonUppdatera);
            this.Controls.Add(this.labelAntal);
            this.Controls.Add(this.dataGridView);
            this.Name = "StatusForm";
            this.Text = "Läsarstatus";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNamn;
        private System.Windows.Forms.DataGridViewTextBoxColumn central;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltLasStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltDorrStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltLarmStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltOffline;
        private System.Windows.Forms.Label labelAntal;
        private System.Windows.Forms.Button buttonUppdatera;
        private System.Windows.Forms.Button buttonClose;
    }
}
