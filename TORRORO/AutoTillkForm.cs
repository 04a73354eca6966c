/*
 * Keeps a grid and an edit panel in step over the tblAutoTillk rows of the current estate.
 * Retrieve fills the grid, selecting a grid row loads that row into the panel through SetData, and
 * Save writes the panel back through SubmitData, then reloads the grid and selects the row again.
 * _autoTillkId is the state they share: zero means the panel holds a new row, and any other value
 * is the id of the row being edited. Each database step opens its own short-lived data context.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// The auto-arming rows (tblAutoTillk) of the current estate: list, new, edit and delete.
    /// </summary>
    public partial class AutoTillkForm : Form
    {
        // The calendar's day types; position plus one is the code kept in fltDagTyp.
        private static readonly string[] DayType = KalenderForm.Kalender.DayType;

        /// <summary>
        /// Zero while the panel holds an unsaved row; after a save it holds the saved row's id.
        /// </summary>
        private int _autoTillkId;

        public AutoTillkForm()
        {
            InitializeComponent();

            dataGridViewAutoTillk.AutoGenerateColumns = false;
            // The day type is stored as its position plus one, as in the calendar.
            comboBoxDagTyp.Items.AddRange(DayType);

            // Starts the panel in new-row state before the grid is filled.
            SetData(null);
            Retrieve();
        }

        private void Retrieve()
        {
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // The estate filter and the sort run in the query; the first ToList ends it, so
                // GetDayName runs in memory, and the grid binds to the anonymous properties by the
                // columns' DataPropertyName.
                dataGridViewAutoTillk.DataSource = dc.tblAutoTillks.Where(a => a.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id)
                    .OrderBy(a => a.fltNr).ToList()
                    .Select(a => new { a.id, a.fltNr, DagTyp = KalenderForm.Kalender.GetDayName(a.fltDagTyp), a.fltTid }).ToList();
            }
        }

        private void SetData(tblAutoTillk row)
        {
            _autoTillkId = row == null ? 0 : row.id;
            // A stored number of 0 is shown as 1, the spinner's minimum.
            numericUpDownNr.Value = row == null ? 1 : Math.Max((byte)1, row.fltNr);
            // A code outside 1 to DayType.Length falls back to the first entry; for example, code
            // 3 selects index 2.
            comboBoxDagTyp.SelectedIndex = row == null || row.fltDagTyp < 1 || row.fltDagTyp > DayType.Length ? 0 : row.fltDagTyp - 1;
            textBoxTid.Text = row == null ? "" : row.fltTid;
            // A null interval is shown as 0, and SubmitData stores 0 back as null.
            numericUpDownIntervall.Value = row == null || row.fltIntervall == null ? 0 : row.fltIntervall.Value;
            SetTime(dateTimePickerOn, row == null ? null : row.fltOnTid);
            SetTime(dateTimePickerOff, row == null ? null : row.fltOffTid);
        }

        private static void SetTime(DateTimePicker picker, DateTime? time)
        {
            // An unset time shows today's date with the box unchecked, and SubmitData reads an
            // unchecked box as null.
            picker.Value = time ?? DateTime.Today;
            picker.Checked = time != null;
        }

        private void SubmitData()
        {
            DateTime tid;
            // One- or two-digit hours both pass, so "7:05" is stored as "07:05"; any other text
            // throws before the database is touched.
            if (!DateTime.TryParseExact(textBoxTid.Text.Trim(), new[] { "H:mm", "HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out tid))
                throw new Exception("Felaktig tid (TT:MM)");
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                tblAutoTillk row;
                if (_autoTillkId == 0)
                {
                    row = new tblAutoTillk { fltFastighet = ClientSettings.Instance.CurrentUser.CurrentEstate.Id };
                    dc.tblAutoTillks.InsertOnSubmit(row);
                }
                else
                {
                    // First throws if the row is gone; buttonSave_Click shows the message.
                    row = dc.tblAutoTillks.First(a => a.id == _autoTillkId);
                }
                row.fltNr = (byte)numericUpDownNr.Value;
                row.fltDagTyp = (byte)(comboBoxDagTyp.SelectedIndex + 1);
                row.fltTid = tid.ToString("HH:mm");
                row.fltIntervall = numericUpDownIntervall.Value == 0 ? (byte?)null : (byte)numericUpDownIntervall.Value;
                row.fltOnTid = dateTimePickerOn.Checked ? dateTimePickerOn.Value : (DateTime?)null;
                row.fltOffTid = dateTimePickerOff.Checked ? dateTimePickerOff.Value : (DateTime?)null;
                Data.Submit(dc);
                // Keeping the id makes the next save update this row instead of inserting another.
                _autoTillkId = row.id;
            }
        }

        private void dataGridViewAutoTillk_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridViewAutoTillk.SelectedRows.Count == 0)
                return;
            int id = (int)dataGridViewAutoTillk.SelectedRows[0].Cells["id"].Value;
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // A row deleted meanwhile gives null, which resets the panel to new-row state.
                SetData(dc.tblAutoTillks.FirstOrDefault(a => a.id == id));
            }
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection first stops the grid from loading a row over the emptied
            // panel.
            dataGridViewAutoTillk.ClearSelection();
            SetData(null);
            textBoxTid.Focus();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                SubmitData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
                return;
            }
            // The id is read before Retrieve, and selecting the matching row reloads it into the
            // panel.
            int id = _autoTillkId;
            Retrieve();
            foreach (DataGridViewRow row in dataGridViewAutoTillk.Rows)
                row.Selected = (int)row.Cells["id"].Value == id;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // In new-row state there is nothing to delete.
            if (_autoTillkId == 0 || MessageBox.Show("Vill du verkligen ta bort automatisk tillkoppling " + numericUpDownNr.Value + "?", @"Bekräfta borttagning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    dc.tblAutoTillks.DeleteOnSubmit(dc.tblAutoTillks.First(a => a.id == _autoTillkId));
                    Data.Submit(dc);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
            }
            // Runs even after a failed delete, so the panel and grid show the database as it now
            // is.
            SetData(null);
            Retrieve();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
