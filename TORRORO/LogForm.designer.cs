using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassLibraryClient;


namespace TORRORO
{
	public partial class LogForm : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonFilter;
        private System.Windows.Forms.DataGridView dataGridViewLog;
        private System.Windows.Forms.Button buttonPrint;
        private DataGridViewTextBoxColumn column_date;
        private System.Drawing.Printing.PrintDocument printDocument;
        private Label labelAntal;
        private DataGridViewTextBoxColumn nrColumn;
        private DataGridViewTextBoxColumn typColumn;
        private DataGridViewTextBoxColumn noteringColumn;
        private DataGridViewTextBoxColumn läsareColumn;
        private DataGridViewTextBoxColumn zonColumn;
        private DataGridViewTextBoxColumn kortNrColumn;
        private DataGridViewTextBoxColumn namnColumn;
        private DataGridViewTextBoxColumn CE;
        private DataGridViewTextBoxColumn UC;
        private DataGridViewTextBoxColumn fastighetColumn;
        private GroupBox groupBox1;
        private DateTimePicker dateTimePickerTom;
        private DateTimePicker dateTimePickerFrom;
        private Label label14;
        private Label label13;
        private Button buttonUppdatera;
        private Button button1;


        private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogForm));
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonFilter = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.dataGridViewLog = new System.Windows.Forms.DataGridView();
            this.column_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.noteringColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.läsareColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kortNrColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namnColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fastighetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.labelAntal = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTom = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.buttonUppdatera = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(755, 435);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
            this.buttonClose.MaximumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 56;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonFilter
            // 
            this.buttonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFilter.Location = new System.Drawing.Point(675, 435);
            this.buttonFilter.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonFilter.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonFilter.Name = "buttonFilter";
            this.buttonFilter.Size = new System.Drawing.Size(70, 22);
            this.buttonFilter.TabIndex = 55;
            this.buttonFilter.Text = "Filtrera";
            this.buttonFilter.UseVisualStyleBackColor = false;
            this.buttonFilter.Click += new System.EventHandler(this.buttonFilter_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Location = new System.Drawing.Point(595, 435);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonPrint.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(70, 22);
            this.buttonPrint.TabIndex = 54;
            this.buttonPrint.Text = "Skriv ut";
            this.buttonPrint.UseVisualStyleBackColor = false;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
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
            this.column_date,
            this.nrColumn,
            this.typColumn,
            this.noteringColumn,
            this.läsareColumn,
            this.zonColumn,
            this.kortNrColumn,
            this.namnColumn,
            this.CE,
            this.UC,
            this.fastighetColumn});
            this.dataGridViewLog.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewLog.MultiSelect = false;
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReadOnly = true;
            this.dataGridViewLog.RowHeadersVisible = false;
            this.dataGridViewLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewLog.Size = new System.Drawing.Size(813, 393);
            this.dataGridViewLog.StandardTab = true;
            this.dataGridViewLog.TabIndex = 53;
            this.dataGridViewLog.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewLog_CellMouseDown);
            this.dataGridViewLog.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewLog_DataBindingComplete);
            this.dataGridViewLog.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridViewLog_RowPostPaint);
            this.dataGridViewLog.Sorted += new System.EventHandler(this.dataGridViewLog_Sorted);
            // 
            // column_date
            // 
            this.column_date.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.column_date.DataPropertyName = "fltTid";
            dataGridViewCellStyle1.Format = "G";
            dataGridViewCellStyle1.NullValue = null;
            this.column_date.DefaultCellStyle = dataGridViewCellStyle1;
            this.column_date.FillWeight = 116.3453F;
            this.column_date.HeaderText = "Datum/Tid";
            this.column_date.Name = "column_date";
            this.column_date.ReadOnly = true;
            this.column_date.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.column_date.Width = 83;
            // 
            // nrColumn
            // 
            this.nrColumn.DataPropertyName = "handelseNr";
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
            // CE
            // 
            this.CE.DataPropertyName = "fltCE";
            this.CE.HeaderText = "CE";
            this.CE.Name = "CE";
            this.CE.ReadOnly = true;
            // 
            // UC
            // 
            this.UC.DataPropertyName = "fltUC";
            this.UC.HeaderText = "UC";
            this.UC.Name = "UC";
            this.UC.ReadOnly = true;
            // 
            // fastighetColumn
            // 
            this.fastighetColumn.DataPropertyName = "fltFastighetNamn";
            this.fastighetColumn.HeaderText = "Fastighet";
            this.fastighetColumn.Name = "fastighetColumn";
            this.fastighetColumn.ReadOnly = true;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // labelAntal
            // 
            this.labelAntal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAntal.AutoSize = true;
            this.labelAntal.Location = new System.Drawing.Point(752, 408);
            this.labelAntal.Name = "labelAntal";
            this.labelAntal.Size = new System.Drawing.Size(34, 13);
            this.labelAntal.TabIndex = 57;
            this.labelAntal.Text = "Antal:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.dateTimePickerTom);
            this.groupBox1.Controls.Add(this.dateTimePickerFrom);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Location = new System.Drawing.Point(90, 411);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 53);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Visa händelser mellan datum";
            this.groupBox1.Visible = false;
            // 
            // dateTimePickerTom
            // 
            this.dateTimePickerTom.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerTom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTom.Location = new System.Drawing.Point(225, 24);
            this.dateTimePickerTom.Name = "dateTimePickerTom";
            this.dateTimePickerTom.Size = new System.Drawing.Size(115, 20);
            this.dateTimePickerTom.TabIndex = 2;
            this.dateTimePickerTom.Tag = "DETTA ÄNDRAS  I GUI KODEN!";
            this.dateTimePickerTom.Value = new System.DateTime(2010, 8, 23, 11, 17, 16, 844);
            this.dateTimePickerTom.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.CustomFormat = "yyyy-MM-dd";
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.Location = new System.Drawing.Point(44, 24);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(115, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            this.dateTimePickerFrom.Tag = "DETTA ÄNDRAS  I GUI KODEN!";
            this.dateTimePickerFrom.Value = new System.DateTime(2010, 2, 23, 0, 0, 0, 0);
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(187, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Stop:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 27);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "Start:";
            // 
            // buttonUppdatera
            // 
            this.buttonUppdatera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUppdatera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUppdatera.Location = new System.Drawing.Point(515, 436);
            this.buttonUppdatera.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.buttonUppdatera.MinimumSize = new System.Drawing.Size(70, 22);
            this.buttonUppdatera.Name = "buttonUppdatera";
            this.buttonUppdatera.Size = new System.Drawing.Size(70, 22);
            this.buttonUppdatera.TabIndex = 59;
            this.buttonUppdatera.Text = "Uppdatera";
            this.buttonUppdatera.UseVisualStyleBackColor = false;
            this.buttonUppdatera.Click += new System.EventHandler(this.buttonUppdatera_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(9, 432);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 60;
            this.button1.Text = "Hämta fil";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(837, 469);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonUppdatera);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelAntal);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonFilter);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.dataGridViewLog);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogForm";
            this.ShowInTaskbar = false;
            this.Text = "Systemlogg";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}




	}
}
