#pragma warning disable 1591

namespace TORRORO
{
    partial class RapportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle resources1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RapportForm));
            this.dataGridViewLog = new System.Windows.Forms.DataGridView();
            this.datumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteringColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.läsareColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kortNrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.labelAntal = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.buttonReader = new System.Windows.Forms.Button();
            this.buttonOperator = new System.Windows.Forms.Button();
            this.buttonCritical = new System.Windows.Forms.Button();
            this.buttonVecka = new System.Windows.Forms.Button();
            this.buttonDag = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridViewLog
            //
            this.dataGridViewLog.AllowUserToAddRows = false;
            this.dataGridViewLog.AllowUserToDeleteRows = false;
            this.dataGridViewLog.AllowUserToResizeRows = false;
            this.dataGridViewLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewLog.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewLog.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.datumColumn,
            this.nrColumn,
            this.typColumn,
            this.noteringColumn,
            this.läsareColumn,
            this.zonColumn,
            this.kortNrColumn,
            this.namnColumn});
            this.dataGridViewLog.Location = new System.Drawing.Point(12, 76);
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReadOnly = true;
            this.dataGridViewLog.RowHeadersVisible = false;
            this.dataGridViewLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLog.Size = new System.Drawing.Size(823, 539);
            this.dataGridViewLog.StandardTab = true;
            this.dataGridViewLog.TabIndex = 54;
            this.dataGridViewLog.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewLog_DataBindingComplete);
            //
            // datumColumn
            //
            this.datumColumn.DataPropertyName = "fltTid";
            resources1.Format = "G";
            resources1.NullValue = null;
            this.datumColumn.DefaultCellStyle = resources1;
            this.datumColumn.FillWeight = 116.3453F;
            this.datumColumn.HeaderText = "Datum/Tid";
            this.datumColumn.Name = "datumColumn";
            this.datumColumn.ReadOnly = true;
            //
            // nrColumn
            //
            this.nrColumn.DataPropertyName = "fltHandelseNr";
            this.nrColumn.FillWeight = 44.30677F;
            this.nrColumn.HeaderText = "Nr";
            this.nrColumn.Name = "nrColumn";
            this.nrColumn.ReadOnly = true;
            //
            // typColumn
            //
            this.typColumn.DataPropertyName = "fltBeskrivning";
            this.typColumn.FillWeight = 164.7369F;
            this.typColumn.HeaderText = "Typ";
            this.typColumn.Name = "typColumn";
            this.typColumn.ReadOnly = true;
            //
            // noteringColumn
            //
            this.noteringColumn.DataPropertyName = "fltText";
            this.noteringColumn.FillWeight = 108.5772F;
            this.noteringColumn.HeaderText = "Notering";
            this.noteringColumn.Name = "noteringColumn";
            this.noteringColumn.ReadOnly = true;
            //
            // läsareColumn
            //
            this.läsareColumn.DataPropertyName = "fltLasare";
            this.läsareColumn.FillWeight = 52.88776F;
            this.läsareColumn.HeaderText = "Läsare";
            this.läsareColumn.Name = "läsareColumn";
            this.läsareColumn.ReadOnly = true;
            //
            // zonColumn
            //
            this.zonColumn.DataPropertyName = "fltZon";
            this.zonColumn.FillWeight = 49.20523F;
            this.zonColumn.HeaderText = "Zon";
            this.zonColumn.Name = "zonColumn";
            this.zonColumn.ReadOnly = true;
            //
            // kortNrColumn
            //
            this.kortNrColumn.DataPropertyName = "fltKortNr";
            this.kortNrColumn.FillWeight = 81.21827F;
            this.kortNrColumn.HeaderText = "KortNr";
            this.kortNrColumn.Name = "kortNrColumn";
            this.kortNrColumn.ReadOnly = true;
            //
            // namnColumn
            //
            this.namnColumn.DataPropertyName = "fltNamn";
            this.namnColumn.FillWeight = 182.7226F;
            this.namnColumn.HeaderText = "Namn";
            this.namnColumn.Name = "namnColumn";
            this.namnColumn.ReadOnly = true;
            //
            // buttonPrint
            //
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Location = new System.Drawing.Point(685, 634);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonPrint.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(70, 22);
            this.buttonPrint.TabIndex = 55;
            this.buttonPrint.Text = "Skriv ut";
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            //
            // buttonClose
            //
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(765, 634);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.buttonClose.MaximumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 57;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            //
            // printDocument
            //
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            //
            // labelAntal
            //
            this.labelAntal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelAntal.AutoSize = true;
            this.labelAntal.Location = new System.Drawing.Point(135, 639);
            this.labelAntal.Name = "labelAntal";
            this.labelAntal.Size = new System.Drawing.Size(92, 13);
            this.labelAntal.TabIndex = 60;
            this.labelAntal.Text = "Antal händelser: 0";
            //
            // labelName
            //
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(385, 51);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(0, 16);
            this.labelName.TabIndex = 61;
            //
            // dateTimePicker
            //
            this.dateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(12, 635);
            this.dateTimePicker.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(115, 20);
            this.dateTimePicker.TabIndex = 62;
            this.dateTimePicker.Value = new System.DateTime(2009, 7, 2, 0, 0, 0, 0);
            this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            //
            // buttonReader
            //
            this.buttonReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReader.Enabled = false;
            this.buttonReader.Location = new System.Drawing.Point(523, 12);
            this.buttonReader.Name = "buttonReader";
            this.buttonReader.Size = new System.Drawing.Size(100, 22);
            this.buttonReader.TabIndex = 63;
            this.buttonReader.Text = "Passersystem";
            this.buttonReader.UseVisualStyleBackColor = true;
            this.buttonReader.Click += new System.EventHandler(this.buttonReader_Click);
            //
            // buttonOperator
            //
            this.buttonOperator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOperator.Location = new System.Drawing.Point(629, 12);
            this.buttonOperator.Name = "buttonOperator";
            this.buttonOperator.Size = new System.Drawing.Size(100, 22);
            this.buttonOperator.TabIndex = 64;
            this.buttonOperator.Text = "Operatör";
            this.buttonOperator.UseVisualStyleBackColor = true;
            this.buttonOperator.Click += new System.EventHandler(this.buttonOperator_Click);
            //
            // buttonCritical
            //
            this.buttonCritical.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCritical.Location = new System.Drawing.Point(735, 12);
            this.buttonCritical.Name = "buttonCritical";
            this.buttonCritical.Size = new System.Drawing.Size(100, 22);
            this.buttonCritical.TabIndex = 65;
            this.buttonCritical.Text = "Kritiska händelser";
            this.buttonCritical.UseVisualStyleBackColor = true;
            this.buttonCritical.Click += new System.EventHandler(this.buttonCritical_Click);
            //
            // buttonVecka
            //
            this.buttonVecka.Location = new System.Drawing.Point(118, 12);
            this.buttonVecka.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.buttonVecka.Name = "buttonVecka";
            this.buttonVecka.Size = new System.Drawing.Size(100, 22);
            this.buttonVecka.TabIndex = 67;
            this.buttonVecka.Text = "Veckorapport";
            this.buttonVecka.UseVisualStyleBackColor = true;
            this.buttonVecka.Click += new System.EventHandler(this.buttonVecka_Click);
            //
            // buttonDag
            //
            this.buttonDag.Location = new System.Drawing.Point(12, 12);
            this.buttonDag.Name = "buttonDag";
            this.buttonDag.Size = new System.Drawing.Size(100, 22);
            this.buttonDag.TabIndex = 66;
            this.buttonDag.Text = "Dagsrapport";
            this.buttonDag.UseVisualStyleBackColor = true;
            this.buttonDag.Click += new System.EventHandler(this.buttonDag_Click);
            //
            // RapportForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 668);
            this.Controls.Add(this.buttonVecka);
            this.Controls.Add(this.buttonDag);
            this.Controls.Add(this.buttonCritical);
            this.Controls.Add(this.buttonOperator);
            this.Controls.Add(this.buttonReader);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelAntal);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.dataGridViewLog);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "RapportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Rapport";
            this.SizeChanged += new System.EventHandler(this.RapportForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.DataGridView dataGridViewLog;
        private System.Windows.Forms.Button buttonPrint;
        private System.Windows.Forms.Button buttonClose;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.Label labelAntal;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Button buttonReader;
        private System.Windows.Forms.Button buttonOperator;
        private System.Windows.Forms.Button buttonCritical;
        private System.Windows.Forms.Button buttonVecka;
        private System.Windows.Forms.Button buttonDag;
        private System.Windows.Forms.DataGridViewTextBoxColumn datumColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nrColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn noteringColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn läsareColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zonColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kortNrColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namnColumn;
    }
}
#pragma warning restore 1591
