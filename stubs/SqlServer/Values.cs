// Stand-in for SQL Server: TDS data types of RPC parameters and of result columns (see Program.cs).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

static class Values
{
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    /// <summary>Reads one parameter's TYPE_INFO and value; returns what SQLite binds.</summary>
    public static object ReadParameter(TokenReader r)
    {
        byte type = r.Byte();
        switch (type)
        {
            case 0x30: return (long)r.Byte();
            case 0x34: return (long)(short)r.UShort();
            case 0x38: return (long)r.Int();
            case 0x7F: return r.Long();
            case 0x32: return r.Byte() != 0 ? 1L : 0L;
            case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4));
            case 0x3E: return BitConverter.ToDouble(r.Bytes(8));
            case 0x3D: return DateTimeText(ReadDateTime(r, 8));
            case 0x26: // INTN
            case 0x68: // BITN
            case 0x6D: // FLTN
            case 0x6F: // DATETIMN
            case 0x6E: // MONEYN
            case 0x24: // GUID
            {
                r.Byte();
                int length = r.Byte();
                if (length == 0) return DBNull.Value;
                switch (type)
                {
                    case 0x26: return length == 1 ? r.Byte() : length == 2 ? (short)r.UShort() : length == 4 ? r.Int() : r.Long();
                    case 0x68: return r.Byte() != 0 ? 1L : 0L;
                    case 0x6D: return length == 4 ? BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8));
                    case 0x6F: return DateTimeText(ReadDateTime(r, length));
                    // Money arrives as a double, so amounts can lose the exact four-place decimal
                    // value that SQL Server keeps.
                    case 0x6E: return length == 4 ? r.Int() / 10000.0 : (((long)r.Int() << 32) | r.UInt()) / 10000.0;
                    default: return new Guid(r.Bytes(16)).ToString();
                }
            }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
            {
                r.Byte();
                r.Byte();
                byte scale = r.Byte();
                int length = r.Byte();
                if (length == 0) return DBNull.Value;
                bool positive = r.Byte() == 1;
                var magnitude = new System.Numerics.BigInteger(r.Bytes(length - 1), isUnsigned: true);
                var value = (decimal)magnitude / (decimal)Math.Pow(10, scale);
                // The exact decimal becomes a double here, so digits beyond about 15 significant
                // ones are lost, while SQL Server stores decimal and numeric exactly.
                return (double)(positive ? value : -value);
            }
            case 0x28: // DATEN
            {
                int length = r.Byte();
                if (length == 0) return DBNull.Value;
                var b = r.Bytes(3);
                return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16)).ToString("yyyy-MM-dd");
            }
            case 0x29: // TIMEN
            case 0x2A: // DATETIME2N
            case 0x2B: // DATETIMEOFFSETN
            {
                byte scale = r.Byte();
                int length = r.Byte();
                if (length == 0) return DBNull.Value;
                var b = r.Bytes(length);
                int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                long units = 0;
                for (int i = timeLength - 1; i >= 0; i--) units = (units << 8) | b[i];
                var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
                if (type == 0x29) return time.ToString();
                int days = b[timeLength] | (b[timeLength + 1] << 8) | (b[timeLength + 2] << 16);
                return DateTimeText(new DateTime(1, 1, 1).AddDays(days).Add(time));
            }
            case 0xA7: // BIGVARCHAR
            case 0xAF: // BIGCHAR
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA5: // BIGVARBINARY
            case 0xAD: // BIGBINARY
            {
                int max = r.UShort();
                int codePage = 0;
                if (type != 0xA5 && type != 0xAD) codePage = CodePage(r.Bytes(5));
                byte[] raw;
                if (max == 0xFFFF) raw = r.Plp();
                else
                {
                    int length = r.UShort();
                    raw = length == 0xFFFF ? null : r.Bytes(length);
                }
                if (raw == null) return DBNull.Value;
                if (type == 0xA5 || type == 0xAD) return raw;
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(raw) : Encoding.GetEncoding(codePage).GetString(raw);
            }
            case 0x23: // TEXT
            case 0x63: // NTEXT
            case 0x22: // IMAGE
            {
                r.Int();
                int codePage = type == 0x22 ? 0 : CodePage(r.Bytes(5));
                int length = r.Int();
                if (length == -1) return DBNull.Value;
                var raw = r.Bytes(length);
                if (type == 0x22) return raw;
                return type == 0x63 ? Encoding.Unicode.GetString(raw) : Encoding.GetEncoding(codePage).GetString(raw);
            }
            default:
                // Types not listed here, such as xml, sql_variant, user-defined or table-valued
                // parameters, throw, while SQL Server accepts them.
                throw new NotSupportedException($"parameter type 0x{type:X2} is not supported by this stand-in");
        }
    }

    /// <summary>The ANSI code page of a collation's locale id.</summary>
    static int CodePage(byte[] collation)
    {
        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
        try { return CultureInfo.GetCultureInfo(lcid).TextInfo.ANSICodePage; }
        catch (CultureNotFoundException) { return 1252; }
    }

    static DateTime ReadDateTime(TokenReader r, int length)
    {
        if (length == 4) return Epoch.AddDays(r.UShort()).AddMinutes(r.UShort());
        int days = r.Int();
        uint ticks = r.UInt();
        return Epoch.AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0));
    }

    public static string DateTimeText(DateTime value) => value.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static bool TryParseDateTime(object value, out DateTime result)
    {
        result = default;
        return value is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
    }
}

enum ColumnKind { Int, BigInt, Bit, Float, DateTime, Binary, Text }

/// <summary>A result column: SQL Server's type for the declared SQLite type, or for the values.</summary>
class Column
{
    public string Name;
    public ColumnKind Kind;

    public static ColumnKind FromDeclared(string declared, IEnumerable<object> values)
    {
        // SQLite has no declared type for an expression: for one it names its value's storage
        // class, BLOB when there is no row.
        string d = declared == "BLOB" ? "" : (declared ?? "").ToLowerInvariant();
        if (d.Contains("bit")) return ColumnKind.Bit;
        if (d.Contains("date") || d.Contains("time")) return ColumnKind.DateTime;
        // Decimal, numeric and money columns are described as float, where SQL Server sends them
        // with their own types.
        if (d.Contains("float") || d.Contains("real") || d.Contains("double") || d.Contains("decimal") || d.Contains("numeric") || d.Contains("money"))
            return ColumnKind.Float;
        if (d.Contains("binary") || d.Contains("image") || d.Contains("blob")) return ColumnKind.Binary;
        if (d.Contains("char") || d.Contains("text") || d.Contains("clob")) return ColumnKind.Text;
        if (d.Contains("int"))
            return values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue)) || d.Contains("bigint") ? ColumnKind.BigInt : ColumnKind.Int;
        // An expression: the type of its values.
        var first = values.FirstOrDefault(v => v != null && v != DBNull.Value);
        return first switch
        {
            long => values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue)) ? ColumnKind.BigInt : ColumnKind.Int,
            double => ColumnKind.Float,
            byte[] => ColumnKind.Binary,
            _ => ColumnKind.Text
        };
    }

    public void WriteMetadata(TokenWriter w)
    {
        w.Int(0);
        // Every column is reported as nullable whatever its declaration, where SQL Server reports
        // each column's real nullability.
        w.UShort(0x0001 | 0x0008); // nullable, updatable unknown
        switch (Kind)
        {
            case ColumnKind.Int: w.Byte(0x26); w.Byte(4); break;
            case ColumnKind.BigInt: w.Byte(0x26); w.Byte(8); break;
            case ColumnKind.Bit: w.Byte(0x68); w.Byte(1); break;
            case ColumnKind.Float: w.Byte(0x6D); w.Byte(8); break;
            case ColumnKind.DateTime: w.Byte(0x6F); w.Byte(8); break;
            // Binary and text columns are always described as varbinary(max) and nvarchar(max),
            // whatever length the table declares, where SQL Server reports the declared type and
            // length.
            case ColumnKind.Binary: w.Byte(0xA5); w.UShort(0xFFFF); break;
            default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Server.Collation); break;
        }
        w.BVarChar(Name);
    }

    public void WriteValue(TokenWriter w, object value)
    {
        if (value is DBNull) value = null;
        switch (Kind)
        {
            case ColumnKind.Int:
            case ColumnKind.BigInt:
                long? number = value switch { null => null, long l => l, double d => (long)d, string s when long.TryParse(s, out var p) => p, _ => null };
                if (number == null) { w.Byte(0); break; }
                if (Kind == ColumnKind.Int) { w.Byte(4); w.Int((int)number.Value); }
                else { w.Byte(8); w.Long(number.Value); }
                break;
            case ColumnKind.Bit:
                bool? bit = value switch
                {
                    null => null,
                    long l => l != 0,
                    double d => d != 0,
                    string s when bool.TryParse(s, out var b) => b,
                    string s when long.TryParse(s, out var n) => n != 0,
                    _ => null
                };
                if (bit == null) { w.Byte(0); break; }
                w.Byte(1);
                w.Byte(bit.Value ? (byte)1 : (byte)0);
                break;
            case ColumnKind.Float:
                double? real = value switch
                {
                    null => null,
                    long l => l,
                    double d => d,
                    string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var p) => p,
                    _ => null
                };
                if (real == null) { w.Byte(0); break; }
                w.Byte(8);
                w.Bytes(BitConverter.GetBytes(real.Value));
                break;
            case ColumnKind.DateTime:
                if (!Values.TryParseDateTime(value, out var date)) { w.Byte(0); break; }
                var since = date - new DateTime(1900, 1, 1);
                w.Byte(8);
                w.Int((int)Math.Floor(since.TotalDays));
                w.Int((int)Math.Round((since - TimeSpan.FromDays(Math.Floor(since.TotalDays))).TotalMilliseconds * 0.3));
                break;
            case ColumnKind.Binary:
                w.Plp(value switch { null => null, byte[] b => b, _ => Encoding.UTF8.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture)) });
                break;
            default:
                w.Plp(value == null ? null : Encoding.Unicode.GetBytes(Text(value)));
                break;
        }
    }

    static string Text(object value) => value switch
    {
        byte[] b => Encoding.UTF8.GetString(b),
        double d => d.ToString(CultureInfo.InvariantCulture),
        _ => Convert.ToString(value, CultureInfo.InvariantCulture)
    };
}
