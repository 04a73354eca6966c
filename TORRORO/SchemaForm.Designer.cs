namespace TORRORO
{
    partial class SchemaForm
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
            this.dataGridViewSchema = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltNamn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fltAktiv = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBoxSchema = new System.Windows.Forms.GroupBox();
            this.labelNr = new System.Windows.Forms.Label();
            this.numericUpDownNr = new System.Windows.Forms.NumericUpDown();
            this.labelNamn = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.checkBoxAktiv = new System.Windows.Forms.CheckBox();
            this.dataGridViewDagar = new System.Windows.Forms.DataGridView();
            this.dag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fran1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.till1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fran2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.till2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonNew = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSchema)).BeginInit();
            this.groupBoxSchema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDagar)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewSchema
            // 
            this.dataGridViewSchema.AllowUserToAddRows = false;
            this.dataGridViewSchema.AllowUserToDeleteRows = false;
            this.dataGridViewSchema.AllowUserToResizeRows = false;
            this.dataGridViewSchema.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewSchema.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewSchema.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSchema.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.fltNr,
            this.fltNamn,
            this.fltAktiv});
            this.dataGridViewSchema.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewSchema.MultiSelect = false;
            this.dataGridViewSchema.Name = "dataGridViewSchema";
            this.dataGridViewSchema.ReadOnly = true;
            this.dataGridViewSchema.RowHeadersVisible = false;
            this.dataGridViewSchema.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewSchema.Size = new System.Drawing.Size(250, 330);
            this.dataGridViewSchema.StandardTab = true;
            this.dataGridViewSchema.TabIndex = 0;
            this.dataGridViewSchema.SelectionChanged += new System.EventHandler(this.dataGridViewSchema_SelectionChanged);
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
            this.fltNr.FillWeight = 30F;
            this.fltNr.HeaderText = "Nr";
            this.fltNr.Name = "fltNr";
            this.fltNr.ReadOnly = true;
            // 
            // fltNamn
            // 
            this.fltNamn.DataPropertyName = "fltNamn";
            this.fltNamn.HeaderText = "Namn";
            this.fltNamn.Name = "fltNamn";
            this.fltNamn.ReadOnly = true;
            // 
            // fltAktiv
            // 
            this.fltAktiv.DataPropertyName = "fltAktiv";
            this.fltAktiv.FillWeight = 30F;
            this.fltAktiv.HeaderText = "Aktiv";
            this.fltAktiv.Name = "fltAktiv";
            this.fltAktiv.ReadOnly = true;
            // 
            // groupBoxSchema
            // 
            this.groupBoxSchema.Controls.Add(this.labelNr);
            this.groupBoxSchema.Controls.Add(this.numericUpDownNr);
            this.groupBoxSchema.Controls.Add(this.labelNamn);
            this.groupBoxSchema.Controls.Add(this.textBoxNamn);
            this.groupBoxSchema.Controls.Add(this.checkBoxAktiv);
            this.groupBoxSchema.Controls.Add(this.dataGridViewDagar);
            this.groupBoxSchema.Location = new System.Drawing.Point(272, 12);
            this.groupBoxSchema.Name = "groupBoxSchema";
            this.groupBoxSchema.Size = new System.Drawing.Size(380, 330);
            this.groupBoxSchema.TabIndex = 1;
            this.groupBoxSchema.TabStop = false;
            this.groupBoxSchema.Text = "Schema";
            // 
            // labelNr
            // 
            this.labelNr.AutoSize = true;
            this.labelNr.Location = new System.Drawing.Point(6, 20);
            this.labelNr.Name = "labelNr";
            this.labelNr.Size = new System.Drawing.Size(18, 13);
            this.labelNr.TabIndex = 0;
            this.labelNr.Text = "Nr";
            // 
            // numericUpDownNr
            // 
            this.numericUpDownNr.Location = new System.Drawing.Point(9, 36);
            this.numericUpDownNr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownNr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNr.Name = "numericUpDownNr";
            this.numericUpDownNr.Size = new System.Drawing.Size(50, 20);
            this.numericUpDownNr.TabIndex = 1;
            this.numericUpDownNr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelNamn
            // 
            this.labelNamn.AutoSize = true;
            this.labelNamn.Location = new System.Drawing.Point(70, 20);
            this.labelNamn.Name = "labelNamn";
            this.labelNamn.Size = new System.Drawing.Size(35, 13);
            this.labelNamn.TabIndex = 2;
            this.labelNamn.Text = "Namn";
            // 
            // textBoxNamn
            // 
            this.textBoxNamn.Location = new System.Drawing.Point(73, 36);
            this.textBoxNamn.MaxLength = 50;
            this.textBoxNamn.Name = "textBoxNamn";
            this.textBoxNamn.Size = new System.Drawing.Size(200, 20);
            this.textBoxNamn.TabIndex = 3;
            // 
            // checkBoxAktiv
            // 
            this.checkBoxAktiv.AutoSize = true;
            this.checkBoxAktiv.Location = new System.Drawing.Point(286, 38);
            this.checkBoxAktiv.Name = "checkBoxAktiv";
            this.checkBoxAktiv.Size = new System.Drawing.Size(50, 17);
            this.checkBoxAktiv.TabIndex = 4;
            this.checkBoxAktiv.Text = "Aktiv";
            this.checkBoxAktiv.UseVisualStyleBackColor = true;
            // 
            // dataGridViewDagar
            // 
            this.dataGridViewDagar.AllowUserToAddRows = false;
            this.dataGridViewDagar.AllowUserToDeleteRows = false;
            this.dataGridViewDagar.AllowUserToResizeRows = false;
            this.dataGridViewDagar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewDagar.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridViewDagar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDagar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dag,
            this.fran1,
            this.till1,
            this.fran2,
            this.till2});
            this.dataGridViewDagar.Location = new System.Drawing.Point(9, 66);
            this.dataGridViewDagar.Name = "dataGridViewDagar";
            this.dataGridViewDagar.RowHeadersVisible = false;
            this.dataGridViewDagar.Size = new System.Drawing.Size(365, 255);
            this.dataGridViewDagar.TabIndex = 5;
            // 
            // dag
            // 
            this.dag.HeaderText = "Dagtyp";
            this.dag.Name = "dag";
            this.dag.ReadOnly = true;
            // 
            // fran1
            // 
            this.fran1.HeaderText = "Från";
            this.fran1.Name = "fran1";
            // 
            // till1
            // 
            this.till1.HeaderText = "Till";
            this.till1.Name = "till1";
            // 
            // fran2
            // 
            this.fran2.HeaderText = "Från";
            this.fran2.Name = "fran2";
            // 
            // till2
            // 
            this.till2.HeaderText = "Till";
            this.till2.Name = "till2";
            // 
            // buttonNew
            // 
            this.buttonNew.Location = new System.Drawing.Point(12, 355);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(90, 22);
            this.buttonNew.TabIndex = 2;
            this.buttonNew.Text = "Nytt schema";
            this.buttonNew.UseVisualStyleBackColor = false;
            this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(108, 355);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(90, 22);
            this.buttonDelete.TabIndex = 3;
            this.buttonDelete.Text = "Radera schema";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(502, 355);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(70, 22);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "Spara";
            this.buttonSave.UseVisualStyleBackColor = false;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(582, 355);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(70, 22);
            this.buttonClose.TabIndex = 5;
            this.buttonClose.Text = "Stäng";
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // SchemaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 389);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonNew);
            this.Controls.Add(this.groupBoxSchema);
            this.Controls.Add(this.dataGridViewSchema);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "SchemaForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Scheman";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSchema)).EndInit();
            this.groupBoxSchema.ResumeLayout(false);
            this.groupBoxSchema.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDagar)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridViewSchema;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn fltNamn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn fltAktiv;
        private System.Windows.Forms.GroupBox groupBoxSchema;
        private System.Windows.Forms.Label labelNr;
        private System.Windows.Forms.NumericUpDown numericUpDownNr;
        private System.Windows.Forms.Label labelNamn;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.CheckBox checkBoxAktiv;
        private System.Windows.Forms.DataGridView dataGridViewDagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn dag;
        private System.Windows.Forms.DataGridViewTextBoxColumn fran1;
        private System.Windows.Forms.DataGridViewTextBoxColumn till1;
        private System.Windows.Forms.DataGridViewTextBoxColumn fran2;
        private System.Windows.Forms.DataGridViewTextBoxColumn till2;
        private System.Windows.Forms.Button buttonNew;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
