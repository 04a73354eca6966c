using System;
using System.Windows.Forms;

namespace TORRORO
{
    static class Program
    {
        /// <summary>
        /// Startar programmet: /User, /Password, /Notitle och /TabletGraphics läses av MainForm.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm(args));
        }
    }
}
