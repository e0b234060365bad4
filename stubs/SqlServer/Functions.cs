// Stand-in for SQL Server: the T-SQL functions SQLite lacks (registered on each connection as tsql_*), and the
// typing of result columns from the declared column types and the data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Supplies T-SQL functions that SQLite lacks, registered on a connection by Register, and
    /// infers result column types in Typing. Guard stores any thrown SqlError in LastError for the
    /// current thread before rethrowing it. Convert, Add and the date helpers apply SQL Server's
    /// rules to values stored as SQLite integers, reals, text and blobs.
    /// </summary>
    public static class Functions
    {
        [ThreadStatic] public static SqlError LastError;
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        static bool Null(object v) => v == null || v is DBNull;

        static object Guard(Func<object> f)
        {
            try { return f(); }
            catch (SqlError e) { LastError = e; throw; }
        }

        public static void Register(SqliteConnection c)
        {
            c.CreateFunction("tsql_add", (object a, object b) => Guard(() => Add(a, b)), true);
            c.CreateFunction("tsql_convert", (object[] a) => Guard(() => Convert(a, false)), true);
            c.CreateFunction("tsql_try_convert", (object[] a) => Guard(() => Convert(a, true)), true);
            c.CreateFunction("tsql_datediff", (string u, object a, object b) => Guard(() => Null(a) || Null(b) ? DBNull.Value : (object)DateDiff(u, Values.ToDateTime(a), Values.ToDateTime(b))), true);
            c.CreateFunction("tsql_dateadd", (string u, object n, object d) => Guard(() => Null(n) || Null(d) ? DBNull.Value : (object)Values.FormatDate(DateAdd(u, System.Convert.ToDouble(n, Inv), Values.ToDateTime(d)))), true);
            c.CreateFunction("tsql_datepart", (string u, object d) => Guard(() => Null(d) ? DBNull.Value : (object)DatePart(u, Values.ToDateTime(d))), true);
            c.CreateFunction("tsql_datename", (string u, object d) => Guard(() => Null(d) ? DBNull.Value : (object)DateName(u, Values.ToDateTime(d))), true);
            c.CreateFunction("tsql_year", (object d) => Guard(() => Null(d) ? DBNull.Value : (object)(long)Values.ToDateTime(d).Year), true);
            c.CreateFunction("tsql_month", (object d) => Guard(() => Null(d) ? DBNull.Value : (object)(long)Values.ToDateTime(d).Month), true);
            c.CreateFunction("tsql_day", (object d) => Guard(() => Null(d) ? DBNull.Value : (object)(long)Values.ToDateTime(d).Day), true);
            c.CreateFunction("tsql_eomonth", (object d) => Guard(() => { if (Null(d)) return DBNull.Value; var x = Values.ToDateTime(d); return Values.FormatDate(new DateTime(x.Year, x.Month, DateTime.DaysInMonth(x.Year, x.Month))); }), true);
            c.CreateFunction("tsql_isdate", (object d) => Null(d) ? 0L : Values.TryParseDate(Values.ToText(d), 0, out _) ? 1L : 0L, true);
            c.CreateFunction("tsql_len", (object s) => Null(s) ? DBNull.Value : (object)(long)Values.ToText(s).TrimEnd(' ').Length, true);
            c.CreateFunction("tsql_left", (object s, object n) => Null(s) || Null(n) ? DBNull.Value : (object)Left(Values.ToText(s), System.Convert.ToInt32(n, Inv)), true);
            c.CreateFunction("tsql_right", (object s, object n) => Null(s) || Null(n) ? DBNull.Value : (object)Right(Values.ToText(s), System.Convert.ToInt32(n, Inv)), true);
            c.CreateFunction("tsql_reverse", (object s) => Null(s) ? DBNull.Value : (object)new string(Values.ToText(s).Reverse().ToArray()), true);
            c.CreateFunction("tsql_charindex", (object[] a) => CharIndex(a), true);
            // PATINDEX always raises error 50000 here, whereas SQL Server returns the position of
            // a LIKE pattern in the string.
            c.CreateFunction("tsql_patindex", (object p, object s) => Guard(() => throw new SqlError(50000, 16, "PATINDEX is not supported by the SQL Server stand-in.")), true);
            // FORMAT always raises error 50000 here, whereas SQL Server formats the value with a
            // .NET format string and culture.
            c.CreateFunction("tsql_format", (object[] a) => Guard(() => throw new SqlError(50000, 16, "FORMAT is not supported by the SQL Server stand-in.")), true);
            c.CreateFunction("tsql_space", (object n) => Null(n) ? DBNull.Value : (object)new string(' ', Math.Max(0, System.Convert.ToInt32(n, Inv))), true);
            c.CreateFunction("tsql_replicate", (object s, object n) => Null(s) || Null(n) ? DBNull.Value : (object)string.Concat(Enumerable.Repeat(Values.ToText(s), Math.Max(0, System.Convert.ToInt32(n, Inv)))), true);
            c.CreateFunction("tsql_isnumeric", (object s) => Null(s) ? 0L : s is long || s is double ? 1L : double.TryParse(Values.ToText(s).Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _) ? 1L : 0L, true);
            c.CreateFunction("tsql_floor", (object v) => Guard(() => Null(v) ? DBNull.Value : v is long ? v : (object)Math.Floor(ToDouble(v))), true);
            c.CreateFunction("tsql_ceiling", (object v) => Guard(() => Null(v) ? DBNull.Value : v is long ? v : (object)Math.Ceiling(ToDouble(v))), true);
            c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            c.CreateFunction("tsql_str", (object[] a) => Guard(() => Str(a)), true);
        }

        static double ToDouble(object v)
        {
            if (v is long l) return l;
            if (v is double d) return d;
            string s = Values.ToText(v).Trim();
            if (double.TryParse(s, NumberStyles.Float, Inv, out double r)) return r;
            throw new SqlError(8114, 16, "Error converting data type varchar to float.");
        }

        static object ToNumberLike(string s, object other, string typeName)
        {
            string t = s.Trim();
            if (other is long && long.TryParse(t, NumberStyles.Integer, Inv, out long l)) return l;
            if (double.TryParse(t, NumberStyles.Float, Inv, out double d) && !(other is long)) return d;
            throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + s + "' to data type " + typeName + ".");
        }

        // SQL Server's +: strings join; a number and a string add (the string is converted); a date and a number add days.
        public static object Add(object a, object b)
        {
            if (Null(a) || Null(b)) return DBNull.Value;
            bool an = a is long || a is double, bn = b is long || b is double;
            if (an && bn)
            {
                if (a is long x && b is long y) return x + y;
                return ToDouble(a) + ToDouble(b);
            }
            if (a is string sa && b is string sb) return sa + sb;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            if (an && b is string s2)
            {
                if (Values.LooksLikeStoredDateTime(s2)) return Values.FormatDate(Values.ToDateTime(s2).AddDays(ToDouble(a)));
                object n = ToNumberLike(s2, a, a is long ? "int" : "float");
                return Add(a, n);
            }
            if (bn && a is string s1)
            {
                if (Values.LooksLikeStoredDateTime(s1)) return Values.FormatDate(Values.ToDateTime(s1).AddDays(ToDouble(b)));
                object n = ToNumberLike(s1, b, b is long ? "int" : "float");
                return Add(n, b);
            }
            return Values.ToText(a) + Values.ToText(b);
        }

        static int ParseLength(string type, out string baseType, out int scale)
        {
            baseType = type; scale = -1;
            int p = type.IndexOf('(');
            if (p < 0) return -1;
            baseType = type.Substring(0, p);
            string inner = type.Substring(p + 1).TrimEnd(')');
            var parts = inner.Split(',');
            if (parts.Length > 1 && int.TryParse(parts[1], out int s)) scale = s;
            if (parts[0].Equals("max", StringComparison.OrdinalIgnoreCase)) return int.MaxValue;
            return int.TryParse(parts[0], out int n) ? n : -1;
        }

        public static object Convert(object[] a, bool tryOnly)
        {
            try { return ConvertCore(a); }
            catch (SqlError) when (tryOnly) { return DBNull.Value; }
        }

        static object ConvertCore(object[] a)
        {
            string type = (a[0] as string ?? "").ToLowerInvariant();
            object v = a.Length > 1 ? a[1] : null;
            int style = a.Length > 2 && !Null(a[2]) ? System.Convert.ToInt32(a[2], Inv) : -1;
            if (Null(v)) return DBNull.Value;
            int len = ParseLength(type, out string bt, out int scale);
            switch (bt)
            {
                case "date":
                    return Values.FormatDate(ParseDate(v, style).Date);
                case "datetime":
                case "smalldatetime":
                case "datetime2":
                case "datetimeoffset":
                    return Values.FormatDate(ParseDate(v, style));
                case "varchar":
                case "nvarchar":
                case "char":
                case "nchar":
                case "text":
                case "ntext":
                case "sysname":
                    {
                        string s;
                        if (v is string vs && (Values.LooksLikeStoredDateTime(vs) || (style >= 0 && Values.LooksLikeStoredDate(vs))))
                            s = FormatStyle(Values.ToDateTime(vs), style < 0 ? 0 : style);
                        else s = Values.ToText(v);
                        if (len < 0) len = 30;
                        if (s.Length > len) s = s.Substring(0, len);
                        if ((bt == "char" || bt == "nchar") && s.Length < len && len != int.MaxValue) s = s.PadRight(len);
                        return s;
                    }
                // There is no range check, so a value too large for int, smallint or tinyint comes
                // back as a 64-bit integer, where SQL Server raises an arithmetic overflow error.
                case "int":
                case "bigint":
                case "smallint":
                case "tinyint":
                    {
                        if (v is long) return v;
                        if (v is double d) return (long)Math.Truncate(d);
                        string s = Values.ToText(v).Trim();
                        if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l;
                        throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + Values.ToText(v) + "' to data type " + bt + ".");
                    }
                // Scale is applied by rounding, but precision is never checked, so a value that
                // SQL Server would reject with an arithmetic overflow still comes back as a
                // double.
                case "decimal":
                case "numeric":
                case "money":
                case "smallmoney":
                    {
                        double d = ToDouble(v);
                        if (bt == "money" || bt == "smallmoney") scale = 4;
                        if (scale < 0) scale = 0;
                        return Math.Round(d, scale, MidpointRounding.AwayFromZero);
                    }
                case "float":
                case "real":
                    return ToDouble(v);
                case "bit":
                    return Values.ToBool(v) ? 1L : 0L;
                // The text is returned unchecked, where SQL Server raises a conversion error for a
                // string that is not in GUID form.
                case "uniqueidentifier":
                    return Values.ToText(v);
                case "varbinary":
                case "binary":
                case "image":
                    return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(Values.ToText(v));
            }
            throw new SqlError(243, 16, "Type " + bt + " is not a defined system type.");
        }

        static DateTime ParseDate(object v, int style)
        {
            if (v is long || v is double) return Values.ToDateTime(v);
            string s = Values.ToText(v);
            if (s.Trim() == "") return new DateTime(1900, 1, 1);   // '' converts to 1900-01-01, as on SQL Server
            if (Values.TryParseDate(s, style, out DateTime d)) return d;
            throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
        }

        public static string FormatStyle(DateTime d, int style)
        {
            string f;
            switch (style)
            {
                case 1: f = "MM/dd/yy"; break;
                case 101: f = "MM/dd/yyyy"; break;
                case 2: f = "yy.MM.dd"; break;
                case 102: f = "yyyy.MM.dd"; break;
                case 3: f = "dd/MM/yy"; break;
                case 103: f = "dd/MM/yyyy"; break;
                case 4: f = "dd.MM.yy"; break;
                case 104: f = "dd.MM.yyyy"; break;
                case 5: f = "dd-MM-yy"; break;
                case 105: f = "dd-MM-yyyy"; break;
                case 6: f = "dd MMM yy"; break;
                case 106: f = "dd MMM yyyy"; break;
                case 7: f = "MMM dd, yy"; break;
                case 107: f = "MMM dd, yyyy"; break;
                case 8: case 108: case 24: f = "HH:mm:ss"; break;
                case 10: f = "MM-dd-yy"; break;
                case 110: f = "MM-dd-yyyy"; break;
                case 11: f = "yy/MM/dd"; break;
                case 111: f = "yyyy/MM/dd"; break;
                case 12: f = "yyMMdd"; break;
                case 112: f = "yyyyMMdd"; break;
                case 23: f = "yyyy-MM-dd"; break;
                case 20: case 120: f = "yyyy-MM-dd HH:mm:ss"; break;
                case 21: case 121: case 25: f = "yyyy-MM-dd HH:mm:ss.fff"; break;
                case 126: f = "yyyy-MM-ddTHH:mm:ss.fff"; break;
                case 13: case 113: f = "dd MMM yyyy HH:mm:ss:fff"; break;
                case 14: case 114: f = "HH:mm:ss:fff"; break;
                case 0: case 100:
                    return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + d.ToString("h:mm", Inv).PadLeft(5) + d.ToString("tt", Inv);
                case 9: case 109:
                    return d.ToString("MMM", Inv) + " " + d.Day.ToString(Inv).PadLeft(2) + " " + d.Year + " " + d.ToString("h:mm:ss:fff", Inv).PadLeft(12) + d.ToString("tt", Inv);
                default: throw new SqlError(281, 16, style + " is not a valid style number when converting from datetime to a character string.");
            }
            return d.ToString(f, Inv);
        }

        static string Unit(string u)
        {
            switch ((u ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new SqlError(155, 15, "'" + u + "' is not a recognized datepart option.");
        }

        /// <summary>
        /// Results are 64-bit with no overflow check, whereas SQL Server's DATEDIFF returns int and
        /// raises an error when the difference does not fit, as milliseconds across several decades
        /// would.
        /// </summary>
        static long DateDiff(string u, DateTime a, DateTime b)
        {
            switch (Unit(u))
            {
                case "year": return b.Year - a.Year;
                case "quarter": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "day": case "dayofyear": case "weekday": return (long)(b.Date - a.Date).TotalDays;
                case "week": return (long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7;
                case "hour": return (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": return (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": return (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                default: return (long)(b - a).TotalMilliseconds;
            }
        }

        static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;

        static DateTime DateAdd(string u, double n, DateTime d)
        {
            int k = (int)Math.Truncate(n);
            switch (Unit(u))
            {
                case "year": return d.AddYears(k);
                case "quarter": return d.AddMonths(3 * k);
                case "month": return d.AddMonths(k);
                case "week": return d.AddDays(7 * k);
                case "hour": return d.AddHours(k);
                case "minute": return d.AddMinutes(k);
                case "second": return d.AddSeconds(k);
                case "millisecond": return d.AddMilliseconds(k);
                default: return d.AddDays(k);
            }
        }

        static long DatePart(string u, DateTime d)
        {
            switch (Unit(u))
            {
                case "year": return d.Year;
                case "quarter": return (d.Month - 1) / 3 + 1;
                case "month": return d.Month;
                case "dayofyear": return d.DayOfYear;
                case "day": return d.Day;
                // Week and weekday always treat Sunday as the first day, so weekday gives
                // Sunday=1, whereas SQL Server follows the session's SET DATEFIRST.
                case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                case "weekday": return (int)d.DayOfWeek + 1;
                case "hour": return d.Hour;
                case "minute": return d.Minute;
                case "second": return d.Second;
                default: return d.Millisecond;
            }
        }

        static string DateName(string u, DateTime d)
        {
            switch (Unit(u))
            {
                // Month and weekday names are always English, from the invariant culture, whereas
                // SQL Server follows the session's SET LANGUAGE.
                case "month": return d.ToString("MMMM", Inv);
                case "weekday": return d.ToString("dddd", Inv);
                default: return DatePart(u, d).ToString(Inv);
            }
        }

        static string Left(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s.Substring(0, n);
        static string Right(string s, int n) => n <= 0 ? "" : n >= s.Length ? s : s.Substring(s.Length - n);

        static object CharIndex(object[] a)
        {
            if (a.Length < 2 || Null(a[0]) || Null(a[1])) return DBNull.Value;
            string find = Values.ToText(a[0]), s = Values.ToText(a[1]);
            int start = a.Length > 2 && !Null(a[2]) ? Math.Max(1, System.Convert.ToInt32(a[2], Inv)) : 1;
            if (start > s.Length) return 0L;
            return (long)(s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static object Str(object[] a)
        {
            if (Null(a[0])) return DBNull.Value;
            double v = ToDouble(a[0]);
            int len = a.Length > 1 ? System.Convert.ToInt32(a[1], Inv) : 10;
            int dec = a.Length > 2 ? System.Convert.ToInt32(a[2], Inv) : 0;
            string s = v.ToString("F" + dec, Inv);
            return s.Length > len ? new string('*', len) : s.PadLeft(len);
        }
    }

    public static class Typing
    {
        public static string[] DeclTypes(SqliteDataReader r)
        {
            var d = new string[r.FieldCount];
            for (int i = 0; i < d.Length; i++)
            {
                try { d[i] = r.GetDataTypeName(i); } catch { d[i] = null; }
                string u = (d[i] ?? "").ToUpperInvariant();
                if (u == "INTEGER" || u == "REAL" || u == "TEXT" || u == "BLOB" || u == "") d[i] = null;
            }
            return d;
        }

        /// <summary>
        /// Types come from the declared column type and the returned values, so nvarchar is marked
        /// max only when some value exceeds 4000 characters and int widens to bigint when a value
        /// doesn't fit, whereas SQL Server reports the declared type whatever the data holds.
        /// </summary>
        public static List<ColumnInfo> Columns(SqliteDataReader r, List<object[]> rows, string[] decl)
        {
            var cols = new List<ColumnInfo>();
            for (int i = 0; i < r.FieldCount; i++)
            {
                var vals = rows.Select(x => x[i]).Where(v => v != null && !(v is DBNull)).ToList();
                var c = new ColumnInfo { Name = r.GetName(i) };
                c.Kind = FromDecl(decl[i], vals, c) ?? FromData(vals, c);
                if (c.Kind == "nvarchar") c.Max = vals.Any(v => Values.ToText(v).Length > 4000);
                if (c.Kind == "varbinary") c.Max = vals.Any(v => v is byte[] b && b.Length > 8000);
                if (c.Kind == "int" && vals.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) c.Kind = "bigint";
                cols.Add(c);
            }
            return cols;
        }

        static int Places(object v)
        {
            if (!(v is double d)) return 0;
            string s = d.ToString("0.##########", CultureInfo.InvariantCulture);
            int p = s.IndexOf('.');
            return p < 0 ? 0 : s.Length - p - 1;
        }

        static string FromDecl(string decl, List<object> vals, ColumnInfo c)
        {
            if (decl == null) return null;
            string d = decl.ToLowerInvariant();
            bool allNum = vals.All(v => v is long || v is double), allLong = vals.All(v => v is long);
            if (d.Contains("bigint")) return allLong ? "bigint" : null;
            if (d.Contains("int")) return allLong ? "int" : null;
            if (d == "bit" || d == "boolean") return allLong ? "bit" : null;
            if (d.Contains("dec") || d.Contains("numeric") || d.Contains("money"))
            {
                if (!allNum) return null;
                c.Scale = Math.Max(d.Contains("money") ? 4 : 2, vals.Count == 0 ? 0 : vals.Max(Places));
                return "decimal";
            }
            if (d.Contains("float") || d.Contains("real") || d.Contains("double")) return allNum ? "float" : null;
            if (d.Contains("date") || d.Contains("time")) return vals.All(v => v is string s && Values.TryParseDate(s, 0, out _)) ? "datetime" : null;
            if (d.Contains("char") || d.Contains("text") || d.Contains("clob") || d == "sysname" || d == "uniqueidentifier") return "nvarchar";
            if (d.Contains("binary") || d.Contains("image") || d.Contains("blob")) return vals.All(v => v is byte[]) ? "varbinary" : null;
            return null;
        }

        static string FromData(List<object> vals, ColumnInfo c)
        {
            if (vals.Count == 0) return "nvarchar";
            if (vals.All(v => v is long)) return "int";
            if (vals.All(v => v is long || v is double)) return "float";
            if (vals.All(v => v is byte[])) return "varbinary";
            if (vals.All(v => v is string s && Values.LooksLikeStoredDateTime(s))) return "datetime";
            return "nvarchar";
        }
    }
}
