/*
 * Lists the current estate's passage codes ordered by position, and opens PasserkodPropForm to
 * create a code or edit the selected one. After each dialog closes, the grid is reloaded whatever
 * the dialog's result, so saved changes appear and cancelled ones leave the list as it was.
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
    /// The passage codes (tblPasserkod) of the current estate; new and edit open PasserkodPropForm.
    /// </summary>
    public partial class PasserkodForm : Form
    {
        public PasserkodForm()
        {
            InitializeComponent();

            dataGridViewPasserkod.AutoGenerateColumns = false;

            Retrieve();
        }

        private void Retrieve()
        {
            // A load failure is shown in a message box and leaves the grid's previous data source
            // in place, so the form stays usable.
            try
            {
                using (var context = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    dataGridViewPasserkod.DataSource = context.tblPasserkods.Where(p => p.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderBy(p => p.fltPosition).ToList();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Fel");
            }
        }

        private void Edit()
        {
            if (dataGridViewPasserkod.SelectedRows.Count < 1)
                return;

            // The hidden id column supplies the key. The double-click handler also ends here, so
            // it acts on the selected row rather than the clicked cell, even when a header is
            // double-clicked.
            using (var frm = new PasserkodPropForm((int)dataGridViewPasserkod.SelectedRows[0].Cells["id"].Value))
                frm.ShowDialog(this);
            Retrieve();
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            using (var frm = new PasserkodPropForm())
                frm.ShowDialog(this);
            Retrieve();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void dataGridViewPasserkod_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Edit();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
