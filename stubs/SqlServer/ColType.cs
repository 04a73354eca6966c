// Stands in for Microsoft SQL Server: the TDS type of a result column (from its declared SQL type) and how its values go on the wire.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Little-endian writer of TDS tokens.</summary>
    class TdsWriter
    {
        public readonly MemoryStream Stream = new MemoryStream();
        public void Byte(int b) { Stream.WriteByte((byte)b); }
        public void Bytes(byte[] b) { Stream.Write(b, 0, b.Length); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { Bytes(BitConverter.GetBytes(v)); }
        public void UInt(uint v) { Bytes(BitConverter.GetBytes(v)); }
        public void Long(long v) { Bytes(BitConverter.GetBytes(v)); }
        public void ULong(ulong v) { Bytes(BitConverter.GetBytes(v)); }
        public void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public long Length { get { return Stream.Length; } }
    }

    class ColType
    {
        public const byte INTN = 0x26, BITN = 0x68, FLTN = 0x6D, MONEYN = 0x6E, DATETIMN = 0x6F, DATEN = 0x28, DECIMALN = 0x6A, GUID = 0x24,
            BIGCHAR = 0xAF, BIGVARCHR = 0xA7, NCHAR = 0xEF, NVARCHAR = 0xE7, BIGBINARY = 0xAD, BIGVARBIN = 0xA5, TEXT = 0x23, NTEXT = 0x63, IMAGE = 0x22;
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        public static readonly Encoding Ansi = GetAnsi();
        internal static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1252); } catch { return Encoding.GetEncoding(28591); }
        }

        public byte Tds;
        public int Size;     // INTN/FLTN/MONEYN/DATETIMN: bytes; character and binary types: bytes, -1 for max
        public byte Prec, Scale;
        public int Chars;    // declared length in characters (char types) or bytes (binary); -1 for max
        public bool Pad;     // char, nchar, binary: filled to the declared length

        public bool IsChar { get { return Tds == BIGCHAR || Tds == BIGVARCHR || Tds == NCHAR || Tds == NVARCHAR || Tds == TEXT || Tds == NTEXT; } }
        bool Unicode { get { return Tds == NCHAR || Tds == NVARCHAR || Tds == NTEXT; } }
        bool Plp { get { return Size == -1 && (Tds == BIGVARCHR || Tds == NVARCHAR || Tds == BIGVARBIN); } }
        bool Long { get { return Tds == TEXT || Tds == NTEXT || Tds == IMAGE; } }

        public int ByteLength
        {
            get
            {
                if (Long) return 16;
                if (Tds == DECIMALN) return Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17;
                if (Tds == DATEN) return 3;
                if (Tds == GUID) return 16;
                if (Tds == BITN) return 1;
                return Size;
            }
        }

        static ColType Fixed(byte tds, int size) { return new ColType { Tds = tds, Size = size }; }

        static ColType Text(byte tds, int chars, bool pad)
        {
            bool uni = tds == NCHAR || tds == NVARCHAR;
            if (chars == 0) chars = 1;
            return new ColType { Tds = tds, Chars = chars, Size = chars < 0 ? -1 : uni ? chars * 2 : chars, Pad = pad };
        }

        /// <summary>The type of a declared SQL Server type such as "nvarchar(50)", "varchar(-1)" (max) or "decimal(18,2)"; null if unknown.</summary>
        public static ColType FromDecl(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            string b = Translator.BaseType(decl);
            var args = new List<int>();
            int p = decl.IndexOf('(');
            if (p >= 0)
                foreach (var a in decl.Substring(p + 1).TrimEnd(')', ' ').Split(','))
                {
                    int n;
                    string s = a.Trim();
                    if (s.Equals("max", StringComparison.OrdinalIgnoreCase)) args.Add(-1);
                    else if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) args.Add(n);
                }
            int a0 = args.Count > 0 ? args[0] : 0;
            switch (b)
            {
                case "int": case "integer": return Fixed(INTN, 4);
                case "bigint": return Fixed(INTN, 8);
                case "smallint": return Fixed(INTN, 2);
                case "tinyint": return Fixed(INTN, 1);
                case "bit": return Fixed(BITN, 1);
                case "float": return Fixed(FLTN, args.Count > 0 && a0 <= 24 ? 4 : 8);
                case "real": return Fixed(FLTN, 4);
                case "money": return Fixed(MONEYN, 8);
                case "smallmoney": return Fixed(MONEYN, 4);
                case "decimal": case "numeric":
                    return new ColType { Tds = DECIMALN, Size = 17, Prec = (byte)(args.Count > 0 ? a0 : 18), Scale = (byte)(args.Count > 1 ? args[1] : 0) };
                case "datetime": case "datetime2": case "datetimeoffset": return Fixed(DATETIMN, 8);
                case "smalldatetime": return Fixed(DATETIMN, 4);
                case "date": return Fixed(DATEN, 3);
                case "uniqueidentifier": return Fixed(GUID, 16);
                case "char": return Text(BIGCHAR, args.Count > 0 ? a0 : 1, true);
                case "varchar": return Text(BIGVARCHR, args.Count > 0 ? a0 : 1, false);
                case "nchar": return Text(NCHAR, args.Count > 0 ? a0 : 1, true);
                case "nvarchar": return Text(NVARCHAR, args.Count > 0 ? a0 : 1, false);
                case "sysname": return Text(NVARCHAR, 128, false);
                case "time": return Text(NVARCHAR, 16, false);
                case "text": return new ColType { Tds = TEXT, Size = int.MaxValue, Chars = -1 };
                case "ntext": case "xml": return new ColType { Tds = NTEXT, Size = int.MaxValue - 1, Chars = -1 };
                case "image": return new ColType { Tds = IMAGE, Size = int.MaxValue };
                case "binary": return new ColType { Tds = BIGBINARY, Size = args.Count > 0 ? a0 : 1, Chars = args.Count > 0 ? a0 : 1, Pad = true };
                case "varbinary": return new ColType { Tds = BIGVARBIN, Size = args.Count > 0 ? a0 : 1, Chars = args.Count > 0 ? a0 : 1 };
                case "timestamp": case "rowversion": return new ColType { Tds = BIGBINARY, Size = 8, Chars = 8, Pad = true };
            }
            return null;
        }

        /// <summary>The type of a computed column, from the values it holds.</summary>
        public static ColType FromValues(IEnumerable<object> values)
        {
            var vs = values.Where(v => v != null).ToList();
            if (vs.Count == 0) return Fixed(INTN, 4);
            if (vs.Any(v => v is string))
                return Text(NVARCHAR, vs.Any(v => (Functions.Str(v) ?? "").Length > 4000) ? -1 : 4000, false);
            if (vs.Any(v => v is byte[])) return new ColType { Tds = BIGVARBIN, Size = vs.Any(v => v is byte[] && ((byte[])v).Length > 8000) ? -1 : 8000, Chars = 8000 };
            if (vs.Any(v => v is DateTime)) return Fixed(DATETIMN, 8);
            if (vs.Any(v => v is Guid)) return Fixed(GUID, 16);
            if (vs.Any(v => v is double || v is float)) return Fixed(FLTN, 8);
            if (vs.Any(v => v is decimal)) return new ColType { Tds = DECIMALN, Size = 17, Prec = 38, Scale = 10 };
            if (vs.All(v => v is bool)) return Fixed(BITN, 1);
            if (vs.All(v => { long l = System.Convert.ToInt64(v); return l >= int.MinValue && l <= int.MaxValue; })) return Fixed(INTN, 4);
            return Fixed(INTN, 8);
        }

        public void WriteInfo(TdsWriter w)
        {
            w.Byte(Tds);
            switch (Tds)
            {
                case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: case GUID: w.Byte(Size); break;
                case DATEN: break;
                case DECIMALN: w.Byte(17); w.Byte(Prec); w.Byte(Scale); break;
                case BIGCHAR: case BIGVARCHR: case NCHAR: case NVARCHAR:
                    w.UShort(Size < 0 || Size > 8000 ? 0xFFFF : Size); w.Bytes(Collation); break;
                case BIGBINARY: case BIGVARBIN: w.UShort(Size < 0 || Size > 8000 ? 0xFFFF : Size); break;
                case TEXT: case NTEXT: w.Int(Size); w.Bytes(Collation); w.Byte(1); w.UsVarChar("t"); break;
                case IMAGE: w.Int(Size); w.Byte(1); w.UsVarChar("t"); break;
            }
        }

        public void WriteValue(TdsWriter w, object v)
        {
            if (v is DBNull) v = null;
            switch (Tds)
            {
                case INTN:
                    {
                        long? l = ToLong(v);
                        if (l == null) { w.Byte(0); return; }
                        w.Byte(Size);
                        var b = BitConverter.GetBytes(l.Value);
                        w.Stream.Write(b, 0, Size);
                        return;
                    }
                case BITN:
                    {
                        long? l = ToLong(v);
                        if (l == null) { w.Byte(0); return; }
                        w.Byte(1); w.Byte(l.Value != 0 ? 1 : 0);
                        return;
                    }
                case FLTN:
                    {
                        double? d = ToDouble(v);
                        if (d == null) { w.Byte(0); return; }
                        w.Byte(Size);
                        if (Size == 4) w.Bytes(BitConverter.GetBytes((float)d.Value)); else w.Bytes(BitConverter.GetBytes(d.Value));
                        return;
                    }
                case MONEYN:
                    {
                        decimal? m = ToDecimal(v);
                        if (m == null) { w.Byte(0); return; }
                        long units = (long)Math.Round(m.Value * 10000m);
                        w.Byte(Size);
                        if (Size == 4) w.Int((int)units);
                        else { w.Int((int)(units >> 32)); w.UInt((uint)(units & 0xFFFFFFFF)); }
                        return;
                    }
                case DECIMALN:
                    {
                        decimal? m = ToDecimal(v);
                        if (m == null) { w.Byte(0); return; }
                        decimal scaled = Math.Round(Math.Abs(m.Value) * Pow10(Scale), 0);
                        int[] bits = decimal.GetBits(scaled);
                        w.Byte(17); w.Byte(m.Value < 0 ? 0 : 1);
                        w.Int(bits[0]); w.Int(bits[1]); w.Int(bits[2]); w.Int(0);
                        return;
                    }
                case DATETIMN:
                    {
                        DateTime d;
                        if (v == null || !Functions.TryDate(v, out d)) { w.Byte(0); return; }
                        w.Byte(Size);
                        if (Size == 4)
                        {
                            int minutes = (int)Math.Round(d.TimeOfDay.TotalMinutes, MidpointRounding.AwayFromZero);
                            int days = (d.Date - Base1900).Days;
                            if (minutes >= 1440) { minutes -= 1440; days++; }
                            w.UShort(days); w.UShort(minutes);
                        }
                        else
                        {
                            int days = (d.Date - Base1900).Days;
                            long ticks = (long)(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond + 0.5);
                            if (ticks >= 300L * 86400) { ticks = 0; days++; }
                            w.Int(days); w.UInt((uint)ticks);
                        }
                        return;
                    }
                case DATEN:
                    {
                        DateTime d;
                        if (v == null || !Functions.TryDate(v, out d)) { w.Byte(0); return; }
                        int days = (d.Date - DateTime.MinValue).Days;
                        w.Byte(3); w.Byte(days); w.Byte(days >> 8); w.Byte(days >> 16);
                        return;
                    }
                case GUID:
                    {
                        Guid g;
                        if (v is Guid) g = (Guid)v;
                        else if (v is byte[] && ((byte[])v).Length == 16) g = new Guid((byte[])v);
                        else if (v == null || !Guid.TryParse(Functions.Str(v), out g)) { w.Byte(0); return; }
                        w.Byte(16); w.Bytes(g.ToByteArray());
                        return;
                    }
            }
            byte[] data = null;
            if (v != null)
            {
                if (IsChar)
                {
                    string s = Functions.Str(v);
                    if (Pad && Chars > 0 && s.Length < Chars) s = s.PadRight(Chars);
                    data = Unicode ? Encoding.Unicode.GetBytes(s) : Ansi.GetBytes(s);
                }
                else
                {
                    data = v as byte[] ?? (v is Guid ? ((Guid)v).ToByteArray() : Encoding.UTF8.GetBytes(Functions.Str(v)));
                    if (Pad && Chars > 0 && data.Length < Chars) Array.Resize(ref data, Chars);
                }
            }
            if (Long)
            {
                if (data == null) { w.Byte(0); return; }
                w.Byte(16); w.Bytes(new byte[16]); w.Bytes(new byte[8]);
                w.Int(data.Length); w.Bytes(data);
            }
            else if (Plp)
            {
                if (data == null) { w.ULong(ulong.MaxValue); return; }
                w.ULong((ulong)data.Length);
                if (data.Length > 0) { w.Int(data.Length); w.Bytes(data); }
                w.Int(0);
            }
            else
            {
                if (data == null) { w.UShort(0xFFFF); return; }
                w.UShort(data.Length); w.Bytes(data);
            }
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        static long? ToLong(object v)
        {
            if (v == null) return null;
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is double || v is float) return (long)Math.Truncate(System.Convert.ToDouble(v));
            if (v is decimal) return (long)Math.Truncate((decimal)v);
            if (v is string)
            {
                object n;
                if (((string)v).Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                if (((string)v).Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                if (!Functions.TryNumber(v, out n)) throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type int.");
                return n is long ? (long)n : (long)Math.Truncate((double)n);
            }
            if (v is DateTime || v is byte[] || v is Guid) throw new SqlError(529, "Explicit conversion from data type " + v.GetType().Name + " to int is not allowed.");
            return System.Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        static double? ToDouble(object v)
        {
            if (v == null) return null;
            if (v is bool) return (bool)v ? 1 : 0;
            object n;
            if (v is string) { if (!Functions.TryNumber(v, out n)) throw new SqlError(8114, "Error converting data type nvarchar to float."); v = n; }
            return System.Convert.ToDouble(v, CultureInfo.InvariantCulture);
        }

        static decimal? ToDecimal(object v)
        {
            if (v == null) return null;
            if (v is decimal) return (decimal)v;
            double? d = ToDouble(v);
            return (decimal)d.Value;
        }
    }
}
