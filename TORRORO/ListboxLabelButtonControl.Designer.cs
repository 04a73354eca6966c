namespace TORRORO
{
    partial class ListboxLabelButtonControl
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
            this.label_title = new System.Windows.Forms.Label();
            this.button_add = new System.Windows.Forms.Button();
            this.listBox = new System.Windows.Forms.ListBox();
            this.button_remove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.AutoSize = true;
            this.label_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_title.Location = new System.Drawing.Point(18, 4);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(52, 18);
            this.label_title.TabIndex = 14;
            this.label_title.Text = "label2";
            // 
            // button_add
            // 
            this.button_add.Location = new System.Drawing.Point(21, 282);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(120, 23);
            this.button_add.TabIndex = 13;
            this.button_add.Text = "Lägg till";
            this.button_add.UseVisualStyleBackColor = true;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // listBox
            // 
            this.listBox.DisplayMember = "fltNamn";
            this.listBox.FormattingEnabled = true;
            this.listBox.HorizontalScrollbar = true;
            this.listBox.Location = new System.Drawing.Point(21, 25);
            this.listBox.Name = "listBox";
            this.listBox.Size = new System.Drawing.Size(120, 251);
            this.listBox.TabIndex = 12;
            this.listBox.ValueMember = "id";
            this.listBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            // 
            // button_remove
            // 
            this.button_remove.Location = new System.Drawing.Point(21, 311);
            this.button_remove.Name = "button_remove";
            this.button_remove.Size = new System.Drawing.Size(120, 23);
            this.button_remove.TabIndex = 15;
            this.button_remove.Text = "Ta bort";
            this.button_remove.UseVisualStyleBackColor = true;
            this.button_remove.Click += new System.EventHandler(this.button_remove_Click);
            // 
            // ListboxLabelButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_remove);
            this.Controls.Add(this.label_title);
            this.Controls.Add(this.button_add);
            this.Controls.Add(this.listBox);
            this.Name = "ListboxLabelButtonControl";
            this.Size = new System.Drawing.Size(160, 339);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_title;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.Button button_remove;
    }
}
