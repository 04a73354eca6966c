/*
 * Shows a live list of fault and warning log entries received from the client connection. The
 * constructor binds a BindingList to the grid and subscribes AddLog to the connection's log event.
 * AddLog filters each entry, appends it and, while auto-scroll is on, scrolls to and selects the
 * newest row. CellPainting colours each row from its hidden fltNiva cell, and the context menu
 * either clears the list or toggles auto-scroll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary;

namespace TORRORO
{
    public partial class RealTimeLog : UserControl
    {
        /// <summary>
        /// Data source of the grid; adding to or clearing this list updates the rows through
        /// binding.
        /// </summary>
        private BindingList<Log> logList;
        private const int grab = 16;
        /// <summary>
        /// Mirrors the Checked state of the auto-scroll menu item, which also starts checked.
        /// </summary>
        private bool _autoScroll = true;

        public RealTimeLog()
        {
            InitializeComponent();

            // Turned off so only the designer columns, each bound by its DataPropertyName, are
            // shown.
            dataGridViewLog.AutoGenerateColumns = false;
            logList = new BindingList<Log>();
            this.dataGridViewLog.DataSource = logList;
            this.dataGridViewLog.AutoGenerateColumns = false;

            // AddLog can be raised from a thread other than the UI thread, and AddLog itself
            // handles that case.
            ClassLibraryClient.ConnectionEvents.Instance.OnLogReceived += new ClassLibraryClient.LogEventHandler(AddLog);
        }

        public void AddLog(Log log)
        {
            // Invoke runs AddLog again on the UI thread and blocks the caller until it finishes,
            // so the grid and the bound list are only touched from that thread.
            if (this.dataGridViewLog.InvokeRequired)
            {
                this.Invoke(new ClassLibraryClient.LogEventHandler(AddLog), new object[] { log });
            }
            else
            {
                // Event type 295 is always dropped. Type 296 is dropped only when the user's
                // current estate is not global and the entry's Fastighet differs from its Id, so a
                // global user sees 296 entries from any estate.
                if (log.EventType == 295 || (log.EventType == 296 &&
                    !ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal &&
                    log.Fastighet != ClassLibraryClient.ClientSettings.Instance.CurrentUser.CurrentEstate.Id))
                {
                    //Denna rad ignoreras då den gäller annat fastighet än den som aktuell användare är inställd på.                    
                    return;
                }

                if (log.fltNiva == 1 || log.fltNiva == 2)  // Visa bara felnivå 1(fel) och 2(varning)
                {
                    log.EventName = log.EventName;
                    log.fltNiva = log.fltNiva;                    
                    // Entries of any other level are never added, so the list holds only levels 1
                    // and 2.
                    logList.Add(log);
                    // The row count is checked because FirstDisplayedScrollingRowIndex and
                    // Rows[...] need at least one row; clearing the selection first leaves only
                    // the newest row selected.
                    if (_autoScroll && dataGridViewLog.Rows.Count > 0)
                    {
                        dataGridViewLog.FirstDisplayedScrollingRowIndex = dataGridViewLog.Rows.Count - 1;
                        dataGridViewLog.ClearSelection();
                        dataGridViewLog.Rows[dataGridViewLog.Rows.Count - 1].Selected = true;
                    }
                }
                
            }
            
        }

        private void toolStripMenuItemDelete_Click(object sender, EventArgs e)
        {
            // Empties the grid through binding; entries that arrive later are added as before.
            logList.Clear();
        }

        private void autoscrollaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item does not toggle itself on click, so Checked is flipped here. That change
            // raises CheckedChanged, which updates _autoScroll as well.
            this.autoscrollaToolStripMenuItem.Checked = !this.autoscrollaToolStripMenuItem.Checked;
            _autoScroll = this.autoscrollaToolStripMenuItem.Checked;
        }

        private void autoscrollaToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps CheckState and _autoScroll in line with Checked, whichever way Checked was
            // changed.
            this.autoscrollaToolStripMenuItem.CheckState = this.autoscrollaToolStripMenuItem.Checked ? CheckState.Checked : CheckState.Unchecked;
            _autoScroll = this.autoscrollaToolStripMenuItem.Checked;
        }


        private void dataGridViewLog_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // RowIndex is -1 for header cells, which have no level to read.
            if (dataGridViewLog.Rows.Count > 0 && e.RowIndex >= 0)
            {
                int niva = int.Parse(dataGridViewLog.Rows[e.RowIndex].Cells["fltNiva"].Value.ToString());
                // The colours go on the row's DefaultCellStyle, so every cell of the row shares
                // them: 1 is red, 2 orange and 3 green, each with its own selection colours.
                if (niva == 1)
                {
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.LightPink;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                }
                else if (niva == 2)
                {
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(255, 192, 128);
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(255, 128, 0);
                }
                else if (niva == 3)
                {
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Black;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.MediumSeaGreen;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
                    dataGridViewLog.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LimeGreen;
                }
            }
        }
    }
}
