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
            ClientSettings.Instance.CurrentUser = null;
            MainForm form = new MainForm(new[] { "/User", "admin", "/Password", "admin" });
            try
            {
                Assert.Contains("Inloggad som: admin", form.Text);
                Assert.Contains("Fastighet: Fastighet 1", form.Text);

                MenuItem Top(string text) => form.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text);
                MenuItem Item(string name) => (MenuItem)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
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
                    db.tblOperators.Single(o => o.fltAkronym == "admin").fltSecLev &= ~0x0004;
                    db.SubmitChanges();
                }
                typeof(MainForm).GetMethod("CheckSecLev_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, System.EventArgs.Empty });
                Assert.False(Item("menuItem_manage_templates").Enabled);
                Assert.True(Item("menuItem_config_clock").Enabled);
            }
            finally
            {
                ((Timer)typeof(MainForm).GetField("_checkSecLev", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Stop();
                form.Dispose();
                StandIns.Reset();
            }
        }
    }
}
