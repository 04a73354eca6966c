/*
 * Shows the event log in a grid bound to a DataHolder. The constructor builds a query scoped to
 * the current user's estate, fills the DataHolder with it and subscribes to incoming video files,
 * which are written only inside the working directory. The filterQuery field carries the active
 * query between Retrieve, RetrieveRows and the filter dialog, whose DataRefreshed event rebinds
 * the grid to its own result list and stores its query. Row colours come from each bound item's
 * fltNiva at paint time, and the row selected before a header click is reselected after sorting.
 * Printing asks for a printer, then pages the grid through DataGridViewPrinter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassLibraryClient;
using ClassLibrary;
using System.Linq;
using System.Drawing.Printing;
using System.IO;


namespace TORRORO
{
    public partial class LogForm : Form
    {
        #region fields

        /// <summary>
        /// Rebuilt by each confirmed SetupThePrinting; printDocument_PrintPage draws through it, so
        /// it must exist before Print is called.
        /// </summary>
        DataGridViewPrinter dataGridViewPrinter;
        /// <summary>
        /// SQL text last used to fill the grid; once it is non-empty, Retrieve reuses it instead of
        /// building the default query.
        /// </summary>
        private string filterQuery;
        private DataHolder theDataHolder;
        /// <summary>
        /// Grows by the row count each RetrieveRows call reports.
        /// </summary>
        private int _selectedRow;
        /// <summary>
        /// Set only on a header press in dataGridViewLog_CellMouseDown and matched by reference in
        /// dataGridViewLog_Sorted.
        /// </summary>
        private object rowObject; // the last selected rows object

        #endregion fields

        public LogForm()
        {
            InitializeComponent();

            // Only the designer's columns appear, each bound through its DataPropertyName, so item
            // fields without a column stay hidden.
            dataGridViewLog.AutoGenerateColumns = false;
            
            theDataHolder = new DataHolder();

            // Retrieve fills the DataHolder before it becomes the DataSource.
            Retrieve();
            
            dataGridViewLog.DataSource = theDataHolder;


            // Subscribe to the VideoFileReceivedHandler reader
            ConnectionEvents.Instance.OnVideoFileReceived += new VideoFileReceivedHandler(OnVideoFileReceived);

            // Column 0 is column_date in the designer's column order, so the newest events come
            // first.
            dataGridViewLog.Sort(dataGridViewLog.Columns[0], ListSortDirection.Descending);

            // On load, any image column shows an empty cell for a null value instead of the
            // default placeholder image.
            Load += (a, b) =>
                        {
                            foreach (var column in dataGridViewLog.Columns)
                            {
                                var imageColumn = (column as DataGridViewImageColumn);
                                if (imageColumn != null)
                                {
                                    imageColumn.DefaultCellStyle.NullValue = null;
                                }
                            }
                        };
        }

        #region private events

        /// <summary>
        /// En videofil har tagits emot. Spara den till disk.
        /// </summary>
        /// <param name="file"></param>
        private void OnVideoFileReceived(VideoFile file)
        {
            Console.WriteLine("Tog emot filen " + file.filename + " med innehåll: " + file.data);

            string path = ResolveVideoFilePath(file.filename);
            if (path == null)
            {
                Console.WriteLine("Filen " + file.filename + " sparades inte: sökvägen ligger utanför arbetskatalogen");
                return;
            }

            // Creates the file or overwrites an existing one of that name.
            StreamWriter fileout= new StreamWriter(path);
            fileout.Write(file.data);
            fileout.Close();
        }

        /// <summary>
        /// Returns the absolute path of filename inside the current working directory, or null if
        /// it would leave it. GetFullPath collapses ".." first: with base C:\app\ the name ..\x.txt
        /// becomes C:\x.txt and fails the prefix test, while sub\x.txt becomes C:\app\sub\x.txt and
        /// passes. A rooted name replaces the base in Path.Combine and is rejected the same way.
        /// The added trailing separator keeps a sibling such as C:\app2 from matching C:\app. Case
        /// is ignored.
        /// </summary>
        private static string ResolveVideoFilePath(string filename)
        {
            string baseDir = Path.GetFullPath(Directory.GetCurrentDirectory());
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baseDir += Path.DirectorySeparatorChar;

            string fullPath = Path.GetFullPath(Path.Combine(baseDir, filename));
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
                return null;

            return fullPath;
        }

        #endregion

        /// <summary>
        /// The DataHolder runs the query itself and returns how many rows it added.
        /// </summary>
        private void RetrieveRows(string filter)
        {
            int addedRows = theDataHolder.getData(filter);
            _selectedRow += addedRows;
            dataGridViewLog.Focus();
        }

        /// <summary>
        /// The default query takes at most 500 rows, newest id first, joined with the event types
        /// and leaving out two event numbers; for a non-global estate it also keeps only rows with
        /// that estate's id. A stored filterQuery wins over the default, and the chosen text is
        /// saved back and passed to RetrieveRows.
        /// </summary>
        private void Retrieve()
        {
            using (var logDataContext = new ClassLibrary.db.LogDataContext(Settings.Instance.SqlLog))
            {
                string newFilterQuery;

                if (ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal)
                {
                    newFilterQuery = @"SELECT TOP 500 * FROM tblHandelseLog LEFT JOIN tblHandelseTyp ON tblHandelseLog.fltHandelseNr = tblHandelseTyp.fltHandelseNr WHERE (tblHandelseLog.fltHandelseNr != 295 AND tblHandelseLog.fltHandelseNr != 296) ORDER BY tblHandelseLog.id DESC";
                }
                else
                {
                    newFilterQuery = @"SELECT TOP 500 * FROM tblHandelseLog LEFT JOIN tblHandelseTyp ON tblHandelseLog.fltHandelseNr = tblHandelseTyp.fltHandelseNr WHERE (tblHandelseLog.fltHandelseNr != 295 AND tblHandelseLog.fltHandelseNr != 296) AND tblHandelseLog.fltFastighet = " + ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id + " ORDER BY tblHandelseLog.id DESC";
                }

                if (!String.IsNullOrEmpty(this.filterQuery))
                {
                    newFilterQuery = this.filterQuery;
                }

                this.filterQuery = newFilterQuery;

                logDataContext.ExecuteQuery<FilterLogForm.FilteredLog>(newFilterQuery).ToArray();
                RetrieveRows(this.filterQuery);

            }
        }

        #region GUI events

        private void buttonPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Print runs only if the user confirmed the dialog; any exception from setup or
                // printing ends in a message box.
                if (SetupThePrinting())
                    printDocument.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Kunde inte skriva ut");
            }
            dataGridViewLog.Focus();
        }

        private void buttonFilter_Click(object sender, EventArgs e)
        {
            FilterLogForm filterLogForm = new FilterLogForm();
            // Subscribed before ShowDialog, so refreshes the modal dialog raises reach this form.
            filterLogForm.DataRefreshed += new EventHandler(DataRefreshed);
            filterLogForm.ShowDialog();

            dataGridViewLog.Focus();
            dataGridViewLog.Sort(dataGridViewLog.Columns[0], ListSortDirection.Descending);
        }

        /// <summary>
        /// Sender must be a FilterLogForm, or the cast throws. The grid then shows the dialog's
        /// FilteredLogs list, and its query becomes the one later Retrieve calls keep.
        /// </summary>
        private void DataRefreshed(object sender, EventArgs e)
        {
            FilterLogForm filterLogForm = (FilterLogForm)sender;
            filterQuery = filterLogForm.FilterQuery;
            dataGridViewLog.DataSource = new FilterLogForm.MySortableBindingList<FilterLogForm.FilteredLog>(filterLogForm.FilteredLogs);

            labelAntal.Text = "Antal: " + dataGridViewLog.Rows.Count;

      
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns false and leaves printDocument as it was when the dialog is cancelled. Otherwise
        /// it copies the chosen printer and its default page settings, sets margins of 40
        /// hundredths of an inch on every side, and builds a new DataGridViewPrinter over the grid
        /// with a bold 18 pt Arial title.
        /// </summary>
        private bool SetupThePrinting()
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false;
            MyPrintDialog.AllowPrintToFile = false;
            MyPrintDialog.AllowSelection = false;
            MyPrintDialog.AllowSomePages = false;
            MyPrintDialog.PrintToFile = false;
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false;
            MyPrintDialog.UseEXDialog = true;

            if (MyPrintDialog.ShowDialog() != DialogResult.OK)
                return false;

            printDocument.DocumentName = "Systemlogg";
            printDocument.PrinterSettings = MyPrintDialog.PrinterSettings;
            printDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings;
            printDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);

            dataGridViewPrinter = new DataGridViewPrinter(dataGridViewLog, printDocument,
                                                            true, true, "Systemlogg\n",
                                                            new Font("Arial", 18, FontStyle.Bold,
                                                            GraphicsUnit.Point), Color.Black, true);

            return true;
        }

        /// <summary>
        /// Called once per page; a true result from DrawDataGridView means rows remain, so another
        /// PrintPage follows.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (dataGridViewPrinter.DrawDataGridView(e.Graphics))
                e.HasMorePages = true;
        }

        /// <summary>
        /// Runs after every rebinding, whatever the source, so the date order and the count label
        /// follow the bound list.
        /// </summary>
        private void dataGridViewLog_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridViewLog.Sort(column_date, ListSortDirection.Descending);
            labelAntal.Text = "Antal: " + dataGridViewLog.Rows.Count;
        }


        private void dateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            Retrieve();
        }

        /// <summary>
        /// Colours the row by its bound item's fltNiva: 1 red, 2 orange, 3 green, any other value
        /// the system colours. Each bound item must be a FilterLogForm.FilteredLog, or the cast
        /// throws. The last branch writes the system colours explicitly, so a row that earlier got
        /// a level colour loses it.
        /// </summary>
        private void dataGridViewLog_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {

            // Index -1 has no bound item to read.
            if (e.RowIndex == -1) { return; }
            var dbItem = (FilterLogForm.FilteredLog)dataGridViewLog.Rows[e.RowIndex].DataBoundItem;
            if (dbItem.fltNiva == 1)
            {
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.LightPink;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
            }
            else if (dbItem.fltNiva == 2)
            {
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 192, 128);
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 128, 0);
            }
            else if (dbItem.fltNiva == 3)
            {
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.MediumSeaGreen;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LimeGreen;
            }
            else
            {
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
                dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            }
        }

        /// <summary>
        /// With default filter settings the stored query is rerun and the method returns at once,
        /// skipping the refocus and re-sort below. Otherwise a FilterLogForm that is never shown
        /// reloads the saved settings and searches; its DataRefreshed rebinds this grid, and a
        /// search failure is shown as a message.
        /// </summary>
        private void buttonUppdatera_Click(object sender, EventArgs e)
        {
            FilterLogForm filterLogForm = new FilterLogForm();
            if (FilterLogForm.FilterSettings.IsDefault)
            {
                RetrieveRows(filterQuery);
                return;
            }
            else
            {
                filterLogForm.DataRefreshed += new EventHandler(DataRefreshed);
                filterLogForm.LoadFilterSettings();
                try
                {
                    filterLogForm.Search();
                    filterLogForm.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Fel");
                } 
            }
            dataGridViewLog.Focus();
            dataGridViewLog.Sort(dataGridViewLog.Columns[0], ListSortDirection.Descending);
        }

        /// <summary>
        /// Every sort clears the selection, then selects the row whose bound item is rowObject, so
        /// the chosen entry stays selected after reordering.
        /// </summary>
        private void dataGridViewLog_Sorted(object sender, EventArgs e)
        {
            dataGridViewLog.ClearSelection();
            if (rowObject != null)
            {
                foreach (object row in dataGridViewLog.Rows)
                {
                    if ((row as DataGridViewRow).DataBoundItem == rowObject)
                    {
                        (row as DataGridViewRow).Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only a header press (RowIndex -1) records the selection, because that press starts the
        /// sort dataGridViewLog_Sorted follows. With MultiSelect off, SelectedRows holds at most
        /// one row.
        /// </summary>
        private void dataGridViewLog_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                if (dataGridViewLog.SelectedRows.Count > 0)
                {
                    rowObject = dataGridViewLog.SelectedRows[0].DataBoundItem;
                }
                else
                {
                    rowObject = null;
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        #endregion GUI events

    }//LogForm
}
