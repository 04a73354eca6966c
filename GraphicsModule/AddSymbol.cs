using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ClassLibrary;

namespace GraphicsModule
{
    /// <summary>
    /// Adds a symbol: a name and an image file, saved in tblGSymbol.
    /// </summary>
    public partial class AddSymbol : Form
    {
        // The bytes of the file shown in the preview, saved as they are; null when there is no preview.
        private byte[] _bild;

        public AddSymbol()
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
                MessageBox.Show("Ange ett namn för symbolen.", "Lägg till symbol");
                return;
            }
            if (pictureBoxBild.Image == null)
            {
                MessageBox.Show("Välj en bildfil för symbolen.", "Lägg till symbol");
                return;
            }
            using (GraphicsDataContext gdc = new GraphicsDataContext(Settings.Instance.SqlModul))
            {
                tblGSymbol symbol = new tblGSymbol();
                symbol.fltNamn = textBoxNamn.Text.Trim();
                symbol.fltBild = new System.Data.Linq.Binary(_bild);
                gdc.tblGSymbols.InsertOnSubmit(symbol);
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
