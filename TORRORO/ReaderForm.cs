/*
 * Shows the readers of the current user's current property, each joined to its central and sorted
 * by central number then reader number, in a read-only grid. Retrieve fills the grid when the form
 * is built and again whenever the edit dialog returns OK.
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
    /// The readers (tblLasare) of the current property; a reader is edited in ReaderPropForm.
    /// </summary>
    public partial class ReaderForm : Form
    {
        public ReaderForm()
        {
            InitializeComponent();
            // The designer's columns bind by DataPropertyName, so auto-generation stays off to
            // stop the anonymous type adding its own columns.
            dataGridViewReaders.AutoGenerateColumns = false;
            Retrieve();
        }

        private void Retrieve()
        {
            using (var db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // A global property lists the readers of every property, as CentralForm does for
                // the centrals.
                var readers = from l in db.tblLasares
                              join ce in db.tblCEs on l.fltCE equals ce.id
                              where ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal || l.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id
                              orderby ce.fltNr, l.fltNr
                              select new { l.id, l.fltNr, l.fltNamn, fltCentral = ce.fltNamn, l.fltZonNr };
                // ToList runs the query before the data context is disposed.
                dataGridViewReaders.DataSource = readers.ToList();
            }
        }

        private void OpenSelected()
        {
            if (dataGridViewReaders.SelectedRows.Count == 0)
                return;
            // The hidden column_id cell holds the reader's id.
            using (ReaderPropForm form = new ReaderPropForm((int)dataGridViewReaders.SelectedRows[0].Cells["column_id"].Value))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    Retrieve();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            OpenSelected();
        }

        private void dataGridViewReaders_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                OpenSelected();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
