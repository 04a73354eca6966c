namespace TORRORO
{
    partial class MallForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MallForm));
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonNew = new System.Windows.Forms.Button();
            this.dataGridViewMallar = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltBeskrivning = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltFritext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rightClickMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.läggTillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redigeraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taBortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visaBehörigaPersonerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visaMallensBehörighetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteHandle_menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.raderaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kopieraMallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.klistraInMallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMallar)).BeginInit();
            this.rightClickMenuStrip1.SuspendLayout();
            this.deleteHandle_menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(283, 275);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.buttonClose.MaximumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDelete.Location = new System.Drawing.Point(195, 275);
            this.buttonDelete.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonDelete.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(78, 22);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Radera mall";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonNew
            // 
            this.buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNew.Location = new System.Drawing.Point(115, 275);
            this.buttonNew.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonNew.MaximumSize = new System.Drawing.Size(70, 22);
            this.buttonNew.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(70, 22);
            this.buttonNew.TabIndex = 1;
            this.buttonNew.Text = "Ny mall";
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // dataGridViewMallar
            // 
            this.dataGridViewMallar.AllowUserToAddRows = false;
            this.dataGridViewMallar.AllowUserToDeleteRows = false;
            this.dataGridViewMallar.AllowUserToResizeRows = false;
            this.dataGridViewMallar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMallar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewMallar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewMallar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMallar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.fltNr,
            this.fltBeskrivning,
            this.fltFritext});
            this.dataGridViewMallar.ContextMenuStrip = this.rightClickMenuStrip1;
            this.dataGridViewMallar.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewMallar.MultiSelect = false;
            this.dataGridViewMallar.Name = "dataGridViewMallar";
            this.dataGridViewMallar.ReadOnly = true;
            this.dataGridViewMallar.RowHeadersVisible = false;
            this.dataGridViewMallar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMallar.Size = new System.Drawing.Size(341, 246);
            this.dataGridViewMallar.StandardTab = true;
            this.dataGridViewMallar.TabIndex = 0;
            this.dataGridViewMallar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewMallar_CellDoubleClick);
            this.dataGridViewMallar.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewMallar_CellMouseDown);
            this.dataGridViewMallar.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewMallar_DataBindingComplete);
            this.dataGridViewMallar.SelectionChanged += new System.EventHandler(this.dataGridViewMallar_SelectionChanged);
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
            this.fltNr.FillWeight = 55.60566F;
            this.fltNr.HeaderText = "Nr";
            this.fltNr.Name = "fltNr";
            this.fltNr.ReadOnly = true;
            // 
            // fltBeskrivning
            // 
            this.fltBeskrivning.DataPropertyName = "fltBeskrivning";
            this.fltBeskrivning.FillWeight = 109.1261F;
            this.fltBeskrivning.HeaderText = "Namn";
            this.fltBeskrivning.Name = "fltBeskrivning";
            this.fltBeskrivning.ReadOnly = true;
            // 
            // fltFritext
            // 
            this.fltFritext.DataPropertyName = "fltFritext";
            this.fltFritext.FillWeight = 109.1261F;
            this.fltFritext.HeaderText = "Fritext";
            this.fltFritext.Name = "fltFritext";
            this.fltFritext.ReadOnly = true;
            // 
            // rightClickMenuStrip1
            // 
            this.rightClickMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.läggTillToolStripMenuItem,
            this.redigeraToolStripMenuItem,
            this.taBortToolStripMenuItem,
            this.visaBehörigaPersonerToolStripMenuItem,
            this.visaMallensBehörighetToolStripMenuItem,
            this.kopieraMallToolStripMenuItem,
            this.klistraInMallToolStripMenuItem});
            this.rightClickMenuStrip1.Name = "rightClickMenuStrip1";
            this.rightClickMenuStrip1.Size = new System.Drawing.Size(201, 180);
            this.rightClickMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.rightClickMenuStrip1_Opening);
            // 
            // läggTillToolStripMenuItem
            // 
            this.läggTillToolStripMenuItem.Name = "läggTillToolStripMenuItem";
            this.läggTillToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.läggTillToolStripMenuItem.Text = "Lägg till";
            this.läggTillToolStripMenuItem.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // redigeraToolStripMenuItem
            // 
            this.redigeraToolStripMenuItem.Name = "redigeraToolStripMenuItem";
            this.redigeraToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.redigeraToolStripMenuItem.Text = "Redigera";
            this.redigeraToolStripMenuItem.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // taBortToolStripMenuItem
            // 
            this.taBortToolStripMenuItem.Name = "taBortToolStripMenuItem";
            this.taBortToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.taBortToolStripMenuItem.Text = "Ta bort";
            this.taBortToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // visaBehörigaPersonerToolStripMenuItem
            // 
            this.visaBehörigaPersonerToolStripMenuItem.Name = "visaBehörigaPersonerToolStripMenuItem";
            this.visaBehörigaPersonerToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.visaBehörigaPersonerToolStripMenuItem.Text = "Visa behöriga kort";
            this.visaBehörigaPersonerToolStripMenuItem.Click += new System.EventHandler(this.visaBehörigaPersonerToolStripMenuItem_Click);
            // 
            // visaMallensBehörighetToolStripMenuItem
            // 
            this.visaMallensBehörighetToolStripMenuItem.Name = "visaMallensBehörighetToolStripMenuItem";
            this.visaMallensBehörighetToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.visaMallensBehörighetToolStripMenuItem.Text = "Visa mallens behörighet";
            this.visaMallensBehörighetToolStripMenuItem.Click += new System.EventHandler(this.visaMallensBehörighetToolStripMenuItem_Click);
            // 
            // deleteHandle_menuStrip1
            // 
            this.deleteHandle_menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.raderaToolStripMenuItem});
            this.deleteHandle_menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.deleteHandle_menuStrip1.Name = "deleteHandle_menuStrip1";
            this.deleteHandle_menuStrip1.Size = new System.Drawing.Size(365, 24);
            this.deleteHandle_menuStrip1.TabIndex = 4;
            this.deleteHandle_menuStrip1.Text = "menuStrip1";
            this.deleteHandle_menuStrip1.Visible = false;
            // 
            // raderaToolStripMenuItem
            // 
            this.raderaToolStripMenuItem.Name = "raderaToolStripMenuItem";
            this.raderaToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.raderaToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.raderaToolStripMenuItem.Text = "Radera";
            this.raderaToolStripMenuItem.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // kopieraMallToolStripMenuItem
            // 
            this.kopieraMallToolStripMenuItem.Name = "kopieraMallToolStripMenuItem";
            this.kopieraMallToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.kopieraMallToolStripMenuItem.Text = "Kopiera mall";
            this.kopieraMallToolStripMenuItem.Click += new System.EventHandler(this.kopieraMallToolStripMenuItem_Click);
            // 
            // klistraInMallToolStripMenuItem
            // 
            this.klistraInMallToolStripMenuItem.Name = "klistraInMallToolStripMenuItem";
            this.klistraInMallToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.klistraInMallToolStripMenuItem.Text = "Klistra in mall";
            this.klistraInMallToolStripMenuItem.Click += new System.EventHandler(this.klistraInMallToolStripMenuItem_Click);
            // 
            // MallForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 309);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.dataGridViewMallar);
            this.Controls.Add(this.deleteHandle_menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.deleteHandle_menuStrip1;
            this.Name = "MallForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Mallar";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMallar)).EndInit();
            this.rightClickMenuStrip1.ResumeLayout(false);
            this.deleteHandle_menuStrip1.ResumeLayout(false);
            this.deleteHandle_menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.DataGridView dataGridViewMallar;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltBeskrivning;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltFritext;
        private System.Windows.Forms.MenuStrip deleteHandle_menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem raderaToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip rightClickMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem läggTillToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redigeraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taBortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visaBehörigaPersonerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visaMallensBehörighetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kopieraMallToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem klistraInMallToolStripMenuItem;
    }
}
