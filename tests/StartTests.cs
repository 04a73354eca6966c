using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainFormLogsInFromTheCommandLineWithItsRightsAndBothPlugins()
        {
            StandIns.Reset();
            // With no current user, sign-in must come from the command-line arguments.
            ClientSettings.Instance.CurrentUser = null;
            MainForm form = new MainForm(new[] { "/User", "admin", "/Password", "admin" });
            try
            {
                Assert.Contains("Inloggad som: admin", form.Text);
                Assert.Contains("Fastighet: Fastighet 1", form.Text);

                MenuItem Top(string text) => form.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text);
                // Tick calls a private handler with a null sender and empty arguments, as its
                // timer would.
                MenuItem Item(string name) => (MenuItem)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                void Tick(string handler) => typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });
                Assert.True(Item("menuItem_config_clock").Enabled);
                Assert.True(Item("menuItem_manage_templates").Enabled);
                Assert.False(Item("menuItem_manage_global_templates").Visible);

                Assert.Contains(Top("Konfigurera").MenuItems.Cast<MenuItem>(), m => m.Text == "Redigera Grafik");
                Assert.Contains(Top("Status").MenuItems.Cast<MenuItem>(), m => m.Text == "Grafik");
                Assert.Contains(Top("Status").MenuItems.Cast<MenuItem>(), m => m.Text == "Zoner");
                Assert.Contains(Top("Konfigurera").MenuItems.Cast<MenuItem>(), m => m.Text == "Centralapparater");

                // A right taken away while signed in is gone at the next check.
                using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    // Clears bit 0x0004 of the operator's fltSecLev; the asserts after the next
                    // tick expect only the templates item to turn off.
                    db.tblOperators.Single(o => o.fltAkronym == "admin").fltSecLev &= ~0x0004;
                    db.SubmitChanges();
                }
                Tick("CheckSecLev_Tick");
                Assert.False(Item("menuItem_manage_templates").Enabled);
                Assert.True(Item("menuItem_config_clock").Enabled);

                // With the database out of reach, the rights stay, and the queue count shows one error at a time.
                string sys = Settings.Instance.SqlSys;
                // Port 1 with a one-second connect timeout makes the check fail quickly.
                Settings.Instance.SqlSys = "server=tcp:127.0.0.1,1;database=TORRORO_Sys;user id=;password=;Connect Timeout=1";
                try
                {
                    Tick("CheckSecLev_Tick");
                    Assert.True(Item("menuItem_config_clock").Enabled);
                    System.Threading.Thread Count() => (System.Threading.Thread)typeof(MainForm).GetField("outputLabelThread", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    Tick("timerOutput_Tick");
                    System.Threading.Thread first = Count();
                    Form box = null;
                    // Polls up to 250 times, 20 ms apart, about 5 seconds, for the error box
                    // titled "Fel".
                    for (int i = 0; i < 250 && box == null; i++, System.Threading.Thread.Sleep(20))
                        box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Fel");
                    Tick("timerOutput_Tick");
                    // A second tick while the box is open must not start another output thread.
                    Assert.Same(first, Count());
                    box.Invoke(new MethodInvoker(box.Close));
                    // Closing the box lets the thread finish; Join waits up to 5 seconds.
                    Assert.True(first.Join(5000));
                }
                finally
                {
                    Settings.Instance.SqlSys = sys;
                }
            }
            finally
            {
                ((Timer)typeof(MainForm).GetField("_checkSecLev", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Stop();
                form.Dispose();
                // A fresh reset drops the changed fltSecLev for later tests.
                StandIns.Reset();
            }
        }
    }
}
