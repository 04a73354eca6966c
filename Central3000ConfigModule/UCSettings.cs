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
        public int nIn { get { return (int)numericUpDownIn.Value; } }
        public int nUt { get { return (int)numericUpDownUt.Value; } }

        public UCSettings()
        {
            InitializeComponent();
            numericUpDownIn.Value = 16;
            numericUpDownUt.Value = 4;
            button2.Tag = this;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
