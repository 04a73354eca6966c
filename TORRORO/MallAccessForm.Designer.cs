namespace TORRORO
{
    partial class MallAccessForm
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
            this.dataGridViewKort = new System.Windows.Forms.DataGridView();
            this.kortNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKort)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewKort
            // 
            this.dataGridViewKort.AllowUserToAddRows = false;
            this.dataGridViewKort.AllowUserToDeleteRows = false;
            this.dataGridViewKort.AllowUserToResizeRows = false;
            this.dataGridViewKort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewKort.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewKort.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewKort.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewKort.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.kortNr,
            this.namn});
            this.dataGridViewKort.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewKort.Name = "dataGridViewKort";
            this.dataGridViewKort.ReadOnly = true;
            this.dataGridViewKort.RowHeadersVisible = false;
            this.dataGridViewKort.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewKort.Size = new System.Drawing.Size(341, 246);
            this.dataGridViewKort.TabIndex = 0;
            // 
            // kortNr
            // 
            this.kortNr.DataPropertyName = "fltNr";
            this.kortNr.HeaderText = "Kortnummer";
            this.kortNr.Name = "kortNr";
            this.kortNr.ReadOnly = true;
            // 
            // namn
            // 
            this.namn.DataPropertyName = "Namn";
            this.namn.HeaderText = "Namn";
            this.namn.Name = "namn";
            this.namn.ReadOnly = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(283, 275);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.buttonClose.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // MallAccessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(365, 309);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.dataGridViewKort);
            this.Name = "MallAccessForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Behöriga kort";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewKort)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewKort;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn namn;
        private System.Windows.Forms.Button buttonClose;
    }
}
