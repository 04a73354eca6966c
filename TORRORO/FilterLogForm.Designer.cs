namespace TORRORO
{
    partial class FilterLogForm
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
            this.labelFrom = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.labelTom = new System.Windows.Forms.Label();
            this.dateTimePickerTom = new System.Windows.Forms.DateTimePicker();
            this.labelEvents = new System.Windows.Forms.Label();
            this.checkedListBoxEvents = new System.Windows.Forms.CheckedListBox();
            this.checkBoxEventOrder = new System.Windows.Forms.CheckBox();
            this.labelPersons = new System.Windows.Forms.Label();
            this.checkedListBoxPersons = new System.Windows.Forms.CheckedListBox();
            this.checkBoxPersonOrder = new System.Windows.Forms.CheckBox();
            this.labelReaders = new System.Windows.Forms.Label();
            this.checkedListBoxReaders = new System.Windows.Forms.CheckedListBox();
            this.checkBoxReaderOrder = new System.Windows.Forms.CheckBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(12, 15);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(60, 13);
            this.labelFrom.TabIndex = 0;
            this.labelFrom.AutoSize = true;
            this.labelFrom.Text = "Från:";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(75, 12);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerFrom.TabIndex = 1;
            this.dateTimePickerFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerFrom.CustomFormat = "yyyy-MM-dd HH:mm";
            // 
            // labelTom
            // 
            this.labelTom.Location = new System.Drawing.Point(240, 15);
            this.labelTom.Name = "labelTom";
            this.labelTom.Size = new System.Drawing.Size(60, 13);
            this.labelTom.TabIndex = 2;
            this.labelTom.AutoSize = true;
            this.labelTom.Text = "Till:";
            // 
            // dateTimePickerTom
            // 
            this.dateTimePickerTom.Location = new System.Drawing.Point(300, 12);
            this.dateTimePickerTom.Name = "dateTimePickerTom";
            this.dateTimePickerTom.Size = new System.Drawing.Size(150, 20);
            this.dateTimePickerTom.TabIndex = 3;
            this.dateTimePickerTom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTom.CustomFormat = "yyyy-MM-dd HH:mm";
            // 
            // labelEvents
            // 
            this.labelEvents.Location = new System.Drawing.Point(12, 45);
            this.labelEvents.Name = "labelEvents";
            this.labelEvents.Size = new System.Drawing.Size(200, 13);
            this.labelEvents.TabIndex = 4;
            this.labelEvents.AutoSize = true;
            this.labelEvents.Text = "Händelser";
            // 
            // checkedListBoxEvents
            // 
            this.checkedListBoxEvents.Location = new System.Drawing.Point(12, 63);
            this.checkedListBoxEvents.Name = "checkedListBoxEvents";
            this.checkedListBoxEvents.Size = new System.Drawing.Size(200, 244);
            this.checkedListBoxEvents.TabIndex = 5;
            this.checkedListBoxEvents.CheckOnClick = true;
            this.checkedListBoxEvents.FormattingEnabled = true;
            // 
            // checkBoxEventOrder
            // 
            this.checkBoxEventOrder.Location = new System.Drawing.Point(12, 313);
            this.checkBoxEventOrder.Name = "checkBoxEventOrder";
            this.checkBoxEventOrder.Size = new System.Drawing.Size(200, 17);
            this.checkBoxEventOrder.TabIndex = 6;
            this.checkBoxEventOrder.AutoSize = true;
            this.checkBoxEventOrder.Text = "Sortera på händelse";
            this.checkBoxEventOrder.UseVisualStyleBackColor = true;
            // 
            // labelPersons
            // 
            this.labelPersons.Location = new System.Drawing.Point(222, 45);
            this.labelPersons.Name = "labelPersons";
            this.labelPersons.Size = new System.Drawing.Size(200, 13);
            this.labelPersons.TabIndex = 7;
            this.labelPersons.AutoSize = true;
            this.labelPersons.Text = "Personer";
            // 
            // checkedListBoxPersons
            // 
            this.checkedListBoxPersons.Location = new System.Drawing.Point(222, 63);
            this.checkedListBoxPersons.Name = "checkedListBoxPersons";
            this.checkedListBoxPersons.Size = new System.Drawing.Size(200, 244);
            this.checkedListBoxPersons.TabIndex = 8;
            this.checkedListBoxPersons.CheckOnClick = true;
            this.checkedListBoxPersons.FormattingEnabled = true;
            // 
            // checkBoxPersonOrder
            // 
            this.checkBoxPersonOrder.Location = new System.Drawing.Point(222, 313);
            this.checkBoxPersonOrder.Name = "checkBoxPersonOrder";
            this.checkBoxPersonOrder.Size = new System.Drawing.Size(200, 17);
            this.checkBoxPersonOrder.TabIndex = 9;
            this.checkBoxPersonOrder.AutoSize = true;
            this.checkBoxPersonOrder.Text = "Sortera på person";
            this.checkBoxPersonOrder.UseVisualStyleBackColor = true;
            // 
            // labelReaders
            // 
            this.labelReaders.Location = new System.Drawing.Point(432, 45);
            this.labelReaders.Name = "labelReaders";
            this.labelReaders.Size = new System.Drawing.Size(200, 13);
            this.labelReaders.TabIndex = 10;
            this.labelReaders.AutoSize = true;
            this.labelReaders.Text = "Läsare";
            // 
            // checkedListBoxReaders
            // 
            this.checkedListBoxReaders.Location = new System.Drawing.Point(432, 63);
            this.checkedListBoxReaders.Name = "checkedListBoxReaders";
            this.checkedListBoxReaders.Size = new System.Drawing.Size(200, 244);
            this.checkedListBoxReaders.TabIndex = 11;
            this.checkedListBoxReaders.CheckOnClick = true;
            this.checkedListBoxReaders.FormattingEnabled = true;
            // 
            // checkBoxReaderOrder
            // 
            this.checkBoxReaderOrder.Location = new System.Drawing.Point(432, 313);
            this.checkBoxReaderOrder.Name = "checkBoxReaderOrder";
            this.checkBoxReaderOrder.Size = new System.Drawing.Size(200, 17);
            this.checkBoxReaderOrder.TabIndex = 12;
            this.checkBoxReaderOrder.AutoSize = true;
            this.checkBoxReaderOrder.Text = "Sortera på läsare";
            this.checkBoxReaderOrder.UseVisualStyleBackColor = true;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(312, 345);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(100, 23);
            this.buttonSearch.TabIndex = 13;
            this.buttonSearch.Text = "Sök";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(418, 345);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(100, 23);
            this.buttonReset.TabIndex = 14;
            this.buttonReset.Text = "Återställ";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(524, 345);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(100, 23);
            this.buttonClose.TabIndex = 15;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FilterLogForm
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(640, 380);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateTimePickerFrom);
            this.Controls.Add(this.labelTom);
            this.Controls.Add(this.dateTimePickerTom);
            this.Controls.Add(this.labelEvents);
            this.Controls.Add(this.checkedListBoxEvents);
            this.Controls.Add(this.checkBoxEventOrder);
            this.Controls.Add(this.labelPersons);
            this.Controls.Add(this.checkedListBoxPersons);
            this.Controls.Add(this.checkBoxPersonOrder);
            this.Controls.Add(this.labelReaders);
            this.Controls.Add(this.checkedListBoxReaders);
            this.Controls.Add(this.checkBoxReaderOrder);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterLogForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtrera logg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label labelTom;
        private System.Windows.Forms.DateTimePicker dateTimePickerTom;
        private System.Windows.Forms.Label labelEvents;
        private System.Windows.Forms.CheckedListBox checkedListBoxEvents;
        private System.Windows.Forms.CheckBox checkBoxEventOrder;
        private System.Windows.Forms.Label labelPersons;
        private System.Windows.Forms.CheckedListBox checkedListBoxPersons;
        private System.Windows.Forms.CheckBox checkBoxPersonOrder;
        private System.Windows.Forms.Label labelReaders;
        private System.Windows.Forms.CheckedListBox checkedListBoxReaders;
        private System.Windows.Forms.CheckBox checkBoxReaderOrder;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonClose;
    }
}
