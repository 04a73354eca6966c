/*
 * Lists the current estate's templates from tblMallars in a read-only grid and lets the user add,
 * edit, delete, copy and paste them, and open two access views. Retrieve reloads the grid from a
 * new data context; it runs in the constructor and again whenever a MallPropForm opened here
 * raises DataRefreshed. New, edit and paste each open MallPropForm modally and subscribe to that
 * event. Copy and paste share copyIndex and hasCopy: copying records the selected template's id,
 * and the context menu shows paste only once a copy exists.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    public partial class MallForm : Form
    {
        public MallForm()
        {
            InitializeComponent();

            // Only the four designer columns are shown, each bound through its DataPropertyName;
            // without this line the grid would add a column for every other entity property.
            this.dataGridViewMallar.AutoGenerateColumns = false;

            this.Retrieve();
        }

        private void Retrieve()
        {
            try
            {
                using (var context = new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    // SecLev is tested as a bit field, so any set OnlyReaderAccess bit shows every
                    // template of the current estate; otherwise rows with fltSenecta true are left
                    // out. Both queries sort by fltNr.
                    if ((ClientSettings.Instance.CurrentUser.CurrentOperator.SecLev & SecFlag.OnlyReaderAccess) > 0)
                    {
                        this.dataGridViewMallar.DataSource = context.tblMallars.Where(m => m.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderBy(m => m.fltNr);
                    }
                    else
                    {
                        this.dataGridViewMallar.DataSource = context.tblMallars.Where(m => m.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id &&
                                                                                            m.fltSenecta == false).OrderBy(m => m.fltNr);
                    }                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Fel");
            }
        }

        /// <summary>
        /// Id of the template last copied; it stays -1 until the first copy and is later passed to
        /// MallPropForm on paste.
        /// </summary>
        private int copyIndex = -1;
        private void Delete()
        {
            if (this.dataGridViewMallar.SelectedRows.Count > 0)
            {
                // The id comes from the hidden id column's text and not from the bound item.
                var index = (int.Parse(this.dataGridViewMallar.SelectedRows[0].Cells["id"].Value.ToString()));
                using (var context = new LORMETRODataContext(ClassLibrary.Settings.Instance.SqlSys))
                {
                    var mall = context.tblMallars.FirstOrDefault(row => row.id == index);
                    if (mall != null)
                    {
                        // Card ids linked to this template through tblKortTillhorMalls are
                        // collected before anything is deleted.
                        var kortTillMallForm =
                            (from row in context.tblKorts
                             join mallar in context.tblKortTillhorMalls on row.id equals mallar.fltKort
                             where mallar.fltKortMall == mall.id
                             select row.id).ToArray();

                       // Access rows for the template are submitted as deleted first, and the
                       // template is deleted in a second submit. If the second submit fails, the
                       // access rows are already gone.
                       var del=  context.tblMallBehs.Where(rows => rows.fltMall == mall.id);
                        if (del != null)
                        {
                            context.tblMallBehs.DeleteAllOnSubmit(del);
                            Data.Submit(context);
                        }

                        context.tblMallars.DeleteOnSubmit(mall);
                        Data.Submit(context);

                        // After both deletes, the collected card ids and the template's estate are
                        // handed to Output.Instance.Card.
                        ClassLibraryClient.Output.Instance.Card(kortTillMallForm, mall.fltFastighet);
                    }
                }

                // The grid reloads whenever a row was selected, even if no matching template was
                // found.
                this.Retrieve();
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            var frm = new MallPropForm();
            frm.DataRefreshed += this.DataRefreshed;
            frm.ShowDialog();
        }

        /// <summary>
        /// Shared by the button, the "Ta bort" menu item and the hidden menu strip's Delete
        /// shortcut. The &amp;&amp; stops the question from showing when nothing is selected. The
        /// prompt names the template from the fltBeskrivning column.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewMallar.SelectedRows.Count > 0 && MessageBox.Show(
                "Vill du verkligen ta bort " + this.dataGridViewMallar.SelectedRows[0].Cells["fltBeskrivning"].Value.ToString() +
                "?", @"Bekräfta borttagning", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    this.Delete();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, @"Fel");
                }
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridViewMallar_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            if (this.dataGridViewMallar.SelectedRows.Count > 0)
            {
                Edit();
            }

        }

        private void Edit()
        {
            if (this.dataGridViewMallar.SelectedRows.Count < 1)
            {
                return;
            }

            // Passing false opens the dialog on an existing template; paste passes true with the
            // copied id.
            var frm = new MallPropForm(int.Parse(this.dataGridViewMallar.SelectedRows[0].Cells["id"].Value.ToString()), false);
            frm.DataRefreshed += this.DataRefreshed;
            frm.ShowDialog();
        }

        /// <summary>
        /// If called off the UI thread, the handler calls itself again through Invoke so that
        /// Retrieve only touches the grid on the UI thread.
        /// </summary>
        private void DataRefreshed(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(DataRefreshed));
            }
            else
            {
                this.Retrieve();
            }
        }

        private void dataGridViewMallar_SelectionChanged(object sender, EventArgs e)
        {
            if (this.dataGridViewMallar.SelectedRows.Count > 0)
            {
                this.buttonDelete.Enabled = true;
            }
            else
            {
                this.buttonDelete.Enabled = false;
            }
        }

        /// <summary>
        /// After binding, the delete button depends on whether any rows exist rather than on the
        /// selection, so an empty result disables it.
        /// </summary>
        private void dataGridViewMallar_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.dataGridViewMallar.Rows.Count > 0)
            {
                this.buttonDelete.Enabled = true;
            }
            else
            {
                this.buttonDelete.Enabled = false;
            }
        }

        /// <summary>
        /// A right-click on a data cell (header indexes are -1) selects that row first, so the menu
        /// acts on the row under the cursor. e.X and e.Y are relative to the cell, so they are
        /// added to the cell's rectangle.
        /// </summary>
        private void dataGridViewMallar_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right)
            {
                dataGridViewMallar.Rows[e.RowIndex].Selected = true;
                var popupLocation = dataGridViewMallar.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                this.rightClickMenuStrip1.Show((Control)sender,
                        popupLocation.Left + e.X, popupLocation.Top + e.Y);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void rightClickMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Copy is offered only when a row is selected, and paste only after a copy has been
            // made in this form.
            this.kopieraMallToolStripMenuItem.Visible = this.dataGridViewMallar.SelectedRows.Count >= 1;

            this.klistraInMallToolStripMenuItem.Visible = hasCopy;
        }

        private void visaBehörigaPersonerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewMallar.SelectedRows.Count == 1)
            {
               // The bound row item is cast to tblMallar and shown in a modal dialog owned by this
               // form.
               var mall = this.dataGridViewMallar.SelectedRows[0].DataBoundItem as ClassLibrary.db.tblMallar;
               if (mall != null)
               {
                   var vf = new MallAccessForm(mall);
                   vf.ShowDialog(this);
               }
            }
        }

        private void visaMallensBehörighetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewMallar.SelectedRows.Count == 1)
            {
                var mall = this.dataGridViewMallar.SelectedRows[0].DataBoundItem as ClassLibrary.db.tblMallar;
                if (mall != null)
                {
                    var vf = new MallReaderAccessForm(mall);
                    vf.ShowDialog(this);
                }
            }
        }

        
        private bool hasCopy = false;
        /// <summary>
        /// Copying only records the template's id; nothing is written until paste opens
        /// MallPropForm.
        /// </summary>
        private void kopieraMallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            var mall = dataGridViewMallar.SelectedRows[0].DataBoundItem as ClassLibrary.db.tblMallar;
            if (mall != null)
            {
                hasCopy = true;
                copyIndex = mall.id;
            }
            
        }

        private void klistraInMallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog gets the copied id and true. Its DataRefreshed event reloads this grid.
            var frmNew = new MallPropForm(copyIndex, true);
            frmNew.DataRefreshed += this.DataRefreshed;
            frmNew.ShowDialog();
        }
    }
}
