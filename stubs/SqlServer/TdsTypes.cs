// SQL Server stand-in (TDS listener over PostgreSQL): the type mapping. PostgreSQL values (as
// Npgsql reads them) go out in the TDS types SQL Server would send; RPC parameter values come in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    enum TdsKind { TinyInt, SmallInt, Int, BigInt, Bit, Real, Float, Decimal, DateTime, Guid, NVarChar, VarBinary }

    sealed class TdsColumn
    {
        public string Name;
        public TdsKind Kind;
        public byte Scale;
        public int MaxChars; // nvarchar(n) for varchar(n)/char(n) up to 4000; 0 for nvarchar(max)

        // Latin1_General_CI_AS: case-insensitive, as the program expects of the server.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        /// <summary>int/bigint/smallint -> int types, boolean -> bit, numeric -> decimal(38,s),
        /// real/double -> real/float, timestamp/date -> datetime, uuid -> uniqueidentifier,
        /// bytea -> varbinary(max), everything else -> nvarchar(max) of its text.</summary>
        public static TdsColumn For(string name, Type type, int scale, string pgType = "")
        {
            var m = System.Text.RegularExpressions.Regex.Match(pgType, @"^character(?: varying)?\((\d+)\)$");
            int chars = m.Success && int.Parse(m.Groups[1].Value) <= 4000 ? int.Parse(m.Groups[1].Value) : 0;
            TdsKind k =
                type == typeof(byte) ? TdsKind.TinyInt :
                type == typeof(short) ? TdsKind.SmallInt :
                type == typeof(int) ? TdsKind.Int :
                type == typeof(long) ? TdsKind.BigInt :
                type == typeof(bool) ? TdsKind.Bit :
                type == typeof(float) ? TdsKind.Real :
                type == typeof(double) ? TdsKind.Float :
                type == typeof(decimal) ? TdsKind.Decimal :
                type == typeof(DateTime) || type == typeof(DateTimeOffset) ? TdsKind.DateTime :
                type == typeof(Guid) ? TdsKind.Guid :
                type == typeof(byte[]) ? TdsKind.VarBinary : TdsKind.NVarChar;
            // The scale is clamped to 0 through 28, the range of a .NET decimal, while SQL Server
            // allows a decimal scale of up to 38.
            return new TdsColumn { Name = name, Kind = k, Scale = (byte)Math.Min(Math.Max(scale, 0), 28), MaxChars = k == TdsKind.NVarChar ? chars : 0 };
        }

        public static int ScaleOf(decimal d) => (decimal.GetBits(d)[3] >> 16) & 0xFF;

        public void WriteTypeInfo(TdsWriter w)
        {
            switch (Kind)
            {
                case TdsKind.TinyInt: w.Byte(0x26); w.Byte(1); break;
                case TdsKind.SmallInt: w.Byte(0x26); w.Byte(2); break;
                case TdsKind.Int: w.Byte(0x26); w.Byte(4); break;
                case TdsKind.BigInt: w.Byte(0x26); w.Byte(8); break;
                case TdsKind.Bit: w.Byte(0x68); w.Byte(1); break;
                case TdsKind.Real: w.Byte(0x6D); w.Byte(4); break;
                case TdsKind.Float: w.Byte(0x6D); w.Byte(8); break;
                // Every decimal column is described with precision 38 here, whatever the
                // PostgreSQL numeric was declared with, whereas SQL Server sends each column's
                // declared precision and scale.
                case TdsKind.Decimal: w.Byte(0x6C); w.Byte(17); w.Byte(38); w.Byte(Scale); break;
                case TdsKind.DateTime: w.Byte(0x6F); w.Byte(8); break;
                case TdsKind.Guid: w.Byte(0x24); w.Byte(16); break;
                case TdsKind.VarBinary: w.Byte(0xA5); w.UShort(0xFFFF); break;
                // The same collation is sent for every character column here, while SQL Server
                // sends the collation of each column.
                default: w.Byte(0xE7); w.UShort(MaxChars > 0 ? MaxChars * 2 : 0xFFFF); w.Bytes(Collation); break;
            }
        }

        /// <summary>One COLMETADATA entry: user type, flags (nullable), type info, name.</summary>
        public void WriteMetadata(TdsWriter w)
        {
            // Every column gets these flags, so all are reported as nullable, whereas SQL Server
            // sets the nullable flag from each column's definition.
            w.Int(0); w.UShort(0x0001 | 0x0008);
            WriteTypeInfo(w);
            w.BVarChar(Name);
        }

        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            if (Kind == TdsKind.NVarChar && MaxChars > 0)
            {
                if (isNull) { w.UShort(0xFFFF); return; }
                byte[] s = Encoding.Unicode.GetBytes(Text(v));
                w.UShort(s.Length); w.Bytes(s);
                return;
            }
            if (Kind == TdsKind.NVarChar || Kind == TdsKind.VarBinary)
            {
                if (isNull) { w.Long(-1); return; }
                byte[] b = Kind == TdsKind.VarBinary ? (byte[])v : Encoding.Unicode.GetBytes(Text(v));
                w.Long(b.Length);
                if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
                w.Int(0);
                return;
            }
            if (isNull) { w.Byte(0); return; }
            switch (Kind)
            {
                case TdsKind.TinyInt: w.Byte(1); w.Byte(Convert.ToByte(v)); break;
                case TdsKind.SmallInt: w.Byte(2); w.UShort(Convert.ToInt16(v)); break;
                case TdsKind.Int: w.Byte(4); w.Int(Convert.ToInt32(v)); break;
                case TdsKind.BigInt: w.Byte(8); w.Long(Convert.ToInt64(v)); break;
                case TdsKind.Bit: w.Byte(1); w.Byte((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
                case TdsKind.Real: w.Byte(4); w.Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); break;
                case TdsKind.Float: w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                case TdsKind.Guid: w.Byte(16); w.Bytes(((Guid)v).ToByteArray()); break;
                case TdsKind.DateTime: WriteDateTime(w, v); break;
                case TdsKind.Decimal: WriteDecimal(w, Convert.ToDecimal(v)); break;
            }
        }

        static string Text(object v) => v switch
        {
            string s => s,
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => v.ToString()
        };

        void WriteDecimal(TdsWriter w, decimal d)
        {
            int[] bits = decimal.GetBits(d);
            var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            int diff = Scale - ScaleOf(d);
            mant = diff >= 0 ? mant * BigInteger.Pow(10, diff) : BigInteger.Divide(mant, BigInteger.Pow(10, -diff));
            byte[] b = mant.ToByteArray(isUnsigned: true, isBigEndian: false);
            w.Byte(17); w.Byte((byte)(d < 0 ? 0 : 1));
            var m = new byte[16];
            Array.Copy(b, m, Math.Min(16, b.Length));
            w.Bytes(m);
        }

        static void WriteDateTime(TdsWriter w, object v)
        {
            DateTime t = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
            if (t.Kind == DateTimeKind.Utc) t = t.ToLocalTime();
            if (t.Year < 1753) t = new DateTime(1753, 1, 1);
            int days = (int)(t.Date - Epoch).TotalDays;
            long ticks = (long)Math.Round(t.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0));
            if (ticks >= 300L * 86400) { days++; ticks -= 300L * 86400; }
            w.Byte(8); w.Int(days); w.Int((int)ticks);
        }

        /// <summary>Reads one RPC parameter's TYPE_INFO and value; returns its value as .NET object
        /// (DBNull for NULL).</summary>
        public static object ReadParamValue(TdsReader r)
        {
            byte type = r.Byte();
            switch (type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: return r.Byte();
                case 0x32: return r.Byte() != 0;
                case 0x34: return (short)r.UShort();
                case 0x38: return r.Int();
                case 0x7F: return r.Long();
                case 0x3B: return BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                case 0x3C: return Money(r, 8);
                case 0x7A: return Money(r, 4);
                case 0x3D: return DateTimeValue(r, 8);
                case 0x3A: return DateTimeValue(r, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    r.Byte();
                    int len = r.Byte();
                    if (len == 0) return DBNull.Value;
                    switch (type)
                    {
                        case 0x26: return len == 1 ? r.Byte() : len == 2 ? (short)r.UShort() : len == 4 ? r.Int() : (object)r.Long();
                        case 0x68: return r.Byte() != 0;
                        case 0x6D: return len == 4 ? BitConverter.ToSingle(r.Bytes(4), 0) : (object)BitConverter.ToDouble(r.Bytes(8), 0);
                        case 0x6E: return Money(r, len);
                        case 0x6F: return DateTimeValue(r, len);
                        default: return new Guid(r.Bytes(16));
                    }
                }
                case 0x6A: case 0x6C:
                {
                    r.Byte(); r.Byte(); int scale = r.Byte();
                    int len = r.Byte();
                    if (len == 0) return DBNull.Value;
                    bool positive = r.Byte() == 1;
                    var mant = new BigInteger(r.Bytes(len - 1), isUnsigned: true, isBigEndian: false);
                    // The conversion to .NET decimal throws OverflowException when the mantissa
                    // exceeds 96 bits, so wide decimal(38) parameters that SQL Server accepts fail
                    // here.
                    decimal d = (decimal)mant / (decimal)BigInteger.Pow(10, scale);
                    return positive ? d : -d;
                }
                case 0x28:
                {
                    int len = r.Byte();
                    return len == 0 ? DBNull.Value : (object)Date3(r);
                }
                case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = r.Byte();
                    int len = r.Byte();
                    if (len == 0) return DBNull.Value;
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    byte[] tb = r.Bytes(timeLen);
                    long units = 0;
                    for (int i = timeLen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                    var time = new TimeSpan(units * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) return time;
                    DateTime dt = Date3(r) + time;
                    if (type == 0x2B) { short offset = (short)r.UShort(); return new DateTimeOffset(dt.AddMinutes(offset), TimeSpan.FromMinutes(offset)); }
                    return dt;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = r.UShort();
                    bool chars = type != 0xA5 && type != 0xAD;
                    if (chars) r.Bytes(5);
                    byte[] b;
                    if (max == 0xFFFF) b = r.Plp();
                    else { int len = r.UShort(); b = len == 0xFFFF ? null : r.Bytes(len); }
                    if (b == null) return DBNull.Value;
                    if (!chars) return b;
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
                case 0x63: case 0x23: case 0x22:
                {
                    r.Int();
                    if (type != 0x22) r.Bytes(5);
                    int len = r.Int();
                    if (len == -1) return DBNull.Value;
                    byte[] b = r.Bytes(len);
                    return type == 0x22 ? b : type == 0x63 ? Encoding.Unicode.GetString(b) : (object)Encoding.Latin1.GetString(b);
                }
                case 0xF1:
                {
                    if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.Chars(r.UShort()); }
                    byte[] b = r.Plp();
                    return b == null ? DBNull.Value : (object)Encoding.Unicode.GetString(b).TrimStart((char)0xFEFF);
                }
                default:
                    // Any other type code, such as sql_variant or a table-valued parameter, ends
                    // the read with NotSupportedException, whereas SQL Server accepts those
                    // parameter types.
                    throw new NotSupportedException("RPC parameter type 0x" + type.ToString("X2") + " is not handled by the stand-in");
            }
        }

        static decimal Money(TdsReader r, int len)
        {
            long v = len == 4 ? r.Int() : ((long)r.Int() << 32) | r.UInt();
            return v / 10000m;
        }

        static DateTime DateTimeValue(TdsReader r, int len)
        {
            if (len == 4) { int d = r.UShort(); int m = r.UShort(); return Epoch.AddDays(d).AddMinutes(m); }
            int days = r.Int(); uint ticks = r.UInt();
            return Epoch.AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0) / TimeSpan.TicksPerMillisecond) * TimeSpan.TicksPerMillisecond);
        }

        static DateTime Date3(TdsReader r)
        {
            byte[] b = r.Bytes(3);
            return DateTime.MinValue.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
        }
    }
}
