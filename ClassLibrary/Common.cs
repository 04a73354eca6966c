/*
 * Shared helpers for the database and the client: adding columns the schema lacks, counting free
 * card positions, working out a clock-sync correction from a text field, and shortening exception
 * messages for the debug log. updateDB goes through AddColumnIfNotExists, which checks
 * INFORMATION_SCHEMA through the DataContext and then passes the ALTER TABLE to ExecuteQuery.
 */
using System;
using System.Linq;
using ClassLibrary.db;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace ClassLibrary
{
    public class Common
    {
        public static void updateDB()
        {
            using (LORMETRODataContext dc = new LORMETRODataContext(Settings.Instance.SqlSys))
            {
                // A column is added only when INFORMATION_SCHEMA lacks it, so calling updateDB
                // again on an updated database changes nothing.
                AddColumnIfNotExists("tblFastighet", "fltMaxLoggDagar", "int NULL", dc);
                AddColumnIfNotExists("tblFastighet", "fltBytLosenordDagar", "int NULL", dc);
                AddColumnIfNotExists("tblOperator", "fltBytLosenordUtford", "smalldatetime NULL", dc);
            }
        }

        public static bool debugWriteException(Exception ex, string substr, string newMess)
        {
            // Returns true only when substr occurs in the message. The text from the last space
            // onward is logged only when something follows substr; for example, 'Timeout expired
            // for x' with substr 'expired' logs newMess followed by ' x'.
            int i = ex.Message.IndexOf(substr);
            string str = "";
            string lastWord = "";
            if (i >= 0)
            {
                str = ex.Message.Substring(i + substr.Length);
                lastWord = ex.Message.Substring(ex.Message.LastIndexOf(" "));
                DebugWrite.WriteLine("====== " + newMess + " ====== " + (str == "" ? "" : lastWord));
            }
            return i >= 0;
        }

        public static int GetFreeCardpositions(int fastighet, LORMETRODataContext dc)
        {
            int NbrPositions = dc.tblKortPositons.Where(p => p.fltFastighet == fastighet).Count();
            // FirstOrDefault gives 0 for an unknown estate, and the result is then clamped to 0.
            int MaxAntalKort = dc.tblFastighets.Where(f => f.id == fastighet).Select(f=>f.fltMaxAntalKort).FirstOrDefault();
            // Keeps 12 temporary cards aside when the estate allows exactly 900 cards, and 101
            // otherwise. For example, a maximum of 900 with 850 positions gives 900-850-12 = 38.
            int Tempkort     = MaxAntalKort == 900 ? 12 : 101;
            return Math.Max(0, MaxAntalKort - NbrPositions - Tempkort);
        }

        public static double GetSyncSeconds(DateTime time, string fltKorrektion)
        {
            //Sekunder då klockan syncroniserades     30
            //Tid:                              16:15  70
            //Korr i sekunder per dygn          10      4

            string[] arrDataFields = new string[] { };
            double[] Values = new double[10];
            TimeSpan diff = new TimeSpan(0, 0, 0);

            //Remove multipple whitespaces
            fltKorrektion = Regex.Replace(fltKorrektion, @"\s+", " ");
            // Removing the spaces next to the parentheses keeps the split from making empty
            // fields; 'a (b) c' becomes 'a(b)c' and splits into a, b, c.
            fltKorrektion = fltKorrektion.Replace(" (", "(");
            fltKorrektion = fltKorrektion.Replace(") ", ")");

            //split the text
            arrDataFields = fltKorrektion.Split(new Char[] { ':', '/', ';', ' ', '(', ')' });

            //Check the length of the string
            if ((arrDataFields.Count() == 0) || (arrDataFields.Count() > 9))
            {
                return 0;
            }

            int i = 0;
            foreach (string str in arrDataFields)
            {
                // A field that fails under the current culture is tried again with '.' turned into
                // ','. If both attempts fail, that slot stays 0 but the field still counts in i.
                if (!double.TryParse(str, out Values[i]))
                {
                    double.TryParse(str.Replace(".", ","), out Values[i]);
                }
                i++;
            }

            // With four fields the layout is base seconds, hour, minute and correction per day.
            double KorrPerDay = Values[3];

            //Now calculate diff
            try
            {
                // For example, '30 16:15 10' read at 22:15 gives a diff of 6 h = 0.25 day, so
                // 0.25*10 + 30 = 32.5 seconds. A sync time later than now is taken as yesterday's.
                if (i == 4)
                {
                    DateTime _dtsyncTime = new DateTime(time.Year, time.Month, time.Day, (int)Values[1], (int)Values[2], 0);
                    diff = time - _dtsyncTime;

                    if (diff.TotalSeconds < 0)
                    {
                        diff = diff.Add(new TimeSpan(24, 0, 0));
                    }
                }

                // With five or more fields, Values[1..3] are a year, month and day taken at noon,
                // and Values[4] is the correction. A future date gives a diff of 0, unless there
                // are exactly eight fields; then Values[5..7] give a second date to try.
                if (i > 4)
                {
                    KorrPerDay = Values[4];

                    DateTime _dtsync = new DateTime((int)Values[1], (int)Values[2], (int)Values[3], 12, 0, 0);
                    diff = time - _dtsync;

                    if (diff.TotalSeconds < 0)
                    {
                        if (i == 8)
                        {
                            _dtsync = new DateTime((int)Values[5], (int)Values[6], (int)Values[7], 12, 0, 0);
                            diff = time - _dtsync;
                            if (diff.TotalSeconds < 0)
                            {
                                diff = new TimeSpan(0, 0, 0);
                            }
                        }
                        else
                        {
                            diff = new TimeSpan(0, 0, 0);
                        }
                    }
                }

            }
            catch (Exception)
            {
                // An invalid date or time, such as minute 75, ends here and returns the base
                // seconds cut to an integer.
                return (int)Values[0];
            }
            return ((diff.TotalSeconds / (24.0 * 60.0 * 60.0)) * KorrPerDay) + Values[0];
        } 


        public static void ExecuteQuery(string sql)
        {
            // Opens and disposes its own connection on each call, apart from any DataContext.
            using (SqlConnection conn = new SqlConnection(Settings.Instance.SqlSys))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static bool ColumnExists(string table, string column, LORMETRODataContext dc) 
        {
            // LINQ to SQL sends {0} and {1} as parameters. The match is on table and column names
            // only, in any schema.
            return dc.ExecuteQuery<string>("select column_name from INFORMATION_SCHEMA.COLUMNS where COLUMN_NAME = {0} and TABLE_NAME = {1}", column, table).Count() > 0;
        }

        public static int ColumnCount(string table, LORMETRODataContext dc)
        {
            return dc.ExecuteQuery<string>("select * from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = {0}", table).Count();
        }

        public static void AddColumn(string table, string column, string type, LORMETRODataContext dc)
        {
            // The names are bracket-quoted, but the type goes in as written. It is therefore
            // limited to letters, digits, underscores, spaces, parentheses and commas, as in 'int
            // NULL'. Any other type returns without adding the column.
            if (!Regex.IsMatch(type ?? "", @"^[A-Za-z0-9_ (),]*$"))
            {
                return;
            }
            ExecuteQuery("ALTER TABLE " + QuoteName(table) + " ADD " + QuoteName(column) + " " + type);
        }

        private static string QuoteName(string name)
        {
            // Doubles each ']', so a]b becomes [a]]b]; null gives [].
            return "[" + (name ?? "").Replace("]", "]]") + "]";
        }

        public static void AddColumnIfNotExists(string table, string column, string type, LORMETRODataContext dc)
        {
            // The check runs on dc, while the ALTER runs on the separate connection that
            // ExecuteQuery opens.
            if (ColumnExists(table, column, dc))
            {    
                return;
            }
            AddColumn(table, column, type, dc);
        }

    }
}
