namespace Central3000ConfigModule
{
    partial class ZonStatusForm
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
            this.components = new System.ComponentModel.Container();
            this.listViewZoner = new System.Windows.Forms.ListView();
            this.columnHeaderCentral = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNr = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderZon = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatus = new System.Windows.Forms.ColumnHeader();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.readTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // listViewZoner
            // 
            this.listViewZoner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewZoner.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCentral,
            this.columnHeaderNr,
            this.columnHeaderZon,
            this.columnHeaderStatus});
            this.listViewZoner.FullRowSelect = true;
            this.listViewZoner.Location = new System.Drawing.Point(12, 12);
            this.listViewZoner.Name = "listViewZoner";
            this.listViewZoner.Size = new System.Drawing.Size(460, 400);
            this.listViewZoner.TabIndex = 0;
            this.listViewZoner.UseCompatibleStateImageBehavior = false;
            this.listViewZoner.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderCentral
            // 
            this.columnHeaderCentral.Text = "Central";
            this.columnHeaderCentral.Width = 140;
            // 
            // columnHeaderNr
            // 
            this.columnHeaderNr.Text = "Nr";
            this.columnHeaderNr.Width = 40;
            // 
            // columnHeaderZon
            // 
            this.columnHeaderZon.Text = "Zon";
            this.columnHeaderZon.Width = 140;
            // 
            // columnHeaderStatus
            // 
            this.columnHeaderStatus.Text = "Status";
            this.columnHeaderStatus.Width = 120;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdate.Location = new System.Drawing.Point(316, 418);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 1;
            this.buttonUpdate.Text = "Uppdatera";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(397, 418);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // readTimer
            // 
            this.readTimer.Enabled = true;
            this.readTimer.Interval = 2000;
            this.readTimer.Tick += new System.EventHandler(this.readTimer_Tick);
            // 
            // ZonStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 453);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonUpdate);
            this.Controls.Add(this.listViewZoner);
            this.Name = "ZonStatusForm";
            this.ShowIcon = false;
            this.Text = "Status zoner";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewZoner;
        private System.Windows.Forms.ColumnHeader columnHeaderCentral;
        private System.Windows.Forms.ColumnHeader columnHeaderNr;
        private System.Windows.Forms.ColumnHeader columnHeaderZon;
        private System.Windows.Forms.ColumnHeader columnHeaderStatus;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Timer readTimer;
    }
}
