namespace TORRORO
{
    partial class MallReaderAccessForm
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
            this.dataGridViewLasare = new System.Windows.Forms.DataGridView();
            this.mall = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lasare = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.schema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLasare)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewLasare
            // 
            this.dataGridViewLasare.AllowUserToAddRows = false;
            this.dataGridViewLasare.AllowUserToDeleteRows = false;
            this.dataGridViewLasare.AllowUserToResizeRows = false;
            this.dataGridViewLasare.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewLasare.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLasare.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewLasare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLasare.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mall,
            this.lasare,
            this.schema});
            this.dataGridViewLasare.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewLasare.Name = "dataGridViewLasare";
            this.dataGridViewLasare.ReadOnly = true;
            this.dataGridViewLasare.RowHeadersVisible = false;
            this.dataGridViewLasare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLasare.Size = new System.Drawing.Size(341, 246);
            this.dataGridViewLasare.TabIndex = 0;
            // 
            // mall
            // 
            this.mall.DataPropertyName = "Mall";
            this.mall.HeaderText = "Mall";
            this.mall.Name = "mall";
            this.mall.ReadOnly = true;
            // 
            // lasare
            // 
            this.lasare.DataPropertyName = "Lasare";
            this.lasare.HeaderText = "Läsare";
            this.lasare.Name = "lasare";
            this.lasare.ReadOnly = true;
            // 
            // schema
            // 
            this.schema.DataPropertyName = "Schema";
            this.schema.HeaderText = "Schema";
            this.schema.Name = "schema";
            this.schema.ReadOnly = true;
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
            // MallReaderAccessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(365, 309);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.dataGridViewLasare);
            this.Name = "MallReaderAccessForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mallens behörighet";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLasare)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewLasare;
        private System.Windows.Forms.DataGridViewTextBoxColumn mall;
        private System.Windows.Forms.DataGridViewTextBoxColumn lasare;
        private System.Windows.Forms.DataGridViewTextBoxColumn schema;
        private System.Windows.Forms.Button buttonClose;
    }
}
