using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Picks the estate the operator works in: one of those tblOperatorBehFastighet lets the
    /// operator use.
    /// </summary>
    public partial class BytaFastighet : Form
    {
        public BytaFastighet()
        {
            InitializeComponent();

            List<tblFastighet> estates;
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                estates = (from ob in dc.tblOperatorBehFastighets
                           join f in dc.tblFastighets on ob.fltFastighet equals f.id
                           where ob.fltOperator == ClientSettings.Instance.CurrentUser.CurrentOperator.Id
                           orderby f.fltNamn
                           select f).ToList();
            }

            // With a single estate there is nothing to choose: it is taken and the form is
            // disposed, so MainForm does not show it.
            if (estates.Count == 1)
            {
                Choose(estates[0].id);
                Dispose();
                return;
            }

            listBoxFastighet.DataSource = estates;
            listBoxFastighet.DisplayMember = "fltNamn";
            listBoxFastighet.ValueMember = "id";
            if (ClientSettings.Instance.CurrentUser.CurrentEstate != null)
                listBoxFastighet.SelectedValue = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            buttonOk.Enabled = estates.Count > 0;
        }

        /// <summary>
        /// Makes the estate, and the company it belongs to, the current ones.
        /// </summary>
        private static void Choose(int estateId)
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblFastighet f = dc.tblFastighets.First(i => i.id == estateId);
                ClientSettings.Instance.CurrentUser.CurrentEstate = new Estate(f);
                ClientSettings.Instance.CurrentUser.CurrentCompany = new Company(dc.tblForetags.First(c => c.id == f.fltForetag));
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            tblFastighet f = listBoxFastighet.SelectedItem as tblFastighet;
            if (f == null)
                return;
            Choose(f.id);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void listBoxFastighet_DoubleClick(object sender, EventArgs e)
        {
            buttonOk_Click(sender, e);
        }
    }
}
