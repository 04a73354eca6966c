/*
 * Lists, creates, edits and deletes the schedules of the current user's estate, and keeps one
 * schedule open in the editing controls. Retrieve binds the estate's schedules to the upper grid,
 * and picking a row there passes it to SetData. SetData splits fltDagar into the day grid, while
 * GetDagar and Time rebuild and check that string when saving. _schemaId is the state they share:
 * 0 means the next save inserts, and any other value names the row that SubmitData updates and
 * buttonDelete_Click removes.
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
    /// The schedules (tblSchema) of the current estate: list, new, edit and delete.
    /// fltDagar holds one entry per day type (Måndag..Söndag, Helgdag, Bdag, Cdag, as in the
    /// calendar) separated by ';', each two ','-separated "HH:mm-HH:mm" intervals; an unused
    /// interval is "00:00-00:00", so every schedule has the same number of times.
    /// </summary>
    public partial class SchemaForm : Form
    {
        // The calendar's day types; position plus one is the code kept in fltDagTyp.
        private static readonly string[] DayType = KalenderForm.Kalender.DayType;

        /// <summary>
        /// Id of the schedule shown in the editor, or 0 when it has not been saved yet.
        /// </summary>
        private int _schemaId;

        public SchemaForm()
        {
            InitializeComponent();

            dataGridViewSchema.AutoGenerateColumns = false;
            // One row per day type, with cells for name, from 1, to 1, from 2 and to 2. These rows
            // must exist before SetData runs, because SetData writes into them by index.
            foreach (var day in DayType)
                dataGridViewDagar.Rows.Add(day, "", "", "", "");

            // Resets the editor to a blank, active schedule numbered 1.
            SetData(null);
            Retrieve();
        }

        private void Retrieve()
        {
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // ToList loads the rows while the data context is still open. The grid keeps the
                // tblSchema objects after the context is disposed.
                dataGridViewSchema.DataSource = dc.tblSchemas.Where(s => s.fltFastighet == ClientSettings.Instance.CurrentUser.CurrentEstate.Id).OrderBy(s => s.fltNr).ToList();
            }
        }

        private void SetData(tblSchema schema)
        {
            _schemaId = schema == null ? 0 : schema.id;
            numericUpDownNr.Value = schema == null ? 1 : schema.fltNr;
            textBoxNamn.Text = schema == null ? "" : schema.fltNamn;
            checkBoxAktiv.Checked = schema == null || schema.fltAktiv;

            // With no schedule this splits "" and gives one empty entry. Day types with no entry
            // get blank cells, so every row is cleared.
            string[] days = (schema == null ? "" : schema.fltDagar).Split(';');
            for (int i = 0; i < DayType.Length; i++)
            {
                // Example: "08:00-12:00,13:00-17:00" fills the row with 08:00, 12:00, 13:00 and
                // 17:00.
                string[] intervals = i < days.Length ? days[i].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
                for (int j = 0; j < 2; j++)
                {
                    // A stored "00:00-00:00" is shown as two blank cells, so the padding that
                    // GetDagar writes disappears on reload.
                    string[] times = j < intervals.Length && intervals[j] != "00:00-00:00" ? intervals[j].Split('-') : new[] { "", "" };
                    dataGridViewDagar.Rows[i].Cells[1 + 2 * j].Value = times[0];
                    // If an interval has no '-', its end cell is left blank.
                    dataGridViewDagar.Rows[i].Cells[2 + 2 * j].Value = times.Length > 1 ? times[1] : "";
                }
            }
        }

        /// <summary>
        /// Builds fltDagar from the day grid; a time that is not HH:mm throws.
        /// </summary>
        private string GetDagar()
        {
            var days = new string[DayType.Length];
            for (int i = 0; i < DayType.Length; i++)
            {
                var intervals = new System.Collections.Generic.List<string>();
                for (int j = 0; j < 2; j++)
                {
                    string from = Time(dataGridViewDagar.Rows[i].Cells[1 + 2 * j].Value, i);
                    string to = Time(dataGridViewDagar.Rows[i].Cells[2 + 2 * j].Value, i);
                    // A blank side becomes "00:00", so an empty row is saved as
                    // "00:00-00:00,00:00-00:00".
                    intervals.Add((from == "" ? "00:00" : from) + "-" + (to == "" ? "00:00" : to));
                }
                days[i] = string.Join(",", intervals.ToArray());
            }
            return string.Join(";", days);
        }

        private static string Time(object value, int day)
        {
            string text = value == null ? "" : value.ToString().Trim();
            DateTime time;
            if (text == "")
                return "";
            // Accepts one or two hour digits, so "8:05" is stored as "08:05". The error message
            // names the day type of the row.
            if (!DateTime.TryParseExact(text, new[] { "H:mm", "HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out time))
                throw new Exception("Felaktig tid \"" + text + "\" för " + DayType[day] + " (TT:MM)");
            return time.ToString("HH:mm");
        }

        private void SubmitData()
        {
            if (textBoxNamn.Text == "")
                throw new Exception("Du måste fylla i ett namn");
            int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            byte nr = (byte)numericUpDownNr.Value;
            // Runs before the database is opened, so a bad time aborts the save before anything is
            // written.
            string dagar = GetDagar();
            using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // Numbers must be unique within the estate. The schedule being edited is excluded,
                // so saving it again under its own number passes.
                if (dc.tblSchemas.Any(s => s.fltFastighet == estate && s.fltNr == nr && s.id != _schemaId))
                    throw new Exception("Schema nummer " + nr + " finns redan");
                tblSchema schema;
                if (_schemaId == 0)
                {
                    schema = new tblSchema { fltFastighet = estate };
                    dc.tblSchemas.InsertOnSubmit(schema);
                }
                else
                {
                    schema = dc.tblSchemas.First(s => s.id == _schemaId);
                }
                schema.fltNr = nr;
                schema.fltNamn = textBoxNamn.Text;
                schema.fltAktiv = checkBoxAktiv.Checked;
                schema.fltDagar = dagar;
                Data.Submit(dc);
                // Keeps the id held by the saved entity, so the next save of this schedule takes
                // the update branch.
                _schemaId = schema.id;
            }
        }

        private void dataGridViewSchema_SelectionChanged(object sender, EventArgs e)
        {
            // Only acts when a row is selected, so clearing the selection leaves the editor's
            // contents alone.
            if (dataGridViewSchema.SelectedRows.Count > 0)
                SetData(dataGridViewSchema.SelectedRows[0].DataBoundItem as tblSchema);
        }

        private void buttonNew_Click(object sender, EventArgs e)
        {
            // Clears the selection first, so a selected row cannot load itself back over the blank
            // editor.
            dataGridViewSchema.ClearSelection();
            SetData(null);
            textBoxNamn.Focus();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            try
            {
                SubmitData();
            }
            catch (Exception ex)
            {
                // On failure the entered values stay in the editor so they can be corrected.
                MessageBox.Show(ex.Message, "Fel");
                return;
            }
            // The id is copied before Retrieve, because rebinding the grid can change the
            // selection and load another row into _schemaId.
            int id = _schemaId;
            Retrieve();
            foreach (DataGridViewRow row in dataGridViewSchema.Rows)
                row.Selected = ((tblSchema)row.DataBoundItem).id == id;
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // A schedule that has never been saved (id 0) has nothing to delete.
            if (_schemaId == 0 || MessageBox.Show("Vill du verkligen ta bort " + textBoxNamn.Text + "?", @"Bekräfta borttagning",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                using (var dc = new LORMETRODataContext(Settings.Instance.SqlSys))
                {
                    dc.tblSchemas.DeleteOnSubmit(dc.tblSchemas.First(s => s.id == _schemaId));
                    Data.Submit(dc);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
            }
            // Runs even when the delete failed, so the editor is cleared and the list shows what
            // the database holds.
            SetData(null);
            Retrieve();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
