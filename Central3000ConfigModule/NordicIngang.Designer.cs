using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Central3000ConfigModule
{
    public class NordicIngang : UserControl
    {
        ClassLibrary.db.tblSektion sektion= null;
        ClassLibrary.db.tblSektionsInstallningar sektionsinstallningar = null;

        public delegate void Mydelegate();
        public event Mydelegate saveEvent;

        public event ChangeEvents.IngangEventHandler OnIngangSaved;


        private static Random rnd = new Random();


        private bool startUp = true;
        public NordicIngang()
        {
           
            InitializeComponent();

        }

        private void Clear()
        {
            sektion= null;
            sektionsinstallningar = null;
            
        }
        public void setInput(ClassLibrary.db.tblSektion ingang, ClassLibrary.db.tblSektionsInstallningar seki)
        {
            textBoxID1.Text = "";
            textBoxID2.Text = "";
            try
            {
                sektion = ingang;
                sektionsinstallningar = seki;
                textBoxInNamn.Text = ingang.fltNamn;
                if (sektion.fltAktiv)
                {


                    checkBoxAktiv.Checked = true;
                }
                else
                {
                    this.checkBoxAktiv.Checked = false;
                }

                try
                {
                    using (SqlConnection conn = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
                    {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand("SELECT * FROM tblSektion where id = @id", conn);
                    cmd.Parameters.AddWithValue("@id", ingang.id);
                    SqlDataReader dr = cmd.ExecuteReader();

                    if (dr.Read())
                    {
                       
                        byte[] id1byte = (byte[])dr["fltNordicID1"];
                        int id1 = id1byte[3] + (id1byte[2] << 8) + (id1byte[1] << 16) + (id1byte[0] << 24);
                        textBoxID1.Text = id1 + "";

                        id1byte = (byte[])dr["fltNordicID2"];
                        id1 = id1byte[3] + (id1byte[2] << 8) + (id1byte[1] << 16) + (id1byte[0] << 24);
                        textBoxID2.Text = id1 + "";


                    }
                    else
                    {
                        MessageBox.Show("Inställningar för ingången kunde inte läsas in.", "Ett fel uppstod!");
                        this.textBoxID1.Text = "";
                        this.textBoxID2.Text = "";
                    }
                    }

                 
                }
                catch (Exception)
                {
                }


            }
            catch (Exception)
            {
            }
 
        }

        private void buttonInputSave_Click(object sender, EventArgs e)
        {
            using (ClassLibrary.db.LORMETRODataContext dc = new ClassLibrary.db.LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
            {


                ClassLibrary.db.tblSektion sek = (from i in dc.tblSektions where i.id == sektion.id select i).FirstOrDefault();
                ClassLibrary.db.tblSektionsInstallningar   seki = (from i in dc.tblSektionsInstallningars where i.id == sektionsinstallningar.id select i).FirstOrDefault();

                sek.fltNamn = this.textBoxInNamn.Text;
                sek.fltAktiv = (this.checkBoxAktiv.Checked ? 1 : 0) != 0;
                

                                
                dc.SubmitChanges();
            }



            using (SqlConnection conn = new SqlConnection(ClassLibrary.Settings.Instance.SqlSys))
            {
            conn.Open();

            byte[] idValue = new byte[4];

            Int32 nordicId;
            if (Int32.TryParse(this.textBoxID1.Text, out nordicId))
            {
                idValue = new byte[] { (byte)(nordicId >> 24), (byte)(nordicId >> 16), (byte)(nordicId >> 8), (byte)nordicId };
            }
            
            SqlCommand cmd = new SqlCommand("UPDATE tblSektion set fltNordicID1 = @nordicId where id = @id", conn);
            cmd.Parameters.AddWithValue("@nordicId", idValue);
            cmd.Parameters.AddWithValue("@id", sektion.id);
            cmd.ExecuteNonQuery();

            idValue = new byte[4];
            if (Int32.TryParse(this.textBoxID2.Text, out nordicId))
            {
                idValue = new byte[] { (byte)(nordicId >> 24), (byte)(nordicId >> 16), (byte)(nordicId >> 8), (byte)nordicId };
            }


            cmd = new SqlCommand("UPDATE tblSektion set fltNordicID2 = @nordicId where id = @id", conn);
            cmd.Parameters.AddWithValue("@nordicId", idValue);
            cmd.Parameters.AddWithValue("@id", sektion.id);
            cmd.ExecuteNonQuery();
            }


            if(OnIngangSaved != null)
            {
                OnIngangSaved(this, new ChangeEvents.IngangEventArgs("test"));
            }
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxInNamn = new System.Windows.Forms.TextBox();
            this.buttonInputSave = new System.Windows.Forms.Button();
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.checkBoxAktiv = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxID1 = new System.Windows.Forms.TextBox();
            this.textBoxID2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBoxInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Namn";
            // 
            // textBoxInNamn
            // 
            this.textBoxInNamn.Location = new System.Drawing.Point(59, 13);
            this.textBoxInNamn.MaxLength = 128;
            this.textBoxInNamn.Name = "textBoxInNamn";
            this.textBoxInNamn.Size = new System.Drawing.Size(238, 20);
            this.textBoxInNamn.TabIndex = 18;
            // 
            // buttonInputSave
            // 
            this.buttonInputSave.Location = new System.Drawing.Point(26, 463);
            this.buttonInputSave.Name = "buttonInputSave";
            this.buttonInputSave.Size = new System.Drawing.Size(305, 23);
            this.buttonInputSave.TabIndex = 17;
            this.buttonInputSave.Text = "Spara";
            this.buttonInputSave.UseVisualStyleBackColor = true;
            this.buttonInputSave.Click += new System.EventHandler(this.buttonInputSave_Click);
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.textBoxID2);
            this.groupBoxInput.Controls.Add(this.label3);
            this.groupBoxInput.Controls.Add(this.textBoxID1);
            this.groupBoxInput.Controls.Add(this.label2);
            this.groupBoxInput.Controls.Add(this.checkBoxAktiv);
            this.groupBoxInput.Controls.Add(this.label1);
            this.groupBoxInput.Controls.Add(this.buttonInputSave);
            this.groupBoxInput.Controls.Add(this.textBoxInNamn);
            this.groupBoxInput.Location = new System.Drawing.Point(3, 3);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(354, 502);
            this.groupBoxInput.TabIndex = 0;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "Ingång";
            // 
            // checkBoxAktiv
            // 
            this.checkBoxAktiv.AutoSize = true;
            this.checkBoxAktiv.Location = new System.Drawing.Point(59, 39);
            this.checkBoxAktiv.Name = "checkBoxAktiv";
            this.checkBoxAktiv.Size = new System.Drawing.Size(50, 17);
            this.checkBoxAktiv.TabIndex = 35;
            this.checkBoxAktiv.Text = "Aktiv";
            this.checkBoxAktiv.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "ID1";
            // 
            // textBoxID1
            // 
            this.textBoxID1.Location = new System.Drawing.Point(58, 60);
            this.textBoxID1.MaxLength = 128;
            this.textBoxID1.Name = "textBoxID1";
            this.textBoxID1.Size = new System.Drawing.Size(84, 20);
            this.textBoxID1.TabIndex = 37;
            // 
            // textBoxID2
            // 
            this.textBoxID2.Location = new System.Drawing.Point(58, 86);
            this.textBoxID2.MaxLength = 128;
            this.textBoxID2.Name = "textBoxID2";
            this.textBoxID2.Size = new System.Drawing.Size(84, 20);
            this.textBoxID2.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "ID2";
            // 
            // NordicIngang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.groupBoxInput);
            this.Name = "NordicIngang";
            this.Size = new System.Drawing.Size(360, 508);
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxInput.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxInNamn;
        private System.Windows.Forms.Button buttonInputSave;
        private System.Windows.Forms.GroupBox groupBoxInput;
        protected System.Windows.Forms.CheckBox checkBoxAktiv;
        private System.Windows.Forms.TextBox textBoxID2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxID1;
        private System.Windows.Forms.Label label2;

    }
}
