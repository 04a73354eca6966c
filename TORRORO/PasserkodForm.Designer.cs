namespace TORRORO
{
    partial class PasserkodForm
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
            this.dataGridViewPasserkod = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNamn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltAktiv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPasserkod)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewPasserkod
            // 
            this.dataGridViewPasserkod.AllowUserToAddRows = false;
            this.dataGridViewPasserkod.AllowUserToDeleteRows = false;
            this.dataGridViewPasserkod.AllowUserToResizeRows = false;
            this.dataGridViewPasserkod.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewPasserkod.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPasserkod.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewPasserkod.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPasserkod.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.fltNr,
            this.fltNamn,
            this.fltAktiv});
            this.dataGridViewPasserkod.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewPasserkod.MultiSelect = false;
            this.dataGridViewPasserkod.Name = "dataGridViewPasserkod";
            this.dataGridViewPasserkod.ReadOnly = true;
            this.dataGridViewPasserkod.RowHeadersVisible = false;
            this.dataGridViewPasserkod.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPasserkod.Size = new System.Drawing.Size(341, 246);
            this.dataGridViewPasserkod.StandardTab = true;
            this.dataGridViewPasserkod.TabIndex = 0;
            this.dataGridViewPasserkod.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPasserkod_CellDoubleClick);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // fltNr
            // 
            this.fltNr.DataPropertyName = "fltNr";
            this.fltNr.FillWeight = 55F;
            this.fltNr.HeaderText = "Nummer";
            this.fltNr.Name = "fltNr";
            this.fltNr.ReadOnly = true;
            // 
            // fltNamn
            // 
            this.fltNamn.DataPropertyName = "fltNamn";
            this.fltNamn.FillWeight = 110F;
            this.fltNamn.HeaderText = "Namn";
            this.fltNamn.Name = "fltNamn";
            this.fltNamn.ReadOnly = true;
            // 
            // fltAktiv
            // 
            this.fltAktiv.DataPropertyName = "fltAktiv";
            this.fltAktiv.FillWeight = 35F;
            this.fltAktiv.HeaderText = "Aktiv";
            this.fltAktiv.Name = "fltAktiv";
            this.fltAktiv.ReadOnly = true;
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.Location = new System.Drawing.Point(115, 275);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonNew.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(70, 22);
            this.buttonNew.TabIndex = 1;
            this.buttonNew.Text = "Ny kod";
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEdit.Location = new System.Drawing.Point(195, 275);
            this.buttonEdit.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonEdit.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(78, 22);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "Redigera";
            this.buttonEdit.UseVisualStyleBackColor = false;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(283, 275);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.buttonClose.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // PasserkodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 309);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.dataGridViewPasserkod);
            this.Name = "PasserkodForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Passerkoder";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPasserkod)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewPasserkod;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNamn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fltAktiv;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonClose;
    }
}
