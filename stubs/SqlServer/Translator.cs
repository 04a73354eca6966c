// Stands in for Microsoft SQL Server: translates the T-SQL that TORRORO's own SQL and LINQ to SQL send into SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum TokKind { Word, Quoted, Str, Number, Hex, Param, Op, LParen, RParen, Comma, Dot, Semi, Raw }

    class Tok
    {
        public TokKind Kind;
        public string Text;
        public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
        public string Name { get { return Kind == TokKind.Quoted ? Text.Substring(1, Text.Length - 2).Replace("]]", "]") : Text; } }
        public bool Is(string word) { return Kind == TokKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public bool IsIdent { get { return Kind == TokKind.Quoted || (Kind == TokKind.Word && !Translator.Keywords.Contains(Text.ToUpperInvariant())); } }
        public override string ToString() { return Text; }
    }

    /// <summary>One SQLite statement made from a T-SQL statement.</summary>
    class Step
    {
        public string Sql;
        public string Command;          // SELECT, INSERT, UPDATE, DELETE or null: what the DONE token reports
        public string[] Hints;          // T-SQL type of each select-list item where the item says it (CONVERT, CAST, COUNT ...)
        public bool Report = true;      // false for helper steps whose row count the caller must not see
        public Func<Database, string> Check; // runs before the step; a returned text is raised as an error
        public Action<Database> Action; // a step done in C# instead of SQL
        public int ErrorNumber;
    }

    static class Translator
    {
        public static readonly HashSet<string> Keywords = new HashSet<string>(("SELECT FROM WHERE AND OR NOT AS ON JOIN INNER LEFT RIGHT OUTER CROSS FULL ORDER BY GROUP HAVING " +
            "CASE WHEN THEN ELSE END IS NULL LIKE ESCAPE IN BETWEEN EXISTS UNION ALL DISTINCT SET VALUES INTO INSERT UPDATE DELETE ASC DESC " +
            "TOP COLLATE OVER PARTITION LIMIT WITH CREATE ALTER DROP TABLE ADD COLUMN PRIMARY KEY FOREIGN REFERENCES DEFAULT CONSTRAINT UNIQUE CHECK EXCEPT INTERSECT").Split(' '));

        static readonly HashSet<string> StatementStarts = new HashSet<string>("SELECT INSERT UPDATE DELETE CREATE ALTER DROP DECLARE IF EXEC EXECUTE BEGIN COMMIT ROLLBACK SET USE PRINT TRUNCATE".Split(' '));

        public static readonly string[] CharTypes = { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname" };

        // ---------------------------------------------------------------- tokens

        public static List<Tok> Tokenize(string sql)
        {
            var toks = new List<Tok>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int e = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = e < 0 ? n : e + 2; continue;
                }
                int s = i;
                // The N prefix is dropped, so N'...' and '...' become the same string literal,
                // while SQL Server reads the plain one in the database code page.
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder("'");
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append("''"); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    toks.Add(new Tok(TokKind.Str, sb.Append('\'').ToString()));
                    continue;
                }
                if (c == '[')
                {
                    i++;
                    while (i < n) { if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { i += 2; continue; } break; } i++; }
                    i++;
                    toks.Add(new Tok(TokKind.Quoted, sql.Substring(s, Math.Min(i, n) - s)));
                    continue;
                }
                if (c == '"')
                {
                    int e = sql.IndexOf('"', i + 1);
                    if (e < 0) e = n - 1;
                    // Double-quoted text is always an identifier, as with QUOTED_IDENTIFIER ON;
                    // SQL Server reads it as a string when that option is OFF.
                    toks.Add(new Tok(TokKind.Quoted, "[" + sql.Substring(i + 1, e - i - 1).Replace("]", "]]") + "]"));
                    i = e + 1; continue;
                }
                if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    string hex = sql.Substring(s + 2, i - s - 2);
                    if (hex.Length % 2 == 1) hex = "0" + hex;
                    toks.Add(new Tok(TokKind.Hex, "X'" + hex + "'"));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E')) { i++; if (i < n && (sql[i] == '+' || sql[i] == '-')) i++; while (i < n && char.IsDigit(sql[i])) i++; }
                    toks.Add(new Tok(TokKind.Number, sql.Substring(s, i - s)));
                    continue;
                }
                if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    string w = sql.Substring(s, i - s);
                    toks.Add(new Tok(c == '@' ? TokKind.Param : TokKind.Word, w));
                    continue;
                }
                i++;
                switch (c)
                {
                    case '(': toks.Add(new Tok(TokKind.LParen, "(")); break;
                    case ')': toks.Add(new Tok(TokKind.RParen, ")")); break;
                    case ',': toks.Add(new Tok(TokKind.Comma, ",")); break;
                    case '.': toks.Add(new Tok(TokKind.Dot, ".")); break;
                    case ';': toks.Add(new Tok(TokKind.Semi, ";")); break;
                    default:
                        string op = c.ToString();
                        if (i < n && "=<>!".IndexOf(c) >= 0 && "=<>".IndexOf(sql[i]) >= 0) op += sql[i++];
                        toks.Add(new Tok(TokKind.Op, op));
                        break;
                }
            }
            return toks;
        }

        static string Join(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            Tok prev = null;
            foreach (var t in toks)
            {
                if (prev != null && t.Kind != TokKind.Dot && prev.Kind != TokKind.Dot && t.Kind != TokKind.Comma && t.Kind != TokKind.RParen && prev.Kind != TokKind.LParen)
                    sb.Append(' ');
                sb.Append(t.Text);
                prev = t;
            }
            return sb.ToString();
        }

        static int Close(List<Tok> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].Kind == TokKind.LParen) depth++;
                else if (t[i].Kind == TokKind.RParen && --depth == 0) return i;
            }
            throw new SqlError(102, "Incorrect syntax near '('.");
        }

        static List<List<Tok>> SplitCommas(List<Tok> t)
        {
            var parts = new List<List<Tok>> { new List<Tok>() };
            int depth = 0;
            foreach (var x in t)
            {
                if (x.Kind == TokKind.LParen) depth++;
                if (x.Kind == TokKind.RParen) depth--;
                if (x.Kind == TokKind.Comma && depth == 0) { parts.Add(new List<Tok>()); continue; }
                parts[parts.Count - 1].Add(x);
            }
            return parts;
        }

        /// <summary>Splits a batch into statements: at ';' and where a statement keyword starts a new one.</summary>
        public static List<List<Tok>> SplitStatements(List<Tok> toks)
        {
            var list = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0;
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.Kind == TokKind.LParen) depth++;
                if (t.Kind == TokKind.RParen) depth--;
                if (t.Kind == TokKind.Semi && depth == 0) { if (cur.Count > 0) list.Add(cur); cur = new List<Tok>(); continue; }
                if (depth == 0 && cur.Count > 0 && t.Kind == TokKind.Word && StatementStarts.Contains(t.Text.ToUpperInvariant()) && StartsStatement(cur, t))
                {
                    list.Add(cur); cur = new List<Tok>();
                }
                cur.Add(t);
            }
            if (cur.Count > 0) list.Add(cur);
            return list;
        }

        static bool StartsStatement(List<Tok> cur, Tok t)
        {
            var prev = cur[cur.Count - 1];
            string first = cur[0].Text.ToUpperInvariant();
            if ((prev.Is("ON") && first != "SET") || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) return false;
            if ((first == "BEGIN" || first == "COMMIT" || first == "ROLLBACK") && cur.Count == 1) return false;
            if (t.Is("SELECT") && first == "INSERT" && !cur.Any(x => x.Is("VALUES") || x.Is("SELECT"))) return false;
            if (t.Is("SET") && (first == "UPDATE" || first == "ALTER")) return false;
            if (t.Is("UPDATE") && first == "CREATE") return false;
            if (first == "ALTER" && (t.Is("ALTER") || t.Is("DROP") || t.Is("ADD"))) return false;
            return true;
        }

        // ---------------------------------------------------------------- statements

        public static List<Step> Translate(List<Tok> raw, Database db)
        {
            var t = StripDbo(raw);
            var steps = new List<Step>();
            string w0 = t[0].Text.ToUpperInvariant();
            string w1 = t.Count > 1 ? t[1].Text.ToUpperInvariant() : "";
            if (w0 == "CREATE" && w1 == "TABLE") return CreateTable(t, db);
            if (w0 == "CREATE" && (w1 == "INDEX" || w1 == "UNIQUE" || w1 == "CLUSTERED" || w1 == "NONCLUSTERED"))
            {
                // Anything after the column list, such as INCLUDE columns, a filter WHERE or WITH
                // options, is cut off, so a filtered index covers every row here.
                var idx = t.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                int on = idx.FindIndex(x => x.Is("ON"));
                int close = Close(idx, idx.FindIndex(on, x => x.Kind == TokKind.LParen));
                idx = idx.Take(close + 1).ToList();
                steps.Add(new Step { Sql = Join(Expr(idx, db)) });
                return steps;
            }
            if (w0 == "ALTER" && w1 == "TABLE") return AlterTable(t, db);
            if (w0 == "SET")
            {
                if (w1 == "IDENTITY_INSERT" && t.Count >= 4)
                {
                    string table = t[2].Name; bool on = t[3].Is("ON");
                    // Any number of tables can have IDENTITY_INSERT on at once, whereas SQL Server
                    // allows one table per session and raises an error for a second.
                    steps.Add(new Step { Action = d => { if (on) d.IdentityInsert.Add(table); else d.IdentityInsert.Remove(table); } });
                }
                return steps; // other SET options have nothing to do here
            }
            // USE does not switch databases: the connection stays on the database it logged in to,
            // unlike SQL Server; PRINT sends no message either.
            if (w0 == "PRINT" || w0 == "USE") return steps;
            if (w0 == "BEGIN" && (w1 == "TRAN" || w1 == "TRANSACTION")) { steps.Add(new Step { Action = d => d.Begin() }); return steps; }
            if (w0 == "COMMIT") { steps.Add(new Step { Action = d => d.Commit() }); return steps; }
            if (w0 == "ROLLBACK") { steps.Add(new Step { Action = d => d.Rollback() }); return steps; }
            if (w0 == "TRUNCATE" && w1 == "TABLE") { steps.Add(new Step { Sql = "DELETE FROM " + Join(t.Skip(2)) }); return steps; }
            // SQL Server runs these statements; here they fail, and a BEGIN not followed by TRAN
            // or TRANSACTION, as in a BEGIN ... END block, fails too.
            if (w0 == "DECLARE" || w0 == "IF" || w0 == "EXEC" || w0 == "EXECUTE" || w0 == "BEGIN")
                throw new SqlError(102, "The SQL Server stand-in does not run '" + t[0].Text + "' statements.");

            if (w0 == "INSERT")
            {
                if (!t[1].Is("INTO")) t.Insert(1, new Tok(TokKind.Word, "INTO"));
                string table = t[2].Name;
                var cols = new List<string>();
                if (t.Count > 3 && t[3].Kind == TokKind.LParen)
                    cols = SplitCommas(t.GetRange(4, Close(t, 3) - 4)).Select(c => c[0].Name).ToList();
                steps.Add(new Step
                {
                    Sql = Join(Expr(t, db)), Command = "INSERT",
                    Check = d =>
                    {
                        if (cols.Count == 0 || d.IdentityInsert.Contains(table))
                            return null;
                        string id = d.IdentityColumn(table);
                        if (id != null && cols.Any(c => string.Equals(c, id, StringComparison.OrdinalIgnoreCase)))
                            return "Cannot insert explicit value for identity column in table '" + table + "' when IDENTITY_INSERT is set to OFF.";
                        return null;
                    },
                    ErrorNumber = 544
                });
                return steps;
            }
            if (w0 == "DELETE" && !t[1].Is("FROM")) t.Insert(1, new Tok(TokKind.Word, "FROM"));
            var step = new Step { Command = w0 == "SELECT" || w0 == "INSERT" || w0 == "UPDATE" || w0 == "DELETE" ? w0 : null };
            if (w0 == "SELECT") step.Hints = SelectHints(t);
            step.Sql = Join(Expr(t, db));
            steps.Add(step);
            return steps;
        }

        static List<Tok> StripDbo(List<Tok> t)
        {
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                // [db].[dbo].[t] and [dbo].[t] name the one database this connection has
                if (i + 4 < t.Count && t[i].IsIdent && t[i + 1].Kind == TokKind.Dot && t[i + 2].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3].Kind == TokKind.Dot && t[i + 4].IsIdent)
                { i += 3; continue; }
                if (i + 2 < t.Count && t[i].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 1].Kind == TokKind.Dot && (t[i + 2].IsIdent || t[i + 2].Kind == TokKind.Word))
                { i += 1; continue; }
                o.Add(t[i]);
            }
            return o;
        }

        static List<Step> CreateTable(List<Tok> t, Database db)
        {
            string table = t[2].Name;
            int open = t.FindIndex(x => x.Kind == TokKind.LParen);
            int close = Close(t, open);
            var defs = new List<string>();
            string identity = null;
            foreach (var def in SplitCommas(t.GetRange(open + 1, close - open - 1)))
            {
                if (def.Count == 0) continue;
                var d = def.Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED")).ToList();
                bool constraint = d[0].Is("CONSTRAINT") || d[0].Is("PRIMARY") || d[0].Is("FOREIGN") || d[0].Is("UNIQUE") || d[0].Is("CHECK");
                if (constraint) { defs.Add(Join(Expr(CleanConstraint(d), db))); continue; }
                bool isIdentity;
                defs.Add(ColumnDef(d, db, out isIdentity));
                if (isIdentity) identity = d[0].Name;
            }
            var steps = new List<Step> { new Step { Sql = "CREATE TABLE " + Q(table) + " (" + string.Join(", ", defs) + ")" } };
            if (identity != null) steps.AddRange(IdentityTriggers(table, identity));
            return steps;
        }

        // SQL Server fills an IDENTITY column itself; here the row id fills it, and an explicit id (IDENTITY_INSERT) moves the row id along.
        static IEnumerable<Step> IdentityTriggers(string table, string col)
        {
            yield return new Step { Sql = "CREATE TRIGGER " + Q("__identity_" + table) + " AFTER INSERT ON " + Q(table) + " WHEN NEW." + Q(col) + " IS NULL BEGIN UPDATE " + Q(table) + " SET " + Q(col) + " = NEW.rowid WHERE rowid = NEW.rowid; END" };
            yield return new Step { Sql = "CREATE TRIGGER " + Q("__identity_set_" + table) + " AFTER INSERT ON " + Q(table) + " WHEN NEW." + Q(col) + " IS NOT NULL AND NEW." + Q(col) + " <> NEW.rowid BEGIN UPDATE " + Q(table) + " SET rowid = NEW." + Q(col) + " WHERE rowid = NEW.rowid; END" };
        }

        static List<Tok> CleanConstraint(List<Tok> d)
        {
            var o = new List<Tok>();
            for (int i = 0; i < d.Count; i++)
            {
                if (d[i].Is("WITH") && i + 1 < d.Count && d[i + 1].Kind == TokKind.LParen) { i = Close(d, i + 1); continue; }
                if (d[i].Is("WITH") && i + 1 < d.Count && (d[i + 1].Is("CHECK") || d[i + 1].Is("NOCHECK"))) { i++; continue; }
                if (d[i].Is("ON") && i + 1 < d.Count && d[i + 1].Kind == TokKind.Quoted) { i++; continue; }
                if (d[i].Is("ON") && i + 1 < d.Count && d[i + 1].Is("PRIMARY")) { i++; continue; }
                if (d[i].Is("NOT") && i + 2 < d.Count && d[i + 1].Is("FOR") && d[i + 2].Is("REPLICATION")) { i += 2; continue; }
                if (d[i].Is("ASC") || d[i].Is("DESC")) continue;
                o.Add(d[i]);
            }
            return o;
        }

        /// <summary>A column definition: keeps the declared T-SQL type (for the result's TDS type) and the constraints SQLite has.</summary>
        static string ColumnDef(List<Tok> d, Database db, out bool identity)
        {
            identity = false;
            var sb = new StringBuilder(Q(d[0].Name));
            int i = 1;
            string type = "";
            if (i < d.Count && d[i].IsIdent)
            {
                type = d[i++].Name;
                if (i < d.Count && d[i].Kind == TokKind.LParen)
                {
                    int c = Close(d, i);
                    type += "(" + string.Join(",", d.GetRange(i + 1, c - i - 1).Where(x => x.Kind != TokKind.Comma).Select(x => x.Is("MAX") ? "-1" : x.Text)) + ")";
                    i = c + 1;
                }
                sb.Append(' ').Append(type);
            }
            bool isChar = CharTypes.Contains(BaseType(type));
            var rest = new List<Tok>();
            for (; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("IDENTITY"))
                {
                    identity = true;
                    // The seed and increment are skipped: values follow SQLite's row id through
                    // the triggers, not the declared seed and step as in SQL Server.
                    if (i + 1 < d.Count && d[i + 1].Kind == TokKind.LParen) i = Close(d, i + 1);
                    continue;
                }
                if (x.Is("COLLATE")) { i++; continue; }
                if (x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
                if (x.Is("DEFAULT"))
                {
                    // the default runs to the next constraint keyword
                    int j = i + 1;
                    var expr = new List<Tok>();
                    int depth = 0;
                    for (; j < d.Count; j++)
                    {
                        if (depth == 0 && (d[j].Is("NOT") || d[j].Is("NULL") && expr.Count > 0 || d[j].Is("PRIMARY") || d[j].Is("REFERENCES") || d[j].Is("UNIQUE") || d[j].Is("CHECK") || d[j].Is("CONSTRAINT") || d[j].Is("IDENTITY") || d[j].Is("FOREIGN"))) break;
                        if (d[j].Kind == TokKind.LParen) depth++;
                        if (d[j].Kind == TokKind.RParen) depth--;
                        expr.Add(d[j]);
                    }
                    // SQLite's ALTER TABLE ADD takes no expression in parentheses: ((0)) becomes 0
                    var core = expr.Where(y => y.Kind != TokKind.LParen && y.Kind != TokKind.RParen).ToList();
                    bool literal = core.Count == 1 && core[0].Kind != TokKind.Word || (core.Count == 2 && core[0].Text == "-" && core[1].Kind == TokKind.Number);
                    rest.Add(new Tok(TokKind.Raw, "DEFAULT " + (literal ? Join(core) : "(" + Join(Expr(expr, db)) + ")")));
                    i = j - 1;
                    continue;
                }
                rest.Add(x);
            }
            var restClean = CleanConstraint(rest);
            if (identity) // NULL until the trigger writes the row id
                for (int k = 0; k + 1 < restClean.Count; k++)
                    if (restClean[k].Is("NOT") && restClean[k + 1].Is("NULL")) { restClean.RemoveRange(k, 2); break; }
            if (restClean.Count > 0) sb.Append(' ').Append(Join(restClean));
            // Character columns always get the TSQL collation, whatever collation the definition
            // named, where SQL Server keeps the named one.
            if (isChar) sb.Append(" COLLATE TSQL");
            string bt = BaseType(type);
            if (bt == "smalldatetime") sb.Append(" COLLATE TSQLSMALLDATE");
            else if (bt == "datetime" || bt == "datetime2" || bt == "date") sb.Append(" COLLATE TSQLDATE");
            return sb.ToString();
        }

        static List<Step> AlterTable(List<Tok> t, Database db)
        {
            string table = t[2].Name;
            var steps = new List<Step>();
            if (t.Count < 4) throw new SqlError(102, "Incorrect syntax near '" + table + "'.");
            if (t[3].Is("ADD"))
            {
                var body = t.GetRange(4, t.Count - 4);
                if (body.Count > 0 && body[0].Is("COLUMN")) body.RemoveAt(0);
                foreach (var def in SplitCommas(body))
                {
                    if (def.Count == 0) continue;
                    if (def[0].Is("CONSTRAINT") || def[0].Is("PRIMARY") || def[0].Is("FOREIGN") || def[0].Is("UNIQUE") || def[0].Is("CHECK"))
                        continue; // SQLite cannot add constraints to a table; the data needs none of them here
                    bool identity;
                    var d = def.ToList();
                    bool withValues = false;
                    for (int k = 0; k + 1 < d.Count; k++) if (d[k].Is("WITH") && d[k + 1].Is("VALUES")) { withValues = true; d.RemoveRange(k, 2); break; }
                    string col = ColumnDef(d, db, out identity);
                    bool notNull = false, hasDefault = d.Any(x => x.Is("DEFAULT"));
                    for (int k = 0; k + 1 < d.Count; k++) if (d[k].Is("NOT") && d[k + 1].Is("NULL")) notNull = true;
                    if (notNull && !hasDefault)
                    {
                        // SQL Server allows this on an empty table only; SQLite never does, so the column stays nullable
                        col = col.Replace(" NOT NULL", "");
                        string tn = table;
                        steps.Add(new Step { Sql = "ALTER TABLE " + Q(table) + " ADD COLUMN " + col, Check = x => x.Scalar("SELECT COUNT(*) FROM " + Q(tn)) > 0 ? "ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an identity or timestamp column, or alternatively if none of the previous conditions are satisfied the table must be empty to allow addition of this last column. Column '" + def[0].Name + "' cannot be added to non-empty table '" + tn + "' because it does not satisfy these conditions." : null, ErrorNumber = 4901 });
                    }
                    else
                        steps.Add(new Step { Sql = "ALTER TABLE " + Q(table) + " ADD COLUMN " + col });
                    // a nullable column added with a default keeps NULL in the rows already there
                    if (hasDefault && !notNull && !withValues)
                        steps.Add(new Step { Sql = "UPDATE " + Q(table) + " SET " + Q(def[0].Name) + " = NULL", Report = false });
                }
                return steps;
            }
            if (t[3].Is("ALTER") && t.Count > 5 && t[4].Is("COLUMN"))
            {
                // SQLite cannot change a column; the type stays as declared. What SQL Server would refuse is refused here too.
                string col = t[5].Name;
                bool notNull = false;
                for (int k = 6; k + 1 < t.Count; k++) if (t[k].Is("NOT") && t[k + 1].Is("NULL")) notNull = true;
                steps.Add(new Step
                {
                    Check = x =>
                    {
                        if (!x.HasColumn(table, col)) return "ALTER TABLE ALTER COLUMN failed because column '" + col + "' does not exist in table '" + table + "'.";
                        if (notNull && x.Scalar("SELECT COUNT(*) FROM " + Q(table) + " WHERE " + Q(col) + " IS NULL") > 0)
                            return "Cannot insert the value NULL into column '" + col + "', table '" + table + "'; column does not allow nulls. UPDATE fails.";
                        return null;
                    },
                    ErrorNumber = 4924
                });
                return steps;
            }
            if (t[3].Is("DROP") && t.Count > 4 && t[4].Is("COLUMN"))
            {
                foreach (var c in SplitCommas(t.GetRange(5, t.Count - 5)))
                    steps.Add(new Step { Sql = "ALTER TABLE " + Q(table) + " DROP COLUMN " + Q(c[0].Name) });
                return steps;
            }
            // These return no step, so DROP CONSTRAINT and the CHECK and NOCHECK forms succeed
            // without changing anything, while SQL Server drops or switches the constraint.
            if (t[3].Is("DROP") || t[3].Is("NOCHECK") || t[3].Is("WITH") || t[3].Is("CHECK")) return steps; // constraints: nothing to keep here
            throw new SqlError(102, "Incorrect syntax near '" + t[3].Text + "'.");
        }

        public static string Q(string name) { return "[" + name.Replace("]", "]]") + "]"; }

        // ---------------------------------------------------------------- expressions

        /// <summary>Rewrites one nesting level of tokens: functions, TOP, literals, string +; groups are done recursively.</summary>
        static List<Tok> Expr(List<Tok> t, Database db)
        {
            var o = new List<Tok>();
            string limit = null;
            for (int i = 0; i < t.Count; i++)
            {
                var x = t[i];
                if (x.Is("SELECT") && i + 1 < t.Count)
                {
                    o.Add(x);
                    int j = i + 1;
                    if (t[j].Is("DISTINCT")) { o.Add(t[j]); j++; }
                    if (j < t.Count && t[j].Is("TOP"))
                    {
                        j++;
                        string n;
                        if (t[j].Kind == TokKind.LParen) { int c = Close(t, j); n = Join(Expr(t.GetRange(j + 1, c - j - 1), db)); j = c + 1; }
                        else n = t[j++].Text;
                        // PERCENT drops the limit, so every row comes back instead of that share
                        // of them.
                        if (j < t.Count && t[j].Is("PERCENT")) { j++; n = null; }
                        // WITH TIES is skipped, so rows tied with the last one are not added as
                        // SQL Server would add them.
                        if (j + 1 < t.Count && t[j].Is("WITH") && t[j + 1].Is("TIES")) j += 2;
                        limit = n;
                    }
                    i = j - 1;
                    continue;
                }
                if (x.Kind == TokKind.Word && i + 1 < t.Count && t[i + 1].Kind == TokKind.LParen && !Keywords.Contains(x.Text.ToUpperInvariant()))
                {
                    int c = Close(t, i + 1);
                    var args = SplitCommas(t.GetRange(i + 2, c - i - 2));
                    o.Add(new Tok(TokKind.Raw, Function(x.Text, args, db)));
                    i = c;
                    continue;
                }
                if ((x.Is("CAST") || x.Is("EXISTS") || x.Is("IN") || x.Is("OVER")) && i + 1 < t.Count && t[i + 1].Kind == TokKind.LParen)
                {
                    int c = Close(t, i + 1);
                    var inner = t.GetRange(i + 2, c - i - 2);
                    if (x.Is("CAST"))
                    {
                        int a = inner.FindLastIndex(y => y.Is("AS"));
                        o.Add(new Tok(TokKind.Raw, Convert(inner.GetRange(a + 1, inner.Count - a - 1), inner.GetRange(0, a), db)));
                    }
                    else { o.Add(x); o.Add(new Tok(TokKind.Raw, "(" + Join(Expr(inner, db)) + ")")); }
                    i = c;
                    continue;
                }
                if (x.Kind == TokKind.LParen)
                {
                    int c = Close(t, i);
                    o.Add(new Tok(TokKind.Raw, "(" + Join(Expr(t.GetRange(i + 1, c - i - 1), db)) + ")"));
                    i = c;
                    continue;
                }
                if (x.IsIdent && x.Name.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].Kind == TokKind.Dot)
                {
                    string view = t[i + 2].Name.ToUpperInvariant();
                    string sql;
                    // Only COLUMNS and TABLES exist here, and TABLE_SCHEMA is always dbo; SQL
                    // Server has many more INFORMATION_SCHEMA views.
                    if (view == "COLUMNS")
                        sql = "(SELECT " + Lit(db == null ? "" : db.Name) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, " +
                              "p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.[notnull] = 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE, __basetype(p.type) AS DATA_TYPE, __charlen(p.type) AS CHARACTER_MAXIMUM_LENGTH " +
                              "FROM sqlite_master AS m, pragma_table_info(m.name) AS p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite~_%' ESCAPE '~')";
                    else if (view == "TABLES")
                        sql = "(SELECT " + Lit(db == null ? "" : db.Name) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE " +
                              "FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite~_%' ESCAPE '~')";
                    else throw new SqlError(208, "Invalid object name 'INFORMATION_SCHEMA." + t[i + 2].Name + "'.");
                    i += 2;
                    bool aliased = i + 1 < t.Count && (t[i + 1].Is("AS") || t[i + 1].IsIdent);
                    o.Add(new Tok(TokKind.Raw, sql + (aliased ? "" : " AS " + Q(t[i].Name))));
                    continue;
                }
                // Whatever collation is named, TSQL is used instead, so the collation asked for
                // has no effect, unlike SQL Server.
                if (x.Is("COLLATE") && i + 1 < t.Count) { o.Add(x); o.Add(new Tok(TokKind.Word, "TSQL")); i++; continue; }
                if (x.Kind == TokKind.Param && x.Text.StartsWith("@@"))
                {
                    string v = x.Text.ToUpperInvariant();
                    // Only @@IDENTITY, @@ROWCOUNT and @@VERSION are known; others such as
                    // @@TRANCOUNT, @@SPID and @@ERROR give error 137, though SQL Server has them.
                    if (v == "@@IDENTITY") o.Add(new Tok(TokKind.Raw, "last_insert_rowid()"));
                    else if (v == "@@ROWCOUNT") o.Add(new Tok(TokKind.Raw, "changes()"));
                    else if (v == "@@VERSION") o.Add(new Tok(TokKind.Raw, "'Microsoft SQL Server stand-in 11.0.2100'"));
                    else throw new SqlError(137, "Must declare the scalar variable \"" + x.Text + "\".");
                    continue;
                }
                o.Add(x);
            }
            o = Plus(o);
            if (limit != null) o.Add(new Tok(TokKind.Raw, "LIMIT " + limit));
            return o;
        }

        static string Lit(string s) { return "'" + s.Replace("'", "''") + "'"; }

        static string Arg(List<Tok> a, Database db) { return Join(Expr(a, db)); }

        static string Function(string name, List<List<Tok>> args, Database db)
        {
            string up = name.ToUpperInvariant();
            Func<int, string> A = k => Arg(args[k], db);
            Func<int, string> Part = k => Lit(args[k][0].Name.ToLowerInvariant());
            switch (up)
            {
                case "CONVERT": return Convert(args[0], args[1], db);
                // Both give the last row id of this connection: IDENT_CURRENT's table argument is
                // ignored, while SQL Server returns that table's last identity from any session.
                case "SCOPE_IDENTITY": case "IDENT_CURRENT": return "last_insert_rowid()";
                case "GETDATE": case "CURRENT_TIMESTAMP": case "SYSDATETIME": return "__getdate()";
                case "GETUTCDATE": case "SYSUTCDATETIME": return "__getutcdate()";
                // ifnull takes no type from its first argument, while SQL Server's ISNULL converts
                // the result to that type, truncating a longer replacement.
                case "ISNULL": return "ifnull(" + A(0) + ", " + A(1) + ")";
                case "LEN": return "length(rtrim(" + A(0) + "))";
                case "DATALENGTH": return "length(CAST(" + A(0) + " AS BLOB))";
                case "SUBSTRING": return "substr(" + A(0) + ", " + A(1) + ", " + A(2) + ")";
                case "CHARINDEX": return args.Count > 2 ? "__charindex(" + A(0) + ", " + A(1) + ", " + A(2) + ")" : "__charindex(" + A(0) + ", " + A(1) + ", 1)";
                case "NEWID": return "__newid()";
                case "DATEADD": return "__dateadd(" + Part(0) + ", " + A(1) + ", " + A(2) + ")";
                case "DATEPART": return "__datepart(" + Part(0) + ", " + A(1) + ")";
                case "DATEDIFF": return "__datediff(" + Part(0) + ", " + A(1) + ", " + A(2) + ")";
                case "YEAR": case "MONTH": case "DAY": return "__datepart(" + Lit(up.ToLowerInvariant()) + ", " + A(0) + ")";
                case "COUNT_BIG": return "count(" + A(0) + ")";
                case "CEILING": return "__ceiling(" + A(0) + ")";
                case "FLOOR": return "__floor(" + A(0) + ")";
                case "SQUARE": return "((" + A(0) + ") * (" + A(0) + "))";
                case "COL_LENGTH":
                    {
                        string table = A(0);
                        if (args[0].Count == 1 && args[0][0].Kind == TokKind.Str)
                        {
                            string tn = args[0][0].Text.Substring(1, args[0][0].Text.Length - 2);
                            if (tn.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) tn = tn.Substring(4);
                            table = "'" + tn.Trim('[', ']') + "'";
                        }
                        return "(SELECT __collen(type) FROM pragma_table_info(" + table + ") WHERE name = " + A(1) + " COLLATE NOCASE)";
                    }
                // The id is the table's row id in sqlite_master, not a SQL Server object id, and a
                // second argument naming the object type is ignored.
                case "OBJECT_ID":
                    return "(SELECT rowid FROM sqlite_master WHERE type IN ('table', 'view') AND name = __objname(" + A(0) + ") COLLATE NOCASE)";
            }
            // Any other function reaches SQLite under its T-SQL name, so it works only where
            // SQLite knows a function of that name.
            return name + "(" + string.Join(", ", args.Select(a => Arg(a, db))) + ")";
        }

        /// <summary>CONVERT(type, expr) and CAST(expr AS type).</summary>
        static string Convert(List<Tok> type, List<Tok> expr, Database db)
        {
            string e = Arg(expr, db);
            string bt = type.Count > 0 ? type[0].Text.ToLowerInvariant() : "";
            switch (bt)
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "integer":
                    return "__toint(" + e + ")";
                case "float": case "real": case "decimal": case "numeric": case "money": case "smallmoney":
                    // These become SQLite REAL, a binary floating value, so decimal, numeric and
                    // money lose the exact scaled arithmetic SQL Server gives them.
                    return "CAST(" + e + " AS REAL)";
                case "datetime": case "smalldatetime": case "datetime2": case "date":
                    return "__todate(" + e + ", " + Lit(bt) + ")";
                case "binary": case "varbinary": case "image":
                    return "CAST(" + e + " AS BLOB)";
                case "uniqueidentifier": return "upper(" + e + ")";
                default:
                    return "__tostr(" + e + ")";
            }
        }

        /// <summary>Type of each top-level select-list item where it is a call that says its type.</summary>
        static string[] SelectHints(List<Tok> t)
        {
            var hints = new List<string>();
            int i = 1, depth = 0, start = 1;
            if (i < t.Count && t[i].Is("DISTINCT")) start = ++i;
            if (i < t.Count && t[i].Is("TOP")) { i++; if (t[i].Kind == TokKind.LParen) i = Close(t, i); i++; if (i < t.Count && t[i].Is("PERCENT")) i++; start = i; }
            var items = new List<List<Tok>>();
            var cur = new List<Tok>();
            for (; i < t.Count; i++)
            {
                if (t[i].Kind == TokKind.LParen) depth++;
                if (t[i].Kind == TokKind.RParen) depth--;
                if (depth == 0 && (t[i].Is("FROM") || t[i].Is("INTO") || t[i].Is("WHERE") || t[i].Is("UNION") || t[i].Is("ORDER") || t[i].Is("GROUP"))) break;
                if (depth == 0 && t[i].Kind == TokKind.Comma) { items.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            items.Add(cur);
            foreach (var it in items)
            {
                if (it.Count == 0) { hints.Add(null); continue; }
                if (it.Any(x => x.Text == "*") && it.Count <= 3 && it[it.Count - 1].Text == "*") break; // the rest comes from tables
                string h = null;
                var f = it[0];
                if (f.Kind == TokKind.Word && it.Count > 1 && it[1].Kind == TokKind.LParen)
                {
                    int c = Close(it, 1);
                    bool whole = c == it.Count - 1 || it[c + 1].Is("AS") || (c + 2 == it.Count && it[c + 1].IsIdent);
                    if (whole)
                    {
                        string up = f.Text.ToUpperInvariant();
                        var inner = it.GetRange(2, c - 2);
                        if (up == "CONVERT") h = TypeText(SplitCommas(inner)[0]);
                        else if (up == "CAST") { int a = inner.FindLastIndex(y => y.Is("AS")); h = TypeText(inner.GetRange(a + 1, inner.Count - a - 1)); }
                        else if (up == "COUNT" || up == "LEN" || up == "DATEPART" || up == "DATEDIFF" || up == "CHARINDEX" || up == "YEAR" || up == "MONTH" || up == "DAY" || up == "COL_LENGTH" || up == "OBJECT_ID") h = "int";
                        else if (up == "COUNT_BIG") h = "bigint";
                        else if (up == "GETDATE" || up == "DATEADD" || up == "GETUTCDATE") h = "datetime";
                        else if (up == "SCOPE_IDENTITY" || up == "IDENT_CURRENT") h = "decimal(38,0)";
                        else if (up == "NEWID") h = "uniqueidentifier";
                    }
                }
                else if (f.Kind == TokKind.Param && f.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) h = "decimal(38,0)";
                else if (f.Kind == TokKind.Param && f.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase)) h = "int";
                hints.Add(h);
            }
            return hints.ToArray();
        }

        static string TypeText(List<Tok> type)
        {
            if (type.Count == 0) return null;
            string s = type[0].Text.ToLowerInvariant();
            if (type.Count > 1 && type[1].Kind == TokKind.LParen)
                s += "(" + string.Join(",", type.Skip(2).Where(x => x.Kind != TokKind.Comma && x.Kind != TokKind.RParen).Select(x => x.Is("MAX") ? "-1" : x.Text)) + ")";
            else if (CharTypes.Contains(s) || s == "binary" || s == "varbinary") s += "(30)"; // CONVERT and CAST default to 30
            return s;
        }

        /// <summary>Turns each binary + into __plus(a, b), which adds numbers and joins strings as T-SQL's + does.</summary>
        static List<Tok> Plus(List<Tok> t)
        {
            if (!t.Any(x => x.Kind == TokKind.Op && x.Text == "+")) return t;
            var o = new List<Tok>();
            int i = 0;
            while (i < t.Count)
            {
                if (!InExpr(t[i])) { o.Add(t[i++]); continue; }
                // one run of operands and arithmetic operators, ended by anything else or by two operands side by side (an alias)
                int s = i;
                bool prevOperand = false;
                while (i < t.Count && InExpr(t[i]))
                {
                    bool operand = t[i].Kind != TokKind.Op && t[i].Kind != TokKind.Dot;
                    if (operand && prevOperand) break;
                    prevOperand = operand;
                    i++;
                }
                o.AddRange(PlusRun(t.GetRange(s, i - s)));
            }
            return o;
        }

        static bool InExpr(Tok x)
        {
            if (x.Kind == TokKind.Op) return x.Text == "+" || x.Text == "-" || x.Text == "*" || x.Text == "/" || x.Text == "%" || x.Text == "~";
            if (x.Kind == TokKind.Word) return x.Is("NULL") || !Keywords.Contains(x.Text.ToUpperInvariant());
            return x.Kind == TokKind.Quoted || x.Kind == TokKind.Str || x.Kind == TokKind.Number || x.Kind == TokKind.Hex || x.Kind == TokKind.Param || x.Kind == TokKind.Raw || x.Kind == TokKind.Dot;
        }

        static List<Tok> PlusRun(List<Tok> run)
        {
            var operands = new List<List<Tok>> { new List<Tok>() };
            var ops = new List<string>();
            for (int k = 0; k < run.Count; k++)
            {
                var x = run[k];
                var cur = operands[operands.Count - 1];
                bool binary = cur.Count > 0 && (cur[cur.Count - 1].Kind != TokKind.Op);
                if (x.Kind == TokKind.Op && (x.Text == "+" || x.Text == "-") && binary)
                {
                    ops.Add(x.Text); operands.Add(new List<Tok>()); continue;
                }
                cur.Add(x);
            }
            if (!ops.Contains("+")) return run;
            string acc = Join(operands[0]);
            for (int k = 0; k < ops.Count; k++)
                acc = ops[k] == "+" ? "__plus(" + acc + ", " + Join(operands[k + 1]) + ")" : "(" + acc + " - " + Join(operands[k + 1]) + ")";
            return new List<Tok> { new Tok(TokKind.Raw, acc) };
        }

        public static string BaseType(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return "";
            int p = decl.IndexOf('(');
            return (p < 0 ? decl : decl.Substring(0, p)).Trim().ToLowerInvariant();
        }
    }
}
