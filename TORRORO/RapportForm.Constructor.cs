namespace TORRORO
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Visar händelserapporter i ett fönster.
    /// </summary>
    public partial class RapportForm : Form
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TORRORO.RapportForm"/> class.
        /// </summary>
        public RapportForm()
        {
            this.InitializeComponent();

            // Setting the date raises ValueChanged before any title exists. The call below then
            // fixes day mode for today.
            this.dateTimePicker.Value = DateTime.Now.Date;
            this.buttonDag_Click(null, null);
        }
    }
}
