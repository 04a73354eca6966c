using System;
using System.Reflection;
using System.Windows.Forms;
using ClassLibraryClient;
using Xunit;

namespace TORRORO.Tests
{
    public class SessionTests
    {
        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ForcedPasswordChangeCannotBeClosed()
        {
            using (var pf = new PasswordForm(true))
            {
                pf.Show();
                pf.Close();
                Assert.True(pf.Visible);
                Assert.False(Field<Button>(pf, "buttonCancel").Visible);
                pf.DialogResult = DialogResult.OK;
            }
        }

        [Fact]
        public void ClosingFormClosesWhenTheLastThreadIsDone()
        {
            using (var cf = new ClosingForm(2))
            {
                cf.Show();
                ClientEvents.Instance.ThreadStatusChanged("a", true);
                Assert.True(cf.Visible);
                ClientEvents.Instance.ThreadStatusChanged("b", true);
                Assert.False(cf.Visible);
            }
        }
    }
}
