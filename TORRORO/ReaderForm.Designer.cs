namespace TORRORO
{
    partial class ReaderForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.dataGridViewReaders = new System.Windows.Forms.DataGridView();
            this.column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_nbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_central = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_zone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReaders)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewReaders
            // 
            this.dataGridViewReaders.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_id,
            this.column_nbr,
            this.column_name,
            this.column_central,
            this.column_zone});
            this.dataGridViewReaders.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewReaders.Name = "dataGridViewReaders";
            this.dataGridViewReaders.Size = new System.Drawing.Size(460, 330);
            this.dataGridViewReaders.TabIndex = 1;
            this.dataGridViewReaders.AllowUserToAddRows = false;
            this.dataGridViewReaders.AllowUserToDeleteRows = false;
            this.dataGridViewReaders.AllowUserToResizeRows = false;
            this.dataGridViewReaders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewReaders.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewReaders.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewReaders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewReaders.MultiSelect = false;
            this.dataGridViewReaders.ReadOnly = true;
            this.dataGridViewReaders.RowHeadersVisible = false;
            this.dataGridViewReaders.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewReaders.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewReaders_CellDoubleClick);
            // 
            // column_id
            // 
            this.column_id.DataPropertyName = "id";
            this.column_id.HeaderText = "id";
            this.column_id.Name = "column_id";
            this.column_id.ReadOnly = true;
            this.column_id.Visible = false;
            // 
            // column_nbr
            // 
            this.column_nbr.DataPropertyName = "fltNr";
            this.column_nbr.HeaderText = "Nr";
            this.column_nbr.Name = "column_nbr";
            this.column_nbr.ReadOnly = true;
            this.column_nbr.FillWeight = 40F;
            // 
            // column_name
            // 
            this.column_name.DataPropertyName = "fltNamn";
            this.column_name.HeaderText = "Namn";
            this.column_name.Name = "column_name";
            this.column_name.ReadOnly = true;
            this.column_name.FillWeight = 150F;
            // 
            // column_central
            // 
            this.column_central.DataPropertyName = "fltCentral";
            this.column_central.HeaderText = "Central";
            this.column_central.Name = "column_central";
            this.column_central.ReadOnly = true;
            this.column_central.FillWeight = 120F;
            // 
            // column_zone
            // 
            this.column_zone.DataPropertyName = "fltZonNr";
            this.column_zone.HeaderText = "Zon";
            this.column_zone.Name = "column_zone";
            this.column_zone.ReadOnly = true;
            this.column_zone.FillWeight = 40F;
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(316, 350);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(80, 23);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "Egenskaper";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(402, 350);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // ReaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Name = "ReaderForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Läsare";
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.dataGridViewReaders);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewReaders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewReaders;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_nbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_central;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_zone;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonClose;
    }
}
