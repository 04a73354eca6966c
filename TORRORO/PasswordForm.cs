using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Changes the logged-in operator's own password. When forced (the password has expired) the
    /// form can only be left by changing it.
    /// </summary>
    public partial class PasswordForm : Form
    {
        bool _forced;

        public PasswordForm(bool forced)
        {
            InitializeComponent();

            _forced = forced;
            if (_forced)
            {
                labelInfo.Text = "Ditt lösenord har gått ut och måste bytas.";
                buttonCancel.Visible = false;
                CancelButton = null;
                ControlBox = false;
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblOperator op = dc.tblOperators.FirstOrDefault(o => o.id == ClientSettings.Instance.CurrentUser.CurrentOperator.Id);
                if (op == null)
                    return;
                if (op.fltLosenord != Cryptography.encrypt(textBoxOld.Text, op.time_stamp.ToString()))
                {
                    labelMessage.Text = "Nuvarande lösenord är fel";
                    textBoxOld.Select();
                    return;
                }
                if (textBoxNew1.Text != textBoxNew2.Text)
                {
                    labelMessage.Text = "Verifierat lösenord stämmer inte";
                    textBoxNew2.Select();
                    return;
                }

                // Stored as OpProp stores it: the time stamp is the key, so both are set together.
                // Whole seconds, so the database's rounding of milliseconds cannot change the
                // key's text.
                op.time_stamp = DateTime.Now;
                op.time_stamp = op.time_stamp.AddTicks(-(op.time_stamp.Ticks % TimeSpan.TicksPerSecond));
                op.fltLosenord = Cryptography.encrypt(textBoxNew1.Text, op.time_stamp.ToString());
                op.fltBytLosenordUtford = DateTime.Now;
                Data.Submit(dc);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void PasswordForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A forced change cannot be closed by the user before the password is changed.
            if (_forced && DialogResult != DialogResult.OK && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }
    }
}
