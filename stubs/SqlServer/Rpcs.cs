// Stands in for Microsoft SQL Server: reads the typed parameter values of an RPC request (sp_executesql).
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    static class Rpcs
    {

        /// <summary>Reads TYPE_INFO and then the value; null for NULL.</summary>
        public static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                // fixed-length types
                case 0x30: return r.ReadByte();
                case 0x32: return r.ReadByte() != 0;
                case 0x34: return r.ReadInt16();
                case 0x38: return r.ReadInt32();
                case 0x7F: return r.ReadInt64();
                case 0x3B: return r.ReadSingle();
                case 0x3E: return r.ReadDouble();
                case 0x3A: return SmallDate(r);
                case 0x3D: return Date8(r);
                case 0x3C: return Money8(r);
                case 0x7A: return r.ReadInt32() / 10000m;
                case 0x26: // INTN
                    {
                        r.ReadByte(); int n = r.ReadByte();
                        switch (n) { case 1: return r.ReadByte(); case 2: return r.ReadInt16(); case 4: return r.ReadInt32(); case 8: return r.ReadInt64(); }
                        return null;
                    }
                case 0x68: r.ReadByte(); return r.ReadByte() == 0 ? null : (object)(r.ReadByte() != 0);
                case 0x6D: { r.ReadByte(); int n = r.ReadByte(); return n == 4 ? r.ReadSingle() : n == 8 ? (object)r.ReadDouble() : null; }
                case 0x6E: { r.ReadByte(); int n = r.ReadByte(); return n == 4 ? r.ReadInt32() / 10000m : n == 8 ? (object)Money8(r) : null; }
                case 0x6F: { r.ReadByte(); int n = r.ReadByte(); return n == 4 ? SmallDate(r) : n == 8 ? (object)Date8(r) : null; }
                case 0x24: { r.ReadByte(); int n = r.ReadByte(); return n == 16 ? (object)new Guid(r.ReadBytes(16)) : null; }
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                    {
                        r.ReadByte(); r.ReadByte(); byte scale = r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        bool positive = r.ReadByte() == 1;
                        var mag = new byte[16];
                        Array.Copy(r.ReadBytes(n - 1), mag, n - 1);
                        var d = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, scale);
                        return d;
                    }
                case 0x28: // DATEN
                    {
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        var b = r.ReadBytes(3);
                        return DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                    }
                case 0x29: case 0x2A: case 0x2B: // TIMEN, DATETIME2N, DATETIMEOFFSETN
                    {
                        int scale = r.ReadByte();
                        int n = r.ReadByte();
                        if (n == 0) return null;
                        int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        var tb = new byte[8];
                        Array.Copy(r.ReadBytes(timeLen), tb, timeLen);
                        long units = BitConverter.ToInt64(tb, 0);
                        for (int i = scale; i < 7; i++) units *= 10;
                        var time = new TimeSpan(units);
                        if (type == 0x29) return time;
                        var db = r.ReadBytes(3);
                        var date = DateTime.MinValue.AddDays(db[0] | db[1] << 8 | db[2] << 16).Add(time);
                        // The offset is only added to the date, so the result is a DateTime that
                        // keeps no offset, unlike SQL Server's datetimeoffset, which stores it.
                        if (type == 0x2B) { short offset = r.ReadInt16(); return date.AddMinutes(offset); }
                        return date;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: // BIGVARCHR, BIGCHAR, NVARCHAR, NCHAR
                    {
                        int max = r.ReadUInt16();
                        // The parameter's collation bytes are skipped, so ANSI text is always
                        // decoded with ColType.Ansi, while SQL Server picks the code page from the
                        // collation sent here.
                        var coll = r.ReadBytes(5);
                        byte[] data = max == 0xFFFF ? Plp(r) : Short(r);
                        if (data == null) return null;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : ColType.Ansi.GetString(data);
                    }
                case 0xA5: case 0xAD: // BIGVARBIN, BIGBINARY
                    {
                        int max = r.ReadUInt16();
                        return max == 0xFFFF ? Plp(r) : Short(r);
                    }
                case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
                    {
                        r.ReadInt32();
                        if (type != 0x22) r.ReadBytes(5);
                        int n = r.ReadInt32();
                        if (n == -1) return null;
                        var data = r.ReadBytes(n);
                        if (type == 0x22) return data;
                        return type == 0x63 ? Encoding.Unicode.GetString(data) : ColType.Ansi.GetString(data);
                    }
            }
            // Types not listed above, such as xml, sql_variant, user-defined types and
            // table-valued parameters, end here with error 8016, though SQL Server accepts them.
            throw new SqlError(8016, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + type.ToString("X2") + " is not supported here.");
        }

        static byte[] Short(BinaryReader r)
        {
            int n = r.ReadUInt16();
            return n == 0xFFFF ? null : r.ReadBytes(n);
        }

        static byte[] Plp(BinaryReader r)
        {
            ulong total = r.ReadUInt64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = r.ReadInt32();
                if (n == 0) break;
                ms.Write(r.ReadBytes(n), 0, n);
            }
            return ms.ToArray();
        }

        static DateTime Date8(BinaryReader r)
        {
            int days = r.ReadInt32();
            uint ticks = r.ReadUInt32();
            return ColType.Base1900.AddDays(days).AddTicks((long)Math.Round(ticks * 10000000.0 / 300.0));
        }

        static DateTime SmallDate(BinaryReader r)
        {
            int days = r.ReadUInt16(), minutes = r.ReadUInt16();
            return ColType.Base1900.AddDays(days).AddMinutes(minutes);
        }

        static decimal Money8(BinaryReader r)
        {
            long hi = r.ReadInt32();
            uint lo = r.ReadUInt32();
            return ((hi << 32) | lo) / 10000m;
        }
    }
}
