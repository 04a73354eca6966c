/*
 * Static helpers for a WinForms client that reaches SQL Server through a LINQ to SQL data context.
 * At startup, UpdateDB adds three nullable columns when they are missing, going through
 * AddColumnIfNotExists: it checks INFORMATION_SCHEMA with the data context, then runs ALTER TABLE
 * over a separate SqlConnection. CheckChangePassword reads the current operator and estate from
 * ClientSettings and the shared MainForm field, then warns the user or opens a modal PasswordForm.
 * The other helpers compute free card positions, a clock-correction offset parsed from a text
 * field, and log matching exception messages. FilterSettings is a plain holder for filter state.
 */
using System;
using System.Linq;
using ClassLibrary.db;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using ClassLibrary;
using ClassLibraryClient;
using System.Text.RegularExpressions;

namespace TORRORO
{
    public class Common
    {
        /// <summary>
        /// Shared main window. CheckChangePassword reads its login flag and asks it whether a
        /// PasswordForm is already open.
        /// </summary>
        public static MainForm MainForm;

        public static void OnStartup()
        {
            // Create or update DB tables
            UpdateDB();
        }

        public static void CheckChangePassword(bool afterLogin = true)
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                var op = dc.tblOperators.FirstOrDefault(o => o.id == ClientSettings.Instance.CurrentUser.CurrentOperator.Id);
                var f = dc.tblFastighets.FirstOrDefault(i => i.id == ClientSettings.Instance.CurrentUser.CurrentEstate.Id);
                // No check is made when the estate is missing or its password-change interval is
                // unset, zero or negative.
                if (f == null || f.fltBytLosenordDagar == null || f.fltBytLosenordDagar <= 0)
                {
                    return;
                }
                // An operator with no recorded change date starts the interval now, and that date
                // is saved, so the first check never finds the password expired.
                if (op.fltBytLosenordUtford == null)
                {
                    op.fltBytLosenordUtford = DateTime.Now;
                    Data.Submit(dc);
                }
                DateTime kl = op.fltBytLosenordUtford ?? DateTime.Now;
                // Expiry is the last day of the interval at 23:59. For a change on day D with a
                // 30-day interval, the password holds until day D+29 at 23:59.
                kl = kl.AddDays((f.fltBytLosenordDagar ?? 0) - 1);
                kl = new DateTime(kl.Year, kl.Month, kl.Day, 23, 59, 0);
                var days = kl - DateTime.Now;
                // Still valid. The warning appears only before login and when days.Days, which
                // counts whole days only, is 3 or less, so 3.9 days remaining still warns.
                if (days.TotalDays >= 0)
                {
                    if (!MainForm.loggedIn && days.Days <= 3)
                        MessageBox.Show("Din lösenord gäller t.o.m. " + kl.ToString("yyyy-MM-dd") + " och måste bytas snart", "Byt lösenord, tack", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MessageBox.Show("Din lösenord gällde t.o.m. " + kl.ToString("yyyy-MM-dd") + " och måste bytas nu", "Byt lösenord, tack", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Expired. The dialog opens unless the main window already has a PasswordForm
                // open.
                if ((MainForm == null) || (!MainForm.IsWindowCreated(typeof(PasswordForm))))
                {
                    PasswordForm pf = new PasswordForm(true);
                    pf.ShowDialog();
                    pf.WindowState = FormWindowState.Normal;
                }

            }
        }

        public static void UpdateDB()
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                AddColumnIfNotExists("tblFastighet", "fltMaxLoggDagar", "int NULL", dc);
                AddColumnIfNotExists("tblFastighet", "fltBytLosenordDagar", "int NULL", dc);
                AddColumnIfNotExists("tblOperator", "fltBytLosenordUtford", "smalldatetime NULL", dc);
            }
        }

        /// <summary>
        /// When substr occurs in the message, writes newMess to the debug log, followed by the text
        /// from the last space onward unless nothing follows substr. Returns whether substr was
        /// found.
        /// </summary>
        public static bool debugWriteException(Exception ex, String substr, String newMess)
        {
            int i = ex.Message.IndexOf(substr);
            string messStr = "";
            string messID = "";

            if (i >= 0)
            {
                messStr = ex.Message.Substring(i + substr.Length);
                messID = ex.Message.Substring(ex.Message.LastIndexOf(" "));
                ClassLibrary.DebugWrite.WriteLine("====== " + newMess + " ====== " + (messStr == "" ? "" : messID));
            }
            return (i >= 0);
        }

        /// <summary>
        /// The lowest number from 1 up to and including max that is not in used, or 0 when all
        /// of them are taken; ExpandingList numbers a new central this way.
        /// </summary>
        public static int LowestFreeNumber(System.Collections.Generic.IEnumerable<int> used, int max)
        {
            // A HashSet makes each membership test cheap and ignores duplicates. When max is zero
            // or less, the loop never runs and the result is 0.
            var taken = new System.Collections.Generic.HashSet<int>(used);
            for (int i = 1; i <= max; i++)
            {
                if (!taken.Contains(i))
                    return i;
            }
            return 0;
        }

        /// <summary>
        /// Free positions are the estate's fltMaxAntalKort, minus its rows in tblKortPositons,
        /// minus a reserve, floored at 0. For example, max 900 with 100 rows gives 900-100-12 =
        /// 788. A missing estate gives a max of 0, so the result is 0.
        /// </summary>
        public static int GetFreeCardpositions(int fastighet, LORMETRODataContext dc)
        {
            int antalHyrKort =
                (from p in dc.tblKortPositons
                 where p.fltFastighet == fastighet
                 select p).Count();
            int antalOrgKort =
                (from f in dc.tblFastighets
                 where f.id == fastighet
                 select f.fltMaxAntalKort).FirstOrDefault();

            int desinfKortPos =
                antalOrgKort == 900 ? 12 : 101;

            int nFreeKortPositionCount =
                Math.Max(0, antalOrgKort - antalHyrKort - desinfKortPos);

            return nFreeKortPositionCount;
        }

        /// <summary>
        /// Turns a correction string into seconds: offset plus elapsed days times a daily rate.
        /// Whitespace is collapsed and spaces next to parentheses are dropped, so that splitting
        /// yields one field per number.
        /// </summary>
        public static double GetSyncSeconds(DateTime _timestr, string fltKorrektion)


        {
            string[] syncinfo = new string[0];
            double[] decinfo = new double[10];
            TimeSpan total = new TimeSpan(0, 0, 0);
            fltKorrektion = Regex.Replace(fltKorrektion, @"\s+", " ");
            fltKorrektion = fltKorrektion.Replace(" (", "(");
            fltKorrektion = fltKorrektion.Replace(") ", ")");

            syncinfo = fltKorrektion.Split(new Char[] { ':', '/', ';', ' ', '(', ')' });
            if (syncinfo.Count() == 0 || syncinfo.Count() > 9)
                return 0;
            int index = 0;
            foreach (var item in syncinfo)
            {
                // A field that fails to parse is retried with '.' replaced by ','. A field that
                // fails both attempts stays 0.
                if (!double.TryParse(item, out decinfo[index]))
                    double.TryParse(item.Replace(".", ","), out decinfo[index]);
                index++;
            }

            // Field 0 is the base offset and field 3 the default daily rate.
            double syncSeconds = decinfo[3];
            try
            {
                // Four fields mean offset, hour, minute, rate, measured from that clock time today
                // and wrapped by 24 h if it is still ahead. For "5 8:30 2" at 20:30, this is 12 h,
                // so 0.5×2+5 = 6.
                if (index == 4)
                {
                    DateTime tjust = new DateTime(_timestr.Year, _timestr.Month, _timestr.Day, (int)decinfo[1], (int)decinfo[2], 0);
                    total = _timestr - tjust;
                    if (total.TotalSeconds < 0)
                        total = total.Add(new TimeSpan(24, 00, 00));
                }
                // Five or more fields mean offset, year, month, day, rate, counted from noon of
                // that date. With exactly eight fields, fields 5 to 7 give a fallback date used
                // when the first date is in the future. Otherwise a future date counts as zero
                // elapsed time.
                if (index > 4)
                {
                    syncSeconds = decinfo[4];
                    DateTime tjust = new DateTime((int)decinfo[1], (int)decinfo[2], (int)decinfo[3], 12, 0, 0);
                    total = _timestr - tjust;
                    if (total.TotalSeconds < 0)
                    {
                        //Justering senaste period
                        if (index == 8)
                        {
                            tjust = new DateTime((int)decinfo[5], (int)decinfo[6], (int)decinfo[7], 12, 0, 0);
                            total = _timestr - tjust;
                            if (total.TotalSeconds < 0)
                            {                                //Finns ingen period att använda
                                total = new TimeSpan(0, 0, 0);
                            }
                        }
                        else
                        {                            //Finns ingen period att använda
                            total = new TimeSpan(0, 0, 0);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Date parts out of range, such as hour 25 or month 0, make the DateTime
                // constructor throw, so only the offset, truncated to an integer, is returned.
                return (int)decinfo[0];
            }
            return (total.TotalSeconds / (60.0 * 60.0 * 24.0) * syncSeconds + decinfo[0]);

        }
        /// <summary>
        /// Runs on its own connection to the SqlSys connection string, not through any data
        /// context.
        /// </summary>
        public static void ExecuteQuery(string sql)
        {
            using (SqlConnection connection = new SqlConnection(Settings.Instance.SqlSys))
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }
        
        public static bool ColumnExists(string table, string column, LORMETRODataContext dc)
        {
            // LINQ to SQL sends {0} and {1} as SQL parameters. A matching column in a table of
            // that name in any schema counts.
            return dc.ExecuteQuery<string>("select column_name from INFORMATION_SCHEMA.COLUMNS where COLUMN_NAME = {0} and TABLE_NAME = {1}", column, table).Count() > 0;
        }

        public static int ColumnCount(string table, LORMETRODataContext dc)
        {
            return dc.ExecuteQuery<string>("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = {0}", table).Count();
        }

        public static void AddColumn(string table, string column, string type, LORMETRODataContext dc)
        {
            // The type cannot be parameterized, so it may contain only word characters,
            // whitespace, parentheses and commas. Any other type makes the method return without
            // altering the table.
            if (!Regex.IsMatch(type ?? "", @"^[\w\s(),]*$"))
                return;
            ExecuteQuery("ALTER TABLE " + QuoteIdentifier(table) + " ADD " + QuoteIdentifier(column) + " " + type);
        }

        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in brackets and doubles each ']', so that the whole name stays one
            // identifier.
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        public static void AddColumnIfNotExists(string table, string column, string type, LORMETRODataContext dc)
        {
            if (!ColumnExists(table, column, dc))
                AddColumn(table, column, type, dc);
        }
    }

    /// <summary>
    /// Filter state: a From/Tom range, selected index arrays and order flags. It starts with
    /// IsDefault true and the arrays null.
    /// </summary>
    public class FilterSettings
    {
        public bool IsDefault { get; set; }
        public DateTime From { get; set; }
        public DateTime Tom { get; set; }

        public int[] EventIndices { get; set; }
        public int[] PersonIndices { get; set; }
        public int[] ReaderIndices { get; set; }

        public bool EventOrder { get; set; }
        public bool PersonOrder { get; set; }
        public bool ReaderOrder { get; set; }


        public FilterSettings()
        {
            IsDefault = true;
        }
    }
}
