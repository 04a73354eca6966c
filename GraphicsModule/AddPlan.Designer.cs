namespace GraphicsModule
{
    partial class AddPlan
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
            this.labelNamn = new System.Windows.Forms.Label();
            this.textBoxNamn = new System.Windows.Forms.TextBox();
            this.labelFil = new System.Windows.Forms.Label();
            this.textBoxFil = new System.Windows.Forms.TextBox();
            this.buttonBladdra = new System.Windows.Forms.Button();
            this.pictureBoxBild = new System.Windows.Forms.PictureBox();
            this.buttonSpara = new System.Windows.Forms.Button();
            this.buttonAvbryt = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBild)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNamn
            // 
            this.labelNamn.AutoSize = true;
            this.labelNamn.Location = new System.Drawing.Point(12, 15);
            this.labelNamn.Name = "labelNamn";
            this.labelNamn.Size = new System.Drawing.Size(38, 13);
            this.labelNamn.TabIndex = 0;
            this.labelNamn.Text = "Namn:";
            // 
            // textBoxNamn
            // 
            this.textBoxNamn.Location = new System.Drawing.Point(70, 12);
            this.textBoxNamn.MaxLength = 50;
            this.textBoxNamn.Name = "textBoxNamn";
            this.textBoxNamn.Size = new System.Drawing.Size(302, 20);
            this.textBoxNamn.TabIndex = 1;
            // 
            // labelFil
            // 
            this.labelFil.AutoSize = true;
            this.labelFil.Location = new System.Drawing.Point(12, 41);
            this.labelFil.Name = "labelFil";
            this.labelFil.Size = new System.Drawing.Size(29, 13);
            this.labelFil.TabIndex = 2;
            this.labelFil.Text = "Bild:";
            // 
            // textBoxFil
            // 
            this.textBoxFil.Location = new System.Drawing.Point(70, 38);
            this.textBoxFil.Name = "textBoxFil";
            this.textBoxFil.Size = new System.Drawing.Size(221, 20);
            this.textBoxFil.TabIndex = 3;
            this.textBoxFil.TextChanged += new System.EventHandler(this.textBoxFil_TextChanged);
            // 
            // buttonBladdra
            // 
            this.buttonBladdra.Location = new System.Drawing.Point(297, 36);
            this.buttonBladdra.Name = "buttonBladdra";
            this.buttonBladdra.Size = new System.Drawing.Size(75, 23);
            this.buttonBladdra.TabIndex = 4;
            this.buttonBladdra.Text = "Bläddra...";
            this.buttonBladdra.UseVisualStyleBackColor = true;
            this.buttonBladdra.Click += new System.EventHandler(this.buttonBladdra_Click);
            // 
            // pictureBoxBild
            // 
            this.pictureBoxBild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxBild.Location = new System.Drawing.Point(70, 65);
            this.pictureBoxBild.Name = "pictureBoxBild";
            this.pictureBoxBild.Size = new System.Drawing.Size(302, 200);
            this.pictureBoxBild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxBild.TabIndex = 5;
            this.pictureBoxBild.TabStop = false;
            // 
            // buttonSpara
            // 
            this.buttonSpara.Location = new System.Drawing.Point(216, 275);
            this.buttonSpara.Name = "buttonSpara";
            this.buttonSpara.Size = new System.Drawing.Size(75, 23);
            this.buttonSpara.TabIndex = 6;
            this.buttonSpara.Text = "Spara";
            this.buttonSpara.UseVisualStyleBackColor = true;
            this.buttonSpara.Click += new System.EventHandler(this.buttonSpara_Click);
            // 
            // buttonAvbryt
            // 
            this.buttonAvbryt.Location = new System.Drawing.Point(297, 275);
            this.buttonAvbryt.Name = "buttonAvbryt";
            this.buttonAvbryt.Size = new System.Drawing.Size(75, 23);
            this.buttonAvbryt.TabIndex = 7;
            this.buttonAvbryt.Text = "Avbryt";
            this.buttonAvbryt.UseVisualStyleBackColor = true;
            this.buttonAvbryt.Click += new System.EventHandler(this.buttonAvbryt_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Bildfiler|*.png;*.jpg;*.jpeg;*.bmp;*.gif|Alla filer|*.*";
            this.openFileDialog1.Title = "Välj bild";
            // 
            // AddPlan
            // 
            this.AcceptButton = this.buttonSpara;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAvbryt;
            this.ClientSize = new System.Drawing.Size(384, 310);
            this.Controls.Add(this.buttonAvbryt);
            this.Controls.Add(this.buttonSpara);
            this.Controls.Add(this.pictureBoxBild);
            this.Controls.Add(this.buttonBladdra);
            this.Controls.Add(this.textBoxFil);
            this.Controls.Add(this.labelFil);
            this.Controls.Add(this.textBoxNamn);
            this.Controls.Add(this.labelNamn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPlan";
            this.Text = "Lägg till plan";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBild)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNamn;
        private System.Windows.Forms.TextBox textBoxNamn;
        private System.Windows.Forms.Label labelFil;
        private System.Windows.Forms.TextBox textBoxFil;
        private System.Windows.Forms.Button buttonBladdra;
        private System.Windows.Forms.PictureBox pictureBoxBild;
        private System.Windows.Forms.Button buttonSpara;
        private System.Windows.Forms.Button buttonAvbryt;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
