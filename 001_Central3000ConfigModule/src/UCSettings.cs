using System;
using System.Windows.Forms;

namespace Central3000ConfigModule
{
    /// <summary>
    /// Asks for the number of inputs and outputs of a new sub-central. The caller hooks button2
    /// and reads nIn and nUt; button2's Tag holds this form so the handler can find it.
    /// </summary>
    public partial class UCSettings : Form
    {
        public int nIn = 16;
        public int nUt = 4;

        public UCSettings()
        {
            InitializeComponent();
            numericUpDownIn.Value = nIn;
            numericUpDownUt.Value = nUt;
            button2.Tag = this;
        }

        private void numericUpDownIn_ValueChanged(object sender, EventArgs e)
        {
            nIn = (int)numericUpDownIn.Value;
        }

        private void numericUpDownUt_ValueChanged(object sender, EventArgs e)
        {
            nUt = (int)numericUpDownUt.Value;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
