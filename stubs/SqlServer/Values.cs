// Stand-in for SQL Server: value conversions (dates kept as 'yyyy-MM-dd HH:mm:ss[.fffffff]' text, as EF Core's
// SQLite provider writes them) and the database files of the data folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public static class Values
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$", RegexOptions.Compiled);
        static readonly Regex IsoDateTime = new Regex(@"^\d{4}-\d{2}-\d{2}[ T]\d{2}:\d{2}(:\d{2}(\.\d{1,7})?)?$", RegexOptions.Compiled);

        public static string FormatDate(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv);

        public static bool LooksLikeStoredDate(string s) => s != null && IsoDate.IsMatch(s);
        public static bool LooksLikeStoredDateTime(string s) => s != null && IsoDateTime.IsMatch(s);

        static readonly string[] IsoFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy.MM.dd" };
        static readonly string[] NamedMonth = { "d-MMM-yyyy", "d MMM yyyy", "d/MMM/yyyy", "d-MMM-yy", "d MMM yy", "MMM d yyyy", "MMM d, yyyy", "d-MMMM-yyyy", "d MMMM yyyy", "d-MMM-yyyy HH:mm:ss", "d MMM yyyy HH:mm:ss", "d-MMM-yyyy h:mm:ss tt", "MMM d yyyy h:mmtt", "MMM  d yyyy h:mmtt" };
        static readonly string[] Dmy = { "d/M/yyyy", "d-M-yyyy", "d.M.yyyy", "d/M/yy", "d-M-yy", "d.M.yy", "d/M/yyyy HH:mm:ss", "d/M/yyyy h:mm:ss tt", "d-M-yyyy HH:mm:ss" };
        static readonly string[] Mdy = { "M/d/yyyy", "M-d-yyyy", "M.d.yyyy", "M/d/yy", "M-d-yy", "M/d/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt" };

        // style: the CONVERT style (3, 103, 104, 105 read day first; others month first, as us_english does).
        public static bool TryParseDate(string s, int style, out DateTime d)
        {
            s = (s ?? "").Trim();
            var st = DateTimeStyles.AllowWhiteSpaces;
            if (DateTime.TryParseExact(s, IsoFormats, Inv, st, out d)) return true;
            if (DateTime.TryParseExact(s, NamedMonth, Inv, st, out d)) return true;
            bool dayFirst = style == 3 || style == 103 || style == 4 || style == 104 || style == 5 || style == 105;
            if (DateTime.TryParseExact(s, dayFirst ? Dmy : Mdy, Inv, st, out d)) return true;
            // A date that fails in the style's order but fits the other, such as 25/12/2024 under
            // a month-first style, still parses here on this second try, where SQL Server raises a
            // conversion error instead.
            if (DateTime.TryParseExact(s, dayFirst ? Mdy : Dmy, Inv, st, out d)) return true;
            return false;
        }

        public static DateTime ToDateTime(object v)
        {
            if (v is DateTime dt) return dt;
            if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
            if (v is double db) return new DateTime(1900, 1, 1).AddDays(db);
            string s = Convert.ToString(v, Inv);
            if (TryParseDate(s, 0, out DateTime d)) return d;
            throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
        }

        public static decimal ToDecimal(object v)
        {
            if (v is long l) return l;
            if (v is double d) return (decimal)d;
            if (v is decimal m) return m;
            string s = Convert.ToString(v, Inv).Trim();
            if (decimal.TryParse(s, NumberStyles.Float, Inv, out decimal r)) return r;
            throw new SqlError(8114, 16, "Error converting data type nvarchar to numeric.");
        }

        public static bool ToBool(object v)
        {
            if (v is long l) return l != 0;
            if (v is double d) return d != 0;
            string s = Convert.ToString(v, Inv).Trim();
            if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            return ToDecimal(s) != 0;
        }

        public static string ToText(object v)
        {
            if (v is string s) return s;
            // A float becomes text with up to 15 decimals and never an exponent in this stub,
            // whereas SQL Server's default float-to-text conversion keeps at most six digits and
            // switches to scientific notation when needed.
            if (v is double d) return d.ToString("0.###############", Inv);
            if (v is byte[] b) return "0x" + BitConverter.ToString(b).Replace("-", "");
            return Convert.ToString(v, Inv);
        }

        // Literal strings the code writes for dates ('01-Apr-2024', '2024-04-01') become the stored form.
        static readonly Regex DateLiteral = new Regex(@"^(\d{1,2}[- /](jan|feb|mar|apr|may|jun|jul|aug|sep|oct|nov|dec)[a-z]*[- /]\d{4}|\d{4}-\d{2}-\d{2})$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
        public static string NormalizeDateLiteral(string s)
        {
            if (s.Length <= 20 && DateLiteral.IsMatch(s) && TryParseDate(s, 0, out DateTime d)) return FormatDate(d);
            return null;
        }

        // A text value in a column of another type, converted as SQL Server converts it ('' is 0, or 1900-01-01).
        public static object ToKind(object v, string kind)
        {
            if (!(v is string s)) return v;
            switch (kind)
            {
                case "int":
                case "bigint":
                case "bit":
                    if (s.Trim() == "") return 0L;
                    if (long.TryParse(s.Trim(), NumberStyles.Integer, Inv, out long l)) return l;
                    throw new SqlError(245, 16, "Conversion failed when converting the nvarchar value '" + s + "' to data type " + kind + ".");
                case "float": return s.Trim() == "" ? 0.0 : (double)ToDecimal(s);
                // Decimal text is kept as a double here, and ToSqlite does the same for decimal
                // parameters, so digits past a double's precision are lost, unlike SQL Server's
                // decimal type, which stores them exactly.
                case "decimal": return (double)ToDecimal(s);
                case "datetime": return FormatDate(s.Trim() == "" ? new DateTime(1900, 1, 1) : ToDateTime(s));
            }
            return v;
        }

        // A SQLite parameter value for a TDS parameter value.
        public static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is bool b) return b ? 1L : 0L;
            if (v is DateTime d) return FormatDate(d);
            if (v is decimal m) return (double)m;
            return v;
        }
    }

    public static class Databases
    {
        static readonly object Lock = new object();

        static string PathOf(string name) => Path.Combine(Program.DataDir, name + ".sqlite");

        public static bool Exists(string name) => !string.IsNullOrEmpty(name) && name.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && CanonicalName(name) != null;

        // The name as the file spells it (names compare without regard to case).
        public static string CanonicalName(string name)
        {
            foreach (string n in All()) if (string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) return n;
            return null;
        }

        static List<string> cache;

        public static List<string> All()
        {
            var c = cache;
            if (c != null) return new List<string>(c);
            var list = Directory.GetFiles(Program.DataDir, "*.sqlite").Select(f => Path.GetFileNameWithoutExtension(f)).ToList();
            list.Sort(StringComparer.OrdinalIgnoreCase);
            list.Remove("master"); list.Insert(0, "master");
            cache = list;
            return new List<string>(list);
        }

        public static string FileOf(string name) => PathOf(CanonicalName(name) ?? name);

        public static void EnsureExists(string name)
        {
            lock (Lock)
            {
                cache = null;
                if (CanonicalName(name) != null && File.Exists(FileOf(name))) return;
                using (var c = new SqliteConnection("Data Source=" + PathOf(name))) { c.Open(); using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA journal_mode=WAL"; cmd.ExecuteNonQuery(); } }
                cache = null;
            }
        }

        public static void Create(string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new SqlError(102, 15, "Incorrect syntax near '" + name + "'.");
            lock (Lock)
            {
                if (CanonicalName(name) != null) throw new SqlError(1801, 16, "Database '" + name + "' already exists. Choose a different database name.");
                EnsureExists(name);
                cache = null;
            }
        }

        public static void Drop(string name)
        {
            string c = CanonicalName(name);
            if (c == null || c == "master") throw new SqlError(3701, 11, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            // SQL Server refuses to drop a database that a session is still using (error 3702);
            // this stub makes no such check before it deletes the files.
            SqliteConnection.ClearAllPools();
            foreach (string suffix in new[] { "", "-wal", "-shm", "-journal" }) if (File.Exists(PathOf(c) + suffix)) File.Delete(PathOf(c) + suffix);
            cache = null;
        }

        public static void Backup(string name, string file)
        {
            if (CanonicalName(name) == null) throw new SqlError(911, 16, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            // An existing backup file is deleted and replaced here, whereas SQL Server's BACKUP
            // appends a new backup set to the file unless INIT is given.
            if (File.Exists(file)) File.Delete(file);
            using (var src = Open(name))
            using (var dst = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString()))
            {
                dst.Open();
                src.BackupDatabase(dst);
                using (var cmd = dst.CreateCommand()) { cmd.CommandText = "PRAGMA journal_mode=DELETE"; cmd.ExecuteNonQuery(); }
            }
        }

        // Into the database's file while other connections (sessions, EF Core's contexts) keep it open: they read
        // the restored pages from their next statement on.
        public static void Restore(string name, string file)
        {
            if (!File.Exists(file)) throw new SqlError(3201, 16, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
            // SQL Server refuses a RESTORE while other connections use the database, but this stub
            // makes no such check.
            EnsureExists(name);
            using (var src = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString()))
            using (var dst = Open(name))
            {
                src.Open();
                src.BackupDatabase(dst);
            }
        }

        public static SqliteConnection Open(string name)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(name), Pooling = false, DefaultTimeout = 30 }.ToString());
            c.Open();
            return c;
        }
    }
}
