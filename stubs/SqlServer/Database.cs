// Stands in for Microsoft SQL Server: one connection's database, a SQLite file that runs the translated T-SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>An error that reaches the client as a SQL Server error (ERROR token, SqlException).</summary>
    public class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    class Column
    {
        public string Name;
        public ColType Type;
    }

    /// <summary>What one statement gave: a result set, or the rows it changed.</summary>
    class Result
    {
        public List<Column> Columns;   // null: no result set
        public List<object[]> Rows;
        public long Count = -1;        // rows read or changed, -1: none to report
        public string Command;
    }

    class Database : IDisposable
    {
        public readonly string Name;
        readonly SqliteConnection conn;
        public readonly HashSet<string> IdentityInsert = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public bool InTransaction { get; private set; }

        public static string FileOf(string dataDir, string name) { return Path.Combine(dataDir, name + ".db"); }

        public Database(string dataDir, string name, bool create)
        {
            Functions.Register();
            Name = name;
            if (name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains("..") || name.Length == 0)
                throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
            string file = FileOf(dataDir, name);
            if (!create && !File.Exists(file) && Directory.Exists(dataDir)) // database names are not case-sensitive
                file = Directory.GetFiles(dataDir, "*.db").FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) ?? file;
            if (!create && !File.Exists(file))
                throw new SqlError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
            // WAL: readers and one writer at a time, over several connections (Mono.Data.Sqlite would else set its default, Delete, on each open)
            conn = new SqliteConnection("Data Source=" + file + ";Version=3;Journal Mode=WAL;Default Timeout=30");
            conn.Open();
            Run("PRAGMA busy_timeout = 30000");
            Run("PRAGMA foreign_keys = ON");
        }

        public void Dispose()
        {
            try { if (InTransaction) Run("ROLLBACK"); } catch { }
            conn.Dispose();
        }

        void Run(string sql)
        {
            using (var c = new SqliteCommand(sql, conn)) c.ExecuteNonQuery();
        }

        public long Scalar(string sql)
        {
            using (var c = new SqliteCommand(sql, conn))
            {
                object o = c.ExecuteScalar();
                return o == null || o is DBNull ? 0 : System.Convert.ToInt64(o, CultureInfo.InvariantCulture);
            }
        }

        public bool HasColumn(string table, string col)
        {
            using (var c = new SqliteCommand("SELECT COUNT(*) FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE", conn))
            {
                c.Parameters.Add(new SqliteParameter("@t", table));
                c.Parameters.Add(new SqliteParameter("@c", col));
                return System.Convert.ToInt64(c.ExecuteScalar()) > 0;
            }
        }

        /// <summary>The IDENTITY column of a table, read from the trigger that fills it.</summary>
        public string IdentityColumn(string table)
        {
            using (var c = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'trigger' AND name = @n COLLATE NOCASE", conn))
            {
                c.Parameters.Add(new SqliteParameter("@n", "__identity_" + table));
                var sql = c.ExecuteScalar() as string;
                if (sql == null) return null;
                var m = Regex.Match(sql, @"SET \[((?:[^\]]|\]\])+)\] = NEW\.rowid");
                return m.Success ? m.Groups[1].Value.Replace("]]", "]") : null;
            }
        }

        public void Begin()
        {
            if (InTransaction) return; // nested BEGIN only counts up in SQL Server; one level is what the callers use
            Wrap(() => Run("BEGIN IMMEDIATE"));
            InTransaction = true;
        }

        public void Commit()
        {
            // Nested BEGIN, BEGIN then one COMMIT ends the whole transaction here. In SQL Server,
            // @@TRANCOUNT would go 2, then 1, and the work would stay open until a second COMMIT.
            if (!InTransaction) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            Wrap(() => Run("COMMIT"));
            InTransaction = false;
        }

        public void Rollback()
        {
            if (!InTransaction) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            InTransaction = false;
            Wrap(() => Run("ROLLBACK"));
        }

        static void Wrap(Action a)
        {
            try { a(); }
            catch (SqliteException e) { throw Map(e); }
        }

        /// <summary>Runs a T-SQL batch; parameters are name/value pairs as sp_executesql passes them.</summary>
        public List<Result> Execute(string tsql, IList<KeyValuePair<string, object>> parameters)
        {
            var results = new List<Result>();
            foreach (var stmt in Translator.SplitStatements(Translator.Tokenize(tsql)))
            {
                List<Step> steps;
                try { steps = Translator.Translate(stmt, this); }
                catch (SqlError) { throw; }
                catch (Exception e) { throw new SqlError(102, "Incorrect syntax near '" + stmt[0].Text + "'. (" + e.Message + ")"); }
                foreach (var step in steps)
                {
                    if (step.Check != null)
                    {
                        string msg = step.Check(this);
                        if (msg != null) throw new SqlError(step.ErrorNumber, msg);
                    }
                    if (step.Action != null) step.Action(this);
                    if (step.Sql == null) continue;
                    var r = Run(step, parameters);
                    if (step.Report) results.Add(r);
                }
            }
            return results;
        }

        Result Run(Step step, IList<KeyValuePair<string, object>> parameters)
        {
            try
            {
                using (var cmd = new SqliteCommand(step.Sql, conn))
                {
                    var used = new HashSet<string>(Regex.Matches(step.Sql, @"@\w+").Cast<Match>().Select(x => x.Value), StringComparer.OrdinalIgnoreCase);
                    if (parameters != null)
                        foreach (var p in parameters)
                            if (used.Remove(p.Key))
                                cmd.Parameters.Add(new SqliteParameter(p.Key, Bind(p.Value)));
                    using (var reader = cmd.ExecuteReader())
                    {
                        var r = new Result { Command = step.Command };
                        if (reader.FieldCount == 0)
                        {
                            if (step.Command == "INSERT" || step.Command == "UPDATE" || step.Command == "DELETE") r.Count = reader.RecordsAffected;
                            return r;
                        }
                        int n = reader.FieldCount;
                        var decl = new string[n];
                        r.Columns = new List<Column>();
                        r.Rows = new List<object[]>();
                        for (int i = 0; i < n; i++) decl[i] = reader.GetDataTypeName(i);
                        while (reader.Read())
                        {
                            var row = new object[n];
                            for (int i = 0; i < n; i++) row[i] = Value(reader, i);
                            r.Rows.Add(row);
                        }
                        for (int i = 0; i < n; i++)
                        {
                            string hint = step.Hints != null && i < step.Hints.Length ? step.Hints[i] : null;
                            var type = ColType.FromDecl(hint) ?? ColType.FromDecl(decl[i]) ?? ColType.FromValues(r.Rows.Select(x => x[i]));
                            r.Columns.Add(new Column { Name = reader.GetName(i), Type = type });
                        }
                        r.Count = r.Rows.Count;
                        r.Command = "SELECT";
                        return r;
                    }
                }
            }
            catch (SqliteException e) { throw Map(e); }
        }

        static object Value(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i)) return null;
            try { return reader.GetValue(i); }
            catch (FormatException) { return reader.GetString(i); } // a value that does not parse as its declared type
            catch (InvalidCastException) { return null; }
        }

        /// <summary>A parameter value as SQLite keeps it: integers, reals, text (dates as yyyy-MM-dd HH:mm:ss.fff), blobs.</summary>
        static object Bind(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is byte || v is short || v is int || v is long) return System.Convert.ToInt64(v);
            // A decimal is carried as a double here, so a value with more than about 15
            // significant digits is rounded. SQL Server keeps decimal values exact.
            if (v is float || v is decimal) return System.Convert.ToDouble(v);
            // Dates are cut to whole milliseconds. SQL Server's datetime rounds to steps of .000,
            // .003 and .007 seconds, and datetime2 keeps 100-nanosecond ticks.
            if (v is DateTime) return ((DateTime)v).ToString(Functions.DateFormat, CultureInfo.InvariantCulture);
            if (v is Guid) return v.ToString().ToUpperInvariant();
            if (v is TimeSpan) return ((TimeSpan)v).ToString("c", CultureInfo.InvariantCulture);
            // Only the clock time is kept and the offset is dropped, unlike SQL Server's
            // datetimeoffset, which stores both.
            if (v is DateTimeOffset) return ((DateTimeOffset)v).DateTime.ToString(Functions.DateFormat, CultureInfo.InvariantCulture);
            return v;
        }

        /// <summary>SQLite's error as the SQL Server error a caller would see.</summary>
        static SqlError Map(SqliteException e)
        {
            string msg = e.Message;
            int nl = msg.LastIndexOf('\n');
            if (nl >= 0) msg = msg.Substring(nl + 1);
            msg = msg.Trim();
            Match m;
            if ((m = Regex.Match(msg, @"no such column: (?:\S+\.)?(\S+)")).Success) return new SqlError(207, "Invalid column name '" + m.Groups[1].Value.Trim('[', ']', '"') + "'.");
            if ((m = Regex.Match(msg, @"no such table: (?:\S+\.)?(\S+)")).Success) return new SqlError(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"table (\S+) has no column named (\S+)")).Success) return new SqlError(207, "Invalid column name '" + m.Groups[2].Value + "'.");
            // Every UNIQUE failure is reported with the PRIMARY KEY text under 2627. SQL Server
            // names a UNIQUE KEY constraint in its 2627 message and gives 2601 for a unique index.
            if ((m = Regex.Match(msg, @"(?:UNIQUE|PRIMARY KEY) constraint failed: (\S+)")).Success) return new SqlError(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"NOT NULL constraint failed: (\S+)")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + m.Groups[1].Value + "'; column does not allow nulls. INSERT fails.");
            if (msg.Contains("FOREIGN KEY constraint failed")) return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
            if ((m = Regex.Match(msg, @"table (\S+) already exists")).Success) return new SqlError(2714, "There is already an object named '" + m.Groups[1].Value.Trim('"', '[', ']') + "' in the database.");
            if ((m = Regex.Match(msg, @"duplicate column name: (\S+)")).Success) return new SqlError(2705, "Column names in each table must be unique. Column name '" + m.Groups[1].Value + "' is specified more than once.");
            if ((m = Regex.Match(msg, @"ambiguous column name: (\S+)")).Success) return new SqlError(209, "Ambiguous column name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"near ""([^""]*)"": syntax error")).Success) return new SqlError(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.");
            // A busy or locked database becomes deadlock 1205, including a wait that used up the
            // 30-second timeout. By default SQL Server waits on a lock without limit and raises
            // 1205 only for a real deadlock.
            if (msg.Contains("locked") || msg.Contains("busy")) return new SqlError(1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction. (" + msg + ")");
            return new SqlError(50000, msg);
        }

        /// <summary>Creates &lt;dataDir&gt;/&lt;Name&gt;.db from each &lt;Name&gt;.sql in scriptDir (T-SQL, batches split by GO), replacing an existing file.</summary>
        public static void CreateDatabases(string scriptDir, string dataDir)
        {
            Directory.CreateDirectory(dataDir);
            foreach (var script in Directory.GetFiles(scriptDir, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
            {
                string name = Path.GetFileNameWithoutExtension(script);
                string file = FileOf(dataDir, name);
                foreach (var f in new[] { file, file + "-wal", file + "-shm", file + "-journal" })
                    if (File.Exists(f)) File.Delete(f);
                using (var db = new Database(dataDir, name, true))
                {
                    int line = 1;
                    foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        try { db.Execute(batch, null); }
                        catch (SqlError e) { throw new InvalidDataException(script + " (batch from line " + line + "): " + e.Message, e); }
                        line += batch.Count(c => c == '\n');
                    }
                }
            }
        }
    }
}
