/*
 * Checks an operator's acronym and password against tblOperators. On a match it sets
 * ClientSettings.Instance.CurrentUser to that operator and its person, then closes with
 * DialogResult.OK. The constructor's user and password fill the fields, and Load submits at once
 * when both are given. A failed check leaves the form open with a message and focus on the wrong
 * field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    public partial class LoginForm : Form
    {
        public LoginForm(string user, string password)
        {
            InitializeComponent();

            textBoxUser.Text = user;
            textBoxPassword.Text = password;
        }

        private void LoginForm_Load(object sender, EventArgs e)
        {
            // /User and /Password both given: log in at once, without waiting for the user.
            if (textBoxUser.Text != "" && textBoxPassword.Text != "")
                buttonOk_Click(this, EventArgs.Empty);
            else if (textBoxUser.Text != "")
                textBoxPassword.Select();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // If more than one operator has the acronym, the first row returned is the one
                // checked.
                tblOperator op = dc.tblOperators.FirstOrDefault(o => o.fltAkronym == textBoxUser.Text);
                if (op == null)
                {
                    labelMessage.Text = "Okänd användare";
                    textBoxUser.Select();
                    return;
                }
                // The password is stored encrypted with the row's time stamp as key, as OpProp
                // writes it.
                if (op.fltLosenord != Cryptography.encrypt(textBoxPassword.Text, op.time_stamp.ToString()))
                {
                    labelMessage.Text = "Fel lösenord";
                    textBoxPassword.SelectAll();
                    textBoxPassword.Select();
                    return;
                }
                tblPerson person = dc.tblPersons.FirstOrDefault(p => p.id == op.fltPerson);

                // The estate is chosen afterwards in BytaFastighet.
                ClientSettings.Instance.CurrentUser = new UserHandler(new Person(person), new Operator(op), null, null);
            }
            // DialogResult becomes OK only after both checks pass and CurrentUser is set, so a
            // caller can treat OK as a completed login.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
