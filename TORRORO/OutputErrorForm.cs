/*
 * Lists the delivery errors recorded for the centrals of the current user's estate, newest first,
 * in a read-only grid with a row count. The constructor loads the list once and the refresh button
 * reloads it the same way, each load opening and disposing its own data context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Utladdningar som inte kunde levereras (tblUtdataFel) för fastighetens centraler.
    /// </summary>
    public partial class OutputErrorForm : Form
    {
        public OutputErrorForm()
        {
            InitializeComponent();
            dataGridView.AutoGenerateColumns = false;
            Retrieve();
        }

        private void Retrieve()
        {
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                // The join keeps only rows whose central belongs to the estate. ToList runs the
                // query before the context is disposed, so the grid binds to plain objects.
                var rows = (from u in db.tblUtdataFels
                            join ce in db.tblCEs on u.fltCE equals ce.id
                            where ce.fltFastighet == estate
                            orderby u.fltSkapad descending
                            select new { u.id, u.fltSkapad, central = ce.fltNamn, u.fltText, u.fltAntalForsok }).ToList();
                dataGridView.DataSource = rows;
                labelAntal.Text = "Antal: " + rows.Count;
            }
        }

        private void buttonUppdatera_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
