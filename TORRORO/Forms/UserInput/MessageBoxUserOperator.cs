using System;
using System.Windows.Forms;

namespace TORRORO.Forms.UserInput
{
    /// <summary>
    /// The question asked after a person has been added: respons is 1 when the operator wants to
    /// give the person a card, otherwise 0.
    /// </summary>
    public partial class MessageBoxUserOperator : Form
    {
        public int respons;

        public MessageBoxUserOperator()
        {
            InitializeComponent();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            respons = 1;
            Close();
        }

        private void buttonNo_Click(object sender, EventArgs e)
        {
            respons = 0;
            Close();
        }
    }
}
