/*
 * Shows the current estate's readers together with the name of their central and their status
 * columns, read-only. The list is loaded when the form opens and again on each click of the
 * refresh button.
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
    /// Status för fastighetens läsare (statuskolumnerna i tblLasare).
    /// </summary>
    public partial class StatusForm : Form
    {
        public StatusForm()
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
                // The inner join lists only readers whose fltCE matches a central. The rows are
                // sorted by central name, then by reader number. The property names of the
                // anonymous type must match the DataPropertyName of the grid columns.
                var rows = (from l in db.tblLasares
                            join ce in db.tblCEs on l.fltCE equals ce.id
                            where l.fltFastighet == estate
                            orderby ce.fltNamn, l.fltNr
                            select new { l.fltNr, l.fltNamn, central = ce.fltNamn, l.fltLasStatus, l.fltDorrStatus, l.fltLarmStatus, l.fltOffline }).ToList();
                dataGridView.DataSource = rows;
                // The count covers the rows loaded here and is updated on every refresh.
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
