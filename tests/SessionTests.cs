/*
 * Drives the login, password, list and progress forms without a user by invoking their private
 * handlers and reading their private controls through reflection. The tests that change the shared
 * database, through the password change and the added cards, restore it with StandIns.Reset in
 * finally. A handler added to the shared ClientEvents instance is removed again when its test
 * ends.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// Only non-public instance members are found, so Call and Field reach the forms' private
        /// handlers and controls but nothing public or static.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Invokes the named method with the given arguments; the name must match exactly, and an
        /// exception thrown by the handler arrives wrapped in TargetInvocationException.
        /// </summary>
        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, Private).Invoke(o, args);
        }

        /// <summary>
        /// Reads a private field and casts it to T, typically a control the designer declared.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Private).GetValue(o);
        }

        /// <summary>
        /// LoginForm, then BytaFastighet, as MainForm.Start and LoggedIn open them. With both names given the login
        /// needs no input: ShowDialog returns by itself (a form still open after 10 s is closed so a failing test does
        /// not hang). Otherwise the user's click on "Logga in" is made.
        /// </summary>
        static bool LogIn(string user, string password, bool showDialog = false)
        {
            // Cleared first so a refused login cannot leave a user behind from an earlier test.
            ClientSettings.Instance.CurrentUser = null;
            using (var login = new LoginForm(user, password))
            using (var timer = new Timer { Interval = 10000 })
            {
                // The timer stops before closing the form, so the close runs only once.
                timer.Tick += (s, e) => { timer.Stop(); login.Close(); };
                timer.Start();
                if (showDialog)
                    login.ShowDialog();
                else
                    Call(login, "buttonOk_Click", login, EventArgs.Empty);
                // Only OK counts as logged in; any other result means the login was refused or the
                // timer closed the form.
                if (login.DialogResult != DialogResult.OK)
                    return false;
            }
            using (var estate = new BytaFastighet())
                Assert.True(estate.IsDisposed); // the seeded operator has one estate: taken without input
            return true;
        }

        [Fact]
        public void SeededOperatorLogsInWithPersonAndEstate()
        {
            StandIns.Ensure();
            // With showDialog set, the form logs in by itself because both names are given.
            Assert.True(LogIn(StandIns.OperatorName, StandIns.OperatorPassword, true));
            UserHandler user = ClientSettings.Instance.CurrentUser;
            Assert.Equal("admin", user.CurrentOperator.Akronym);
            Assert.Equal(511, user.CurrentOperator.SecLev);
            Assert.Equal("System", user.CurrentPerson.FirstName);
            Assert.Equal("Fastighet 1", user.CurrentEstate.Name);
            Assert.False(user.CurrentEstate.IsGlobal);
            // The current company must be the one that owns the chosen estate.
            Assert.Equal(user.CurrentEstate.CompanyId, user.CurrentCompany.Id);
        }

        [Fact]
        public void WrongPasswordOrUnknownUserIsToldAndSetsNoUser()
        {
            StandIns.Ensure();
            ClientSettings.Instance.CurrentUser = null;
            using (var login = new LoginForm("admin", "fel"))
            {
                Call(login, "buttonOk_Click", login, EventArgs.Empty);
                // The message label tells the cases apart: a known user with a wrong password
                // first, then an unknown name.
                Assert.Equal("Fel lösenord", Field<Label>(login, "labelMessage").Text);
                Field<TextBox>(login, "textBoxUser").Text = "okand";
                Call(login, "buttonOk_Click", login, EventArgs.Empty);
                Assert.Equal("Okänd användare", Field<Label>(login, "labelMessage").Text);
                // Neither try closes the form with OK, and CurrentUser stays null.
                Assert.NotEqual(DialogResult.OK, login.DialogResult);
            }
            Assert.Null(ClientSettings.Instance.CurrentUser);
        }

        [Fact]
        public void AfterPasswordChangeOnlyTheNewPasswordLogsIn()
        {
            StandIns.Ensure();
            try
            {
                // Logs in with the seeded credentials so PasswordForm has an operator to change.
                Assert.True(LogIn("admin", "admin"));
                using (var pf = new PasswordForm(false))
                {
                    Field<TextBox>(pf, "textBoxOld").Text = "admin";
                    Field<TextBox>(pf, "textBoxNew1").Text = "nytt";
                    Field<TextBox>(pf, "textBoxNew2").Text = "nytt";
                    // PasswordForm(false) is the voluntary change: the old password and the new
                    // one twice are filled in before OK is clicked.
                    Call(pf, "buttonOk_Click", pf, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, pf.DialogResult);
                }
                using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                    Assert.NotNull(db.tblOperators.First(o => o.fltAkronym == "admin").fltBytLosenordUtford);
                Assert.False(LogIn("admin", "admin"));
                Assert.True(LogIn("admin", "nytt"));
            }
            finally
            {
                // Reset puts the seeded operator back, so later tests log in with the seeded
                // password again.
                StandIns.Reset();
            }
        }

        [Fact]
        public void WrongOldPasswordChangesNothing()
        {
            StandIns.Login();
            using (var pf = new PasswordForm(false))
            {
                Field<TextBox>(pf, "textBoxOld").Text = "fel";
                Field<TextBox>(pf, "textBoxNew1").Text = "nytt";
                Field<TextBox>(pf, "textBoxNew2").Text = "nytt";
                Call(pf, "buttonOk_Click", pf, EventArgs.Empty);
                // A wrong old password keeps the form from returning OK, and the seeded password
                // still logs in afterwards.
                Assert.NotEqual(DialogResult.OK, pf.DialogResult);
            }
            Assert.True(LogIn("admin", "admin"));
        }

        [Fact]
        public void ForcedPasswordChangeCannotBeClosed()
        {
            using (var pf = new PasswordForm(true))
            {
                pf.Show();
                // The forced form refuses Close and hides its cancel button, so it stays visible.
                pf.Close();
                Assert.True(pf.Visible);
                Assert.False(Field<Button>(pf, "buttonCancel").Visible);
                pf.DialogResult = DialogResult.OK;
            }
        }

        [Fact]
        public void CardListPrintsOnePageForTwoCards()
        {
            StandIns.Login();
            try
            {
                using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        var person = new tblPerson { fltFNamn = "Anna" + i, fltENamn = "Svensson", fltEpost = "", fltAnstnr = "", fltFtg = "", fltAvd = "", fltFritext = "", fltTelNr = "", fltSenastSparad = DateTime.Now };
                        db.tblPersons.InsertOnSubmit(person);
                        db.SubmitChanges();
                        var card = new tblKort { fltNr = "10000" + i, fltKod = "", fltFritext = "", fltUtlamnadAv = "", fltSenastAndradAv = "", fltPerson = person.id, fltForetag = 1 };
                        db.tblKorts.InsertOnSubmit(card);
                        db.SubmitChanges();
                        // Each card gets a position in the logged-in estate, which is what places
                        // it on the list.
                        db.tblKortPositons.InsertOnSubmit(new tblKortPositon { fltKort = card.id, fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id, fltKortPosition = (short)i });
                        db.SubmitChanges();
                    }
                }
                using (var form = new KortListaUtskrift())
                {
                    Assert.Equal("Anna2 Svensson", Field<DataGridView>(form, "dataGridViewKort").Rows[1].Cells["columnNamn"].Value);

                    // PrintDocument.Print needs an installed printer under Mono, so its events are raised as Print
                    // raises them, on an A4 bitmap.
                    PrintDocument doc = Field<PrintDocument>(form, "printDocument");
                    MethodInfo onPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", Private);
                    // OnBeginPrint is raised first, as Print does, so the form's begin-print
                    // handler runs before the first page.
                    typeof(PrintDocument).GetMethod("OnBeginPrint", Private).Invoke(doc, new object[] { new PrintEventArgs() });
                    int pages = 0;
                    // 827 by 1169 pixels is A4 at 100 pixels per inch, and the margin rectangle
                    // leaves 100 pixels on each side.
                    using (var page = new Bitmap(827, 1169))
                    using (var g = Graphics.FromImage(page))
                    {
                        PrintPageEventArgs e;
                        do
                        {
                            e = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), new PageSettings());
                            onPrintPage.Invoke(doc, new object[] { e });
                            pages++;
                        } while (e.HasMorePages && pages < 10);
                    }
                    Assert.Equal(1, pages);
                    // _printRow counts the rows drawn: both cards on the single page.
                    Assert.Equal(2, Field<int>(form, "_printRow"));
                }
            }
            finally
            {
                StandIns.Reset();
            }
        }

        [Fact]
        public void ClosingFormClosesWhenTheLastThreadIsDone()
        {
            // The form waits for two threads: it stays visible after the first report and closes
            // after the second.
            using (var cf = new ClosingForm(2))
            {
                cf.Show();
                ClientEvents.Instance.ThreadStatusChanged("a", true);
                Assert.True(cf.Visible);
                ClientEvents.Instance.ThreadStatusChanged("b", true);
                Assert.False(cf.Visible);
            }
        }

        [Fact]
        public void LaddaFormReportsItsLoadRunningThenDone()
        {
            StandIns.Login();
            var reports = new System.Collections.Generic.List<string>();
            // Records each report as the thread id plus a marker for running or done, so both
            // order and count can be compared.
            ThreadHandler report = (id, isDeleting) => reports.Add(id + (isDeleting ? " klar" : " pågår"));
            ClientEvents.Instance.ThreadStatus += report;
            try
            {
                using (var form = new LaddaForm())
                {
                    form.Show();
                    Call(form, "buttonSchema_Click", form, EventArgs.Empty);
                    // The load started by buttonSchema_Click is identified by the entry at index 2
                    // of _identifyThread.
                    string stamp = form._identifyThread[2].ToString();
                    Assert.Equal(new[] { stamp + " pågår" }, reports);

                    // Closed during the load, as Avsluta closes it: the form closes once the load is done.
                    form.Close();
                    var watch = System.Diagnostics.Stopwatch.StartNew();
                    // DoEvents pumps messages so the load's completion and the deferred close can
                    // run, and 30 s bounds the wait.
                    while (!form.IsDisposed && watch.Elapsed.TotalSeconds < 30)
                        Application.DoEvents();
                    Assert.Equal(new[] { stamp + " pågår", stamp + " klar" }, reports);
                }
            }
            finally
            {
                // Removed in finally because ClientEvents.Instance is shared and would otherwise
                // keep adding to this test's list.
                ClientEvents.Instance.ThreadStatus -= report;
            }
        }
    }
}
