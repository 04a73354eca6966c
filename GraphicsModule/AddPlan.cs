using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibraryClient;

namespace GraphicsModule
{
    /// <summary>
    /// Adds a floor plan to the current estate: a name and an image file, saved in tblGPlan.
    /// </summary>
    public partial class AddPlan : Form
    {
        // The bytes of the file shown in the preview, saved as they are; null when there is no preview.
        private byte[] _bild;

        public AddPlan()
        {
            InitializeComponent();
        }

        private void buttonBladdra_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBoxFil.Text = openFileDialog1.FileName;
            }
        }

        private void textBoxFil_TextChanged(object sender, EventArgs e)
        {
            // The preview is read from a copy of the bytes so the file is not kept open.
            pictureBoxBild.Image = null;
            _bild = null;
            if (File.Exists(textBoxFil.Text))
            {
                try
                {
                    byte[] bild = File.ReadAllBytes(textBoxFil.Text);
                    pictureBoxBild.Image = Image.FromStream(new MemoryStream(bild));
                    _bild = bild;
                }
                catch (Exception)
                {
                }
            }
        }

        private void buttonSpara_Click(object sender, EventArgs e)
        {
            if (textBoxNamn.Text.Trim() == "")
            {
                MessageBox.Show("Ange ett namn för planen.", "Lägg till plan");
                return;
            }
            if (pictureBoxBild.Image == null)
            {
                MessageBox.Show("Välj en bildfil för planen.", "Lägg till plan");
                return;
            }
            using (GraphicsDataContext gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
            {
                tblGPlan plan = new tblGPlan();
                plan.fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                plan.fltNamn = textBoxNamn.Text.Trim();
                plan.fltBild = new System.Data.Linq.Binary(_bild);
                gdc.tblGPlans.InsertOnSubmit(plan);
                gdc.SubmitChanges();
            }
            this.Close();
        }

        private void buttonAvbryt_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
