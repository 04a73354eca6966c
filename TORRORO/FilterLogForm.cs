/*
 * Lets the user pick a time span, event types, persons and readers for the system log, then runs a
 * hand-built SQL query against the log database and keeps the resulting rows. The constructor
 * loads three lists and fills the checked list boxes in the same order, so a checked index is also
 * an index into _events, _persons or _readers. Search stores the choices in the static
 * FilterSettings, builds and runs the query, filters persons in memory and raises DataRefreshed.
 * LoadFilterSettings restores those choices into a later instance and must run after the
 * constructor has filled the lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary;
using ClassLibrary.db;
using ClassLibraryClient;

namespace TORRORO
{
    /// <summary>
    /// Filter för systemloggen: tidsperiod, händelsetyper, personer och läsare.
    /// </summary>
    public partial class FilterLogForm : Form
    {
        /// <summary>
        /// En rad i systemloggen som LogForm visar (tblHandelseLog med tblHandelseTyp).
        /// </summary>
        public class FilteredLog
        {
            public int handelseNr { get; set; }
            /// <summary>
            /// Both names share one value, so ExecuteQuery, which matches result columns to
            /// property names, fills handelseNr from the query's fltHandelseNr column.
            /// </summary>
            public int fltHandelseNr { get { return handelseNr; } set { handelseNr = value; } }
            public DateTime fltTid { get; set; }
            public string fltBeskrivning { get; set; }
            public string fltText { get; set; }
            public string fltNamn { get; set; }
            public string fltKortNr { get; set; }
            public string fltFastighetNamn { get; set; }
            public byte fltCE { get; set; }
            public byte? fltUC { get; set; }
            public int fltLasare { get; set; }
            public int fltZon { get; set; }
            public byte? fltNiva { get; set; }
        }

        /// <summary>
        /// Sorterbar lista för loggens rader.
        /// </summary>
        public class MySortableBindingList<T> : ClassLibrary.MySortableBindingList<T>
        {
            public MySortableBindingList(IList<T> list)
                : base(list)
            {
            }
        }

        /// <summary>
        /// Senast använda filterinställningar.
        /// </summary>
        public static FilterSettings FilterSettings = new FilterSettings();

        public event EventHandler DataRefreshed;

        /// <summary>
        /// Holds the SQL of the last search only; the person filter is applied afterwards in memory
        /// and is not part of it.
        /// </summary>
        public string FilterQuery { get; private set; }
        public List<FilteredLog> FilteredLogs { get; private set; }

        /// <summary>
        /// Index i of each list matches item i of its checked list box; Search relies on this to
        /// turn checked indices into event numbers, reader numbers and names.
        /// </summary>
        private List<tblHandelseTyp> _events;
        private List<tblPerson> _persons;
        private List<tblLasare> _readers;

        public FilterLogForm()
        {
            InitializeComponent();
            FilteredLogs = new List<FilteredLog>();

            using (LogDataContext log = new LogDataContext(Settings.Instance.SqlLog))
            {
                _events = log.tblHandelseTyps.OrderBy(t => t.fltHandelseNr).ToList();
            }
            using (LORMETRODataContext db = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                int estate = ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
                // Persons are loaded for every estate, while readers are limited to the current
                // one.
                _persons = db.tblPersons.OrderBy(p => p.fltENamn).ToList();
                _readers = db.tblLasares.Where(l => l.fltFastighet == estate).OrderBy(l => l.fltNr).ToList();
            }
            foreach (tblHandelseTyp t in _events)
                checkedListBoxEvents.Items.Add(t.fltHandelseNr + " " + t.fltBeskrivning);
            foreach (tblPerson p in _persons)
                checkedListBoxPersons.Items.Add(p.fltFNamn + " " + p.fltENamn);
            foreach (tblLasare l in _readers)
                checkedListBoxReaders.Items.Add(l.fltNr + " " + l.fltNamn);

            // The default span runs from today's midnight to the next; since the upper bound is
            // exclusive in the query, this covers exactly the current day.
            dateTimePickerFrom.Value = DateTime.Now.Date;
            dateTimePickerTom.Value = DateTime.Now.Date.AddDays(1);
        }

        /// <summary>
        /// Fyller i kontrollerna från de senast använda inställningarna.
        /// </summary>
        public void LoadFilterSettings()
        {
            if (FilterSettings.IsDefault)
                return;
            dateTimePickerFrom.Value = FilterSettings.From;
            dateTimePickerTom.Value = FilterSettings.Tom;
            // Settings hold indices, not ids, so they are applied to the lists this constructor
            // rebuilt; if those lists change order or length between searches, the indices select
            // other items.
            Check(checkedListBoxEvents, FilterSettings.EventIndices);
            Check(checkedListBoxPersons, FilterSettings.PersonIndices);
            Check(checkedListBoxReaders, FilterSettings.ReaderIndices);
            checkBoxEventOrder.Checked = FilterSettings.EventOrder;
            checkBoxPersonOrder.Checked = FilterSettings.PersonOrder;
            checkBoxReaderOrder.Checked = FilterSettings.ReaderOrder;
        }

        private static void Check(CheckedListBox list, int[] indices)
        {
            foreach (int i in indices ?? new int[0])
            {
                // An index past the end, for example 12 when the list now has 10 items, is skipped
                // rather than throwing.
                if (i < list.Items.Count)
                    list.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Söker i loggen med filtret, sparar inställningarna och meddelar via DataRefreshed.
        /// </summary>
        public void Search()
        {
            // The static settings are replaced before the query runs, so the choices are kept even
            // if the query then fails.
            FilterSettings = new FilterSettings
            {
                IsDefault = false,
                From = dateTimePickerFrom.Value,
                Tom = dateTimePickerTom.Value,
                EventIndices = checkedListBoxEvents.CheckedIndices.Cast<int>().ToArray(),
                PersonIndices = checkedListBoxPersons.CheckedIndices.Cast<int>().ToArray(),
                ReaderIndices = checkedListBoxReaders.CheckedIndices.Cast<int>().ToArray(),
                EventOrder = checkBoxEventOrder.Checked,
                PersonOrder = checkBoxPersonOrder.Checked,
                ReaderOrder = checkBoxReaderOrder.Checked
            };

            // Only dates and numbers taken from the database go into the text, so the query can be
            // run again by LogForm on its own.
            string query = "SELECT * FROM tblHandelseLog LEFT JOIN tblHandelseTyp ON tblHandelseLog.fltHandelseNr = tblHandelseTyp.fltHandelseNr"
                + " WHERE tblHandelseLog.fltTid >= '" + FilterSettings.From.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                + " AND tblHandelseLog.fltTid < '" + FilterSettings.Tom.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'"
                + " AND tblHandelseLog.fltHandelseNr != 295 AND tblHandelseLog.fltHandelseNr != 296";
            // A global estate sees log rows of every property; any other estate adds its own id as
            // a condition.
            if (!ClientSettings.Instance.CurrentUser.CurrentEstate.IsGlobal)
                query += " AND tblHandelseLog.fltFastighet = " + ClientSettings.Instance.CurrentUser.CurrentEstate.Id;
            if (FilterSettings.EventIndices.Length > 0)
                query += " AND tblHandelseLog.fltHandelseNr IN (" + string.Join(",", FilterSettings.EventIndices.Select(i => _events[i].fltHandelseNr)) + ")";
            // Readers are matched on their number fltNr within the current estate, not on their
            // row id.
            if (FilterSettings.ReaderIndices.Length > 0)
                query += " AND tblHandelseLog.fltLasare IN (" + string.Join(",", FilterSettings.ReaderIndices.Select(i => _readers[i].fltNr)) + ")";

            List<string> order = new List<string>();
            if (FilterSettings.EventOrder) order.Add("tblHandelseLog.fltHandelseNr");
            if (FilterSettings.PersonOrder) order.Add("tblHandelseLog.fltNamn");
            if (FilterSettings.ReaderOrder) order.Add("tblHandelseLog.fltLasare");
            // id DESC is always the last key; with events and readers checked the clause is ORDER
            // BY tblHandelseLog.fltHandelseNr, tblHandelseLog.fltLasare, tblHandelseLog.id DESC.
            order.Add("tblHandelseLog.id DESC");
            query += " ORDER BY " + string.Join(", ", order);
            FilterQuery = query;

            using (LogDataContext log = new LogDataContext(Settings.Instance.SqlLog))
            {
                // Materialized at once so the optional Where below filters an in-memory list.
                IEnumerable<FilteredLog> rows = log.ExecuteQuery<FilteredLog>(query).ToList();
                // Persons are matched on the name that the log row carries.
                if (FilterSettings.PersonIndices.Length > 0)
                {
                    // First and last name are joined with a space and trimmed, so a person X with
                    // an empty last name gives "X" and matches a row named "X" or " X ".
                    HashSet<string> names = new HashSet<string>(FilterSettings.PersonIndices.Select(i => (_persons[i].fltFNamn + " " + _persons[i].fltENamn).Trim()));
                    // Rows with a null name are dropped whenever any person is checked.
                    rows = rows.Where(r => r.fltNamn != null && names.Contains(r.fltNamn.Trim()));
                }
                FilteredLogs = rows.ToList();
            }

            if (DataRefreshed != null)
                DataRefreshed(this, EventArgs.Empty);
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Close runs only when Search succeeds; on an exception the message is shown and
                // the form stays open with the choices intact.
                Search();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Fel");
            }
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {
            // Clears the saved settings as well as the controls, but leaves the dates as they are
            // and runs no search.
            FilterSettings = new FilterSettings();
            foreach (CheckedListBox list in new[] { checkedListBoxEvents, checkedListBoxPersons, checkedListBoxReaders })
            {
                for (int i = 0; i < list.Items.Count; i++)
                    list.SetItemChecked(i, false);
            }
            checkBoxEventOrder.Checked = checkBoxPersonOrder.Checked = checkBoxReaderOrder.Checked = false;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
