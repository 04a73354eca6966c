namespace TORRORO
{
    partial class OutputErrorForm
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
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltSkapad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.central = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltAntalForsok = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.id, this.fltSkapad, this.central, this.fltText, this.fltAntalForsok});
            this.dataGridView.Location = new System.Drawing.Point(12, 12);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(660, 360);
            this.dataGridView.TabIndex = 0;
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "Id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Width = 40;
            this.id.Visible = false;
            // 
            // fltSkapad
            // 
            this.fltSkapad.DataPropertyName = "fltSkapad";
            this.fltSkapad.HeaderText = "Skapad";
            this.fltSkapad.Name = "fltSkapad";
            this.fltSkapad.ReadOnly = true;
            this.fltSkapad.Width = 120;
            // 
            // central
            // 
            this.central.DataPropertyName = "central";
            this.central.HeaderText = "Central";
            this.central.Name = "central";
            this.central.ReadOnly = true;
            this.central.Width = 120;
            // 
            // fltText
            // 
            this.fltText.DataPropertyName = "fltText";
            this.fltText.HeaderText = "Text";
            this.fltText.Name = "fltText";
            this.fltText.ReadOnly = true;
            this.fltText.Width = 220;
            // 
            // fltAntalForsok
            // 
            this.fltAntalForsok.DataPropertyName = "fltAntalForsok";
            this.fltAntalForsok.HeaderText = "Försök";
            this.fltAntalForsok.Name = "fltAntalForsok";
            this.fltAntalForsok.ReadOnly = true;
            this.fltAntalForsok.Width = 60;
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
            // OutputErrorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 415);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonUppdatera);
            this.Controls.Add(this.labelAntal);
            this.Controls.Add(this.dataGridView);
            this.Name = "OutputErrorForm";
            this.Text = "Misslyckade utladdningar";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltSkapad;
        private System.Windows.Forms.DataGridViewTextBoxColumn central;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltText;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltAntalForsok;
        private System.Windows.Forms.Label labelAntal;
        private System.Windows.Forms.Button buttonUppdatera;
        private System.Windows.Forms.Button buttonClose;
    }
}
