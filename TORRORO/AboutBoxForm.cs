using System.Windows.Forms;
using ClassLibrary;

namespace TORRORO
{
    /// <summary>
    /// The program's version and the modules MainForm found in the program folder.
    /// </summary>
    public partial class AboutBoxForm : Form
    {
        public AboutBoxForm(string pluginVersions)
        {
            InitializeComponent();

            labelVersion.Text = "Version " + Settings.Instance.getVersionNumber;
            textBoxModules.Text = pluginVersions;
        }
    }
}
