namespace TORRORO
{
    partial class RealTimeLog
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
            System.Windows.Forms.DataGridViewCellStyle dateCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewLog = new System.Windows.Forms.DataGridView();
            this.datumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteringColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.läsareColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kortNrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.autoscrollaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewLog
            // 
            this.dataGridViewLog.AllowUserToAddRows = false;
            this.dataGridViewLog.AllowUserToDeleteRows = false;
            this.dataGridViewLog.AllowUserToResizeRows = false;
            this.dataGridViewLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLog.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datumColumn,
            this.typColumn,
            this.noteringColumn,
            this.läsareColumn,
            this.zonColumn,
            this.kortNrColumn,
            this.namnColumn,
            this.fltNiva});
            this.dataGridViewLog.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLog.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewLog.MultiSelect = false;
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReadOnly = true;
            this.dataGridViewLog.RowHeadersVisible = false;
            this.dataGridViewLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLog.Size = new System.Drawing.Size(706, 134);
            this.dataGridViewLog.StandardTab = true;
            this.dataGridViewLog.TabIndex = 2;
            this.dataGridViewLog.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridViewLog_CellPainting);
            // 
            // datumColumn
            // 
            this.datumColumn.DataPropertyName = "Time";
            dateCellStyle.Format = "G";
            dateCellStyle.NullValue = null;
            this.datumColumn.DefaultCellStyle = dateCellStyle;
            this.datumColumn.FillWeight = 116.3453F;
            this.datumColumn.HeaderText = "Datum/Tid";
            this.datumColumn.Name = "datumColumn";
            this.datumColumn.ReadOnly = true;
            this.datumColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.datumColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // typColumn
            // 
            this.typColumn.DataPropertyName = "EventName";
            this.typColumn.FillWeight = 164.7369F;
            this.typColumn.HeaderText = "Typ";
            this.typColumn.Name = "typColumn";
            this.typColumn.ReadOnly = true;
            this.typColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.typColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // noteringColumn
            // 
            this.noteringColumn.DataPropertyName = "Text";
            this.noteringColumn.FillWeight = 108.5772F;
            this.noteringColumn.HeaderText = "Notering";
            this.noteringColumn.Name = "noteringColumn";
            this.noteringColumn.ReadOnly = true;
            this.noteringColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.noteringColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // läsareColumn
            // 
            this.läsareColumn.DataPropertyName = "Reader";
            this.läsareColumn.FillWeight = 52.88776F;
            this.läsareColumn.HeaderText = "Läsare";
            this.läsareColumn.Name = "läsareColumn";
            this.läsareColumn.ReadOnly = true;
            this.läsareColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.läsareColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // zonColumn
            // 
            this.zonColumn.DataPropertyName = "Zon";
            this.zonColumn.FillWeight = 49.20523F;
            this.zonColumn.HeaderText = "Zon";
            this.zonColumn.Name = "zonColumn";
            this.zonColumn.ReadOnly = true;
            this.zonColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zonColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // kortNrColumn
            // 
            this.kortNrColumn.DataPropertyName = "CardNr";
            this.kortNrColumn.FillWeight = 81.21827F;
            this.kortNrColumn.HeaderText = "KortNr";
            this.kortNrColumn.Name = "kortNrColumn";
            this.kortNrColumn.ReadOnly = true;
            this.kortNrColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // namnColumn
            // 
            this.namnColumn.DataPropertyName = "Name";
            this.namnColumn.FillWeight = 182.7226F;
            this.namnColumn.HeaderText = "Namn";
            this.namnColumn.Name = "namnColumn";
            this.namnColumn.ReadOnly = true;
            this.namnColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // fltNiva
            // 
            this.fltNiva.DataPropertyName = "fltNiva";
            this.fltNiva.HeaderText = "fltNiva";
            this.fltNiva.Name = "fltNiva";
            this.fltNiva.ReadOnly = true;
            this.fltNiva.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDelete,
            this.autoscrollaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(172, 48);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(171, 22);
            this.toolStripMenuItemDelete.Text = "Ta bort alla";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // autoscrollaToolStripMenuItem
            // 
            this.autoscrollaToolStripMenuItem.Checked = true;
            this.autoscrollaToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autoscrollaToolStripMenuItem.Name = "autoscrollaToolStripMenuItem";
            this.autoscrollaToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.autoscrollaToolStripMenuItem.Text = "Scrolla automatisk";
            this.autoscrollaToolStripMenuItem.CheckedChanged += new System.EventHandler(this.autoscrollaToolStripMenuItem_CheckedChanged);
            this.autoscrollaToolStripMenuItem.Click += new System.EventHandler(this.autoscrollaToolStripMenuItem_Click);
            // 
            // RealTimeLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.dataGridViewLog);
            this.Name = "RealTimeLog";
            this.Size = new System.Drawing.Size(706, 134);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewLog;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem autoscrollaToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn datumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteringColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn läsareColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortNrColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namnColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNiva;
    }
}
