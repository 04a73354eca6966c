// Stands in for Microsoft SQL Server: the T-SQL functions and the case-insensitive collation, as SQLite functions.
using System;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Functions
    {
        static bool registered;
        static readonly object sync = new object();

        public static void Register()
        {
            lock (sync)
            {
                if (registered) return;
                foreach (var t in typeof(Functions).GetNestedTypes(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                    if (typeof(SqliteFunction).IsAssignableFrom(t)) SqliteFunction.RegisterFunction(t);
                registered = true;
            }
        }

        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF", "HH:mm:ss.FFFFFFF" };

        public static bool TryDate(object v, out DateTime d)
        {
            d = default(DateTime);
            if (v is DateTime) { d = (DateTime)v; return true; }
            var s = v as string;
            if (s == null) return false;
            s = s.Trim();
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        public static string Str(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is string) return (string)v;
            if (v is DateTime) return ((DateTime)v).ToString(DateFormat, Inv);
            if (v is bool) return (bool)v ? "1" : "0";
            // Doubles turn into round-trip text such as 1234567.5. SQL Server's default
            // float-to-string conversion keeps six significant digits and gives 1.23457e+006.
            if (v is double) return ((double)v).ToString("R", Inv);
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            if (v is Guid) return v.ToString().ToUpperInvariant();
            return System.Convert.ToString(v, Inv);
        }

        public static bool TryNumber(object v, out object n)
        {
            n = null;
            if (v is long || v is double) { n = v; return true; }
            var s = v as string;
            long l; double d;
            if (s != null && long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out l)) { n = l; return true; }
            if (s != null && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d)) { n = d; return true; }
            return false;
        }

        static int Int(object v) { object n; return TryNumber(v, out n) ? (int)System.Convert.ToDouble(n, Inv) : 0; }

        static string Part(object p)
        {
            switch ((Str(p) ?? "").ToLowerInvariant())
            {
                case "yy": case "yyyy": case "year": return "year";
                case "qq": case "q": case "quarter": return "quarter";
                case "mm": case "m": case "month": return "month";
                case "dy": case "y": case "dayofyear": return "dayofyear";
                case "dd": case "d": case "day": return "day";
                case "wk": case "ww": case "week": return "week";
                case "dw": case "w": case "weekday": return "weekday";
                case "hh": case "hour": return "hour";
                case "mi": case "n": case "minute": return "minute";
                case "ss": case "s": case "second": return "second";
                case "ms": case "millisecond": return "millisecond";
            }
            return "";
        }

        [SqliteFunction(Name = "TSQL", FuncType = FunctionType.Collation)]
        public class TsqlCollation : SqliteFunction
        {
            // SQL_Latin1_General_CP1_CI_AS: case-insensitive, trailing spaces do not count
            public override int Compare(string a, string b)
            {
                return string.Compare((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '), CultureInfo.InvariantCulture, CompareOptions.IgnoreCase);
            }
        }

        [SqliteFunction(Name = "TSQLDATE", FuncType = FunctionType.Collation)]
        public class DateCollation : SqliteFunction
        {
            // datetime columns keep text; values written in another form ('2025-01-01T00:00:00') still compare by their time
            public override int Compare(string a, string b) { return CompareDates(a, b, false); }
        }

        [SqliteFunction(Name = "TSQLSMALLDATE", FuncType = FunctionType.Collation)]
        public class SmallDateCollation : SqliteFunction
        {
            // smalldatetime keeps whole minutes
            public override int Compare(string a, string b) { return CompareDates(a, b, true); }
        }

        static int CompareDates(string a, string b, bool minutes)
        {
            // values written through parameters or GETDATE() all have the one form, whose text sorts as its time
            if (Canonical(a) && Canonical(b) && (!minutes || a.EndsWith(":00.000") && b.EndsWith(":00.000"))) return string.CompareOrdinal(a, b);
            DateTime x, y;
            if (!TryDate(a, out x) || !TryDate(b, out y)) return string.CompareOrdinal(a, b);
            if (minutes) { x = RoundMinute(x); y = RoundMinute(y); }
            return x.CompareTo(y);
        }

        static bool Canonical(string s)
        {
            return s != null && s.Length == 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && s[16] == ':' && s[19] == '.';
        }

        public static DateTime RoundMinute(DateTime d)
        {
            return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0);
        }

        [SqliteFunction(Name = "__plus", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Plus : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                // Any exception inside gives NULL instead of the error SQL Server would raise.
                try
                {
                    if (a[0] is DBNull || a[1] is DBNull) return DBNull.Value;
                    if (a[0] is byte[] && a[1] is byte[])
                    {
                        var x = (byte[])a[0]; var y = (byte[])a[1];
                        var r = new byte[x.Length + y.Length];
                        Buffer.BlockCopy(x, 0, r, 0, x.Length); Buffer.BlockCopy(y, 0, r, x.Length, y.Length);
                        return r;
                    }
                    object m, n;
                    // a number on either side makes + an addition (T-SQL converts the string to the number); two strings are joined
                    if ((!(a[0] is string) || !(a[1] is string)) && TryNumber(a[0], out m) && TryNumber(a[1], out n))
                    {
                        if (m is long && n is long) return (long)m + (long)n;
                        return System.Convert.ToDouble(m, Inv) + System.Convert.ToDouble(n, Inv);
                    }
                    return Str(a[0]) + Str(a[1]);
                }
                catch { return DBNull.Value; }
            }
        }

        [SqliteFunction(Name = "__toint", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class ToInt : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                object n;
                if (a[0] is DBNull) return DBNull.Value;
                if (a[0] is string && (((string)a[0]).Equals("true", StringComparison.OrdinalIgnoreCase))) return 1L;
                if (a[0] is string && (((string)a[0]).Equals("false", StringComparison.OrdinalIgnoreCase))) return 0L;
                // Text that is no number gives NULL, as TRY_CONVERT would, where CONVERT raises a
                // conversion error. Text such as '1.5' is truncated to 1, which SQL Server rejects
                // for a string converted to int, and no int range check is made.
                if (!TryNumber(a[0], out n)) return DBNull.Value;
                return n is long ? n : (object)(long)Math.Truncate((double)n);
            }
        }

        [SqliteFunction(Name = "__tostr", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class ToStr : SqliteFunction
        {
            public override object Invoke(object[] a) { return (object)Str(a[0]) ?? DBNull.Value; }
        }

        [SqliteFunction(Name = "__todate", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class ToDate : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime d;
                if (!TryDate(a[0], out d)) return DBNull.Value;
                string t = Str(a[1]);
                // For date, the returned text still carries a 00:00:00.000 time part, where a SQL
                // Server date converts to text without one.
                if (t == "date") d = d.Date;
                if (t == "smalldatetime") d = RoundMinute(d);
                return d.ToString(DateFormat, Inv);
            }
        }

        [SqliteFunction(Name = "__getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetDate : SqliteFunction
        {
            /// <summary>
            /// Milliseconds are kept as the clock gives them, where SQL Server's datetime from
            /// GETDATE rounds to .000, .003 or .007 seconds.
            /// </summary>
            public override object Invoke(object[] a) { return DateTime.Now.ToString(DateFormat, Inv); }
        }

        [SqliteFunction(Name = "__getutcdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetUtcDate : SqliteFunction
        {
            public override object Invoke(object[] a) { return DateTime.UtcNow.ToString(DateFormat, Inv); }
        }

        [SqliteFunction(Name = "__newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class NewId : SqliteFunction
        {
            public override object Invoke(object[] a) { return Guid.NewGuid().ToString().ToUpperInvariant(); }
        }

        [SqliteFunction(Name = "__dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime d;
                if (a[1] is DBNull || !TryDate(a[2], out d)) return DBNull.Value;
                int n = Int(a[1]);
                try
                {
                    switch (Part(a[0]))
                    {
                        case "year": d = d.AddYears(n); break;
                        case "quarter": d = d.AddMonths(3 * n); break;
                        case "month": d = d.AddMonths(n); break;
                        case "dayofyear": case "day": case "weekday": d = d.AddDays(n); break;
                        case "week": d = d.AddDays(7 * n); break;
                        case "hour": d = d.AddHours(n); break;
                        case "minute": d = d.AddMinutes(n); break;
                        case "second": d = d.AddSeconds(n); break;
                        case "millisecond": d = d.AddMilliseconds(n); break;
                        default: return DBNull.Value;
                    }
                }
                catch { return DBNull.Value; }
                return d.ToString(DateFormat, Inv);
            }
        }

        [SqliteFunction(Name = "__datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class DatePart : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                DateTime d;
                if (!TryDate(a[1], out d)) return DBNull.Value;
                switch (Part(a[0]))
                {
                    case "year": return (long)d.Year;
                    case "quarter": return (long)((d.Month - 1) / 3 + 1);
                    case "month": return (long)d.Month;
                    case "dayofyear": return (long)d.DayOfYear;
                    case "day": return (long)d.Day;
                    // Week and weekday both take Sunday as the first day, the us_english default,
                    // so Sunday always gives weekday 1 and Saturday 7. SET DATEFIRST changes both
                    // in SQL Server but has no effect here.
                    case "week": return (long)((d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                    case "weekday": return (long)d.DayOfWeek + 1;
                    case "hour": return (long)d.Hour;
                    case "minute": return (long)d.Minute;
                    case "second": return (long)d.Second;
                    case "millisecond": return (long)d.Millisecond;
                }
                return DBNull.Value;
            }
        }

        [SqliteFunction(Name = "__datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateDiff : SqliteFunction
        {
            // counts the boundaries crossed, as SQL Server does
            public override object Invoke(object[] a)
            {
                DateTime x, y;
                if (!TryDate(a[1], out x) || !TryDate(a[2], out y)) return DBNull.Value;
                switch (Part(a[0]))
                {
                    case "year": return (long)(y.Year - x.Year);
                    case "quarter": return (long)((y.Year * 4 + (y.Month - 1) / 3) - (x.Year * 4 + (x.Month - 1) / 3));
                    case "month": return (long)((y.Year * 12 + y.Month) - (x.Year * 12 + x.Month));
                    case "dayofyear": case "day": case "weekday": return (long)(y.Date - x.Date).TotalDays;
                    case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                    // Results are longs, so spans beyond about 24.8 days in milliseconds or 68
                    // years in seconds still come back. SQL Server's DATEDIFF returns int and
                    // raises an overflow error there.
                    case "hour": return (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                    case "minute": return (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                    case "second": return (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                    case "millisecond": return (long)(Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond)) / TimeSpan.TicksPerMillisecond;
                }
                return DBNull.Value;
            }
            static long Trunc(DateTime d, long unit) { return d.Ticks - d.Ticks % unit; }
        }

        [SqliteFunction(Name = "__charindex", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class CharIndex : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string n = Str(a[0]), h = Str(a[1]);
                if (n == null || h == null) return DBNull.Value;
                int start = Math.Max(1, Int(a[2]));
                if (start > h.Length) return 0L;
                return (long)(h.IndexOf(n, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }
        }

        [SqliteFunction(Name = "__ceiling", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Ceiling : SqliteFunction
        {
            public override object Invoke(object[] a) { object n; if (!TryNumber(a[0], out n)) return DBNull.Value; return n is long ? n : Math.Ceiling((double)n); }
        }

        [SqliteFunction(Name = "__floor", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Floor : SqliteFunction
        {
            public override object Invoke(object[] a) { object n; if (!TryNumber(a[0], out n)) return DBNull.Value; return n is long ? n : Math.Floor((double)n); }
        }

        [SqliteFunction(Name = "__collen", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class ColLength : SqliteFunction
        {
            // the defined length of a column in bytes, from its declared type
            public override object Invoke(object[] a)
            {
                string decl = Str(a[0]) ?? "";
                var t = ColType.FromDecl(decl);
                // A declared type it cannot read counts as 8 bytes, where SQL Server's COL_LENGTH
                // gives NULL for a column it cannot resolve.
                if (t == null) return 8L;
                return (long)t.ByteLength;
            }
        }

        [SqliteFunction(Name = "__basetype", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class BaseTypeName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string b = Translator.BaseType(Str(a[0]));
                return b == "integer" ? "int" : b;
            }
        }

        [SqliteFunction(Name = "__charlen", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class CharLength : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                var t = ColType.FromDecl(Str(a[0]) ?? "");
                if (t == null || !t.IsChar) return DBNull.Value;
                return (long)t.Chars;
            }
        }

        [SqliteFunction(Name = "__objname", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class ObjName : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string s = (Str(a[0]) ?? "").Replace("[", "").Replace("]", "");
                if (s.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) s = s.Substring(4);
                return s;
            }
        }
    }
}
