namespace Central3000ConfigModule
{
    partial class Map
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
            this.groupBoxMap = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.checkBoxAktiv = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDownCanId = new System.Windows.Forms.NumericUpDown();
            this.labelKort = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkedListBoxZoner = new System.Windows.Forms.CheckedListBox();
            this.buttonMapSave = new System.Windows.Forms.Button();
            this.groupBoxMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanId)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxMap
            // 
            this.groupBoxMap.Controls.Add(this.buttonMapSave);
            this.groupBoxMap.Controls.Add(this.checkedListBoxZoner);
            this.groupBoxMap.Controls.Add(this.label3);
            this.groupBoxMap.Controls.Add(this.labelKort);
            this.groupBoxMap.Controls.Add(this.numericUpDownCanId);
            this.groupBoxMap.Controls.Add(this.label2);
            this.groupBoxMap.Controls.Add(this.checkBoxAktiv);
            this.groupBoxMap.Controls.Add(this.textBoxNamn);
            this.groupBoxMap.Controls.Add(this.label1);
            this.groupBoxMap.Location = new System.Drawing.Point(3, 3);
            this.groupBoxMap.Name = "groupBoxMap";
            this.groupBoxMap.Size = new System.Drawing.Size(258, 500);
            this.groupBoxMap.TabIndex = 0;
            this.groupBoxMap.TabStop = false;
            this.groupBoxMap.Text = "Map";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Namn";
            // 
            // textBoxNamn
            // 
            this.textBoxNamn.Location = new System.Drawing.Point(120, 22);
            this.textBoxNamn.Name = "textBoxNamn";
            this.textBoxNamn.Size = new System.Drawing.Size(120, 20);
            this.textBoxNamn.TabIndex = 1;
            // 
            // checkBoxAktiv
            // 
            this.checkBoxAktiv.AutoSize = true;
            this.checkBoxAktiv.Location = new System.Drawing.Point(120, 48);
            this.checkBoxAktiv.Name = "checkBoxAktiv";
            this.checkBoxAktiv.Size = new System.Drawing.Size(56, 17);
            this.checkBoxAktiv.TabIndex = 2;
            this.checkBoxAktiv.Text = "Aktiv";
            this.checkBoxAktiv.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "CAN-id";
            // 
            // numericUpDownCanId
            // 
            this.numericUpDownCanId.Location = new System.Drawing.Point(120, 74);
            this.numericUpDownCanId.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownCanId.Name = "numericUpDownCanId";
            this.numericUpDownCanId.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownCanId.TabIndex = 4;
            // 
            // labelKort
            // 
            this.labelKort.AutoSize = true;
            this.labelKort.Location = new System.Drawing.Point(7, 100);
            this.labelKort.Name = "labelKort";
            this.labelKort.Size = new System.Drawing.Size(100, 13);
            this.labelKort.TabIndex = 5;
            this.labelKort.Text = "Behöriga kort: 0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 129);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Zoner";
            // 
            // checkedListBoxZoner
            // 
            this.checkedListBoxZoner.CheckOnClick = true;
            this.checkedListBoxZoner.FormattingEnabled = true;
            this.checkedListBoxZoner.Location = new System.Drawing.Point(10, 146);
            this.checkedListBoxZoner.Name = "checkedListBoxZoner";
            this.checkedListBoxZoner.Size = new System.Drawing.Size(230, 304);
            this.checkedListBoxZoner.TabIndex = 7;
            // 
            // buttonMapSave
            // 
            this.buttonMapSave.Location = new System.Drawing.Point(6, 471);
            this.buttonMapSave.Name = "buttonMapSave";
            this.buttonMapSave.Size = new System.Drawing.Size(75, 23);
            this.buttonMapSave.TabIndex = 8;
            this.buttonMapSave.Text = "Spara";
            this.buttonMapSave.UseVisualStyleBackColor = true;
            this.buttonMapSave.Click += new System.EventHandler(this.buttonMapSave_Click);
            // 
            // Map
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBoxMap);
            this.Name = "Map";
            this.Size = new System.Drawing.Size(264, 506);
            this.groupBoxMap.ResumeLayout(false);
            this.groupBoxMap.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCanId)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxMap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.CheckBox checkBoxAktiv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDownCanId;
        private System.Windows.Forms.Label labelKort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox checkedListBoxZoner;
        private System.Windows.Forms.Button buttonMapSave;
    }
}
