namespace TORRORO
{
    partial class TimeForm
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
            this.dataGridViewCentrals = new System.Windows.Forms.DataGridView();
            this.column_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_nbr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.column_dayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonGetTime = new System.Windows.Forms.Button();
            this.buttonSetTime = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCentrals)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewCentrals
            // 
            this.dataGridViewCentrals.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.column_id,
            this.column_nbr,
            this.column_name,
            this.column_time,
            this.column_dayType});
            this.dataGridViewCentrals.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewCentrals.Name = "dataGridViewCentrals";
            this.dataGridViewCentrals.Size = new System.Drawing.Size(460, 250);
            this.dataGridViewCentrals.TabIndex = 1;
            this.dataGridViewCentrals.AllowUserToAddRows = false;
            this.dataGridViewCentrals.AllowUserToDeleteRows = false;
            this.dataGridViewCentrals.AllowUserToResizeRows = false;
            this.dataGridViewCentrals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewCentrals.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewCentrals.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewCentrals.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewCentrals.ReadOnly = true;
            this.dataGridViewCentrals.RowHeadersVisible = false;
            this.dataGridViewCentrals.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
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
            this.column_name.FillWeight = 130F;
            // 
            // column_time
            // 
            this.column_time.DataPropertyName = "fltTid";
            this.column_time.HeaderText = "Tid i centralen";
            this.column_time.Name = "column_time";
            this.column_time.ReadOnly = true;
            this.column_time.FillWeight = 120F;
            // 
            // column_dayType
            // 
            this.column_dayType.DataPropertyName = "fltDagtyp";
            this.column_dayType.HeaderText = "Dagtyp";
            this.column_dayType.Name = "column_dayType";
            this.column_dayType.ReadOnly = true;
            this.column_dayType.FillWeight = 50F;
            // 
            // buttonGetTime
            // 
            this.buttonGetTime.Location = new System.Drawing.Point(196, 270);
            this.buttonGetTime.Name = "buttonGetTime";
            this.buttonGetTime.Size = new System.Drawing.Size(80, 23);
            this.buttonGetTime.TabIndex = 2;
            this.buttonGetTime.Text = "Hämta tid";
            this.buttonGetTime.UseVisualStyleBackColor = true;
            this.buttonGetTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonGetTime.Click += new System.EventHandler(this.buttonGetTime_Click);
            // 
            // buttonSetTime
            // 
            this.buttonSetTime.Location = new System.Drawing.Point(282, 270);
            this.buttonSetTime.Name = "buttonSetTime";
            this.buttonSetTime.Size = new System.Drawing.Size(110, 23);
            this.buttonSetTime.TabIndex = 3;
            this.buttonSetTime.Text = "Ställ tid";
            this.buttonSetTime.UseVisualStyleBackColor = true;
            this.buttonSetTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSetTime.Click += new System.EventHandler(this.buttonSetTime_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(398, 270);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(74, 23);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // TimeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(484, 305);
            this.Name = "TimeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Tid i centralerna";
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSetTime);
            this.Controls.Add(this.buttonGetTime);
            this.Controls.Add(this.dataGridViewCentrals);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimeForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewCentrals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewCentrals;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_nbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn column_dayType;
        private System.Windows.Forms.Button buttonGetTime;
        private System.Windows.Forms.Button buttonSetTime;
        private System.Windows.Forms.Button buttonClose;
    }
}
