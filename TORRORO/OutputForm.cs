/*
 * Shows the queued outputs for the centrals of the current user's estate in a read-only grid,
 * lowest id first, and lets the user delete the selected one. Every load and delete opens and
 * disposes its own data context, and each delete is followed by a reload so the grid and count
 * match the table.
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
    /// Utladdningar som väntar i kön (tblUtdata) för fastighetens centraler.
    /// </summary>
    public partial class OutputForm : Form
    {
        public OutputForm()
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
                var rows = (from u in db.tblUtdatas
                            join ce in db.tblCEs on u.fltCE equals ce.id
                            where ce.fltFastighet == estate
                            orderby u.id
                            select new { u.id, u.fltSkapad, central = ce.fltNamn, u.fltText, u.fltAntalForsok, u.fltVantasSvar }).ToList();
                dataGridView.DataSource = rows;
                labelAntal.Text = "Antal: " + rows.Count;
            }
        }

        private void buttonUppdatera_Click(object sender, EventArgs e)
        {
            Retrieve();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count == 0)
                return;
            int id = (int)dataGridView.SelectedRows[0].Cells["id"].Value;
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // A null row means it was already removed since the last load; nothing is
                // submitted then, but the grid is still reloaded below.
                tblUtdata row = db.tblUtdatas.FirstOrDefault(u => u.id == id);
                if (row != null)
                {
                    db.tblUtdatas.DeleteOnSubmit(row);
                    Data.Submit(db);
                }
            }
            Retrieve();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
