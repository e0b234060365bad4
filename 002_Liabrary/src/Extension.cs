using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Liabrary
{
    /// <summary>
    /// Conversions that never throw: a null, DBNull or unreadable value gives "", 0, false or
    /// DateTime.MinValue. They are called both as Extension.ToDouble(x) and as x.ToDouble().
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// Tried with the invariant culture only after the current culture fails, so they settle
        /// day-first and ISO texts the machine's culture can't read.
        /// </summary>
        private static readonly string[] DateFormats = new string[]
        {
            "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy hh:mm:ss tt", "dd/MM/yyyy HH:mm", "dd/MM/yy",
            "d/M/yyyy", "d/M/yyyy HH:mm:ss", "d/M/yyyy h:mm:ss tt", "dd-MM-yyyy", "dd-MM-yyyy HH:mm:ss", "dd.MM.yyyy",
            "dd MMM yyyy", "dd-MMM-yyyy", "MMMM dd yyyy", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff"
        };

        public static string Tostring(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return "";
            }
            // Convert.ToString uses the current culture, so numbers and dates come out in the
            // machine's format.
            return Convert.ToString(value);
        }

        /// <summary>
        /// The object itself as T (a cast), e.g. bindingSource.Current.To&lt;SaleMst&gt;().
        /// </summary>
        public static T To<T>(this object value)
        {
            // Unlike the other members, this one throws: a wrong type raises InvalidCastException,
            // and null with a value type T raises NullReferenceException.
            return (T)value;
        }

        public static double ToDouble(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            // Numeric values convert directly. Strings, chars and DateTimes take the text path, so
            // '5' gives 5 and a DateTime normally gives 0.
            if (value is IConvertible && !(value is string) && !(value is char) && !(value is DateTime))
            {
                try
                {
                    return Convert.ToDouble(value);
                }
                catch
                {
                    return 0;
                }
            }
            string str = Tostring(value).Trim();
            double result;
            // NumberStyles.Any accepts signs, group separators, currency symbols and exponents, so
            // " 1,250.50 " gives 1250.5 under a culture using those marks; text neither culture
            // reads gives 0.
            if (double.TryParse(str, NumberStyles.Any, CultureInfo.CurrentCulture, out result))
            {
                return result;
            }
            if (double.TryParse(str, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            return 0;
        }

        public static double Round(this double value, int decimals)
        {
            // Math.Round's default sends halves to the even digit: Round(2.5, 0) gives 2, where
            // RoundOff gives 3.
            return Math.Round(value, decimals);
        }

        /// <summary>Rounds to the given decimals with halves away from zero, as bills are rounded (2.345 to 2.35).</summary>
        public static double RoundOff(this double value, int decimals)
        {
            return Math.Round(value, decimals, MidpointRounding.AwayFromZero);
        }

        public static decimal ToDecimal(this object value)
        {
            if (value is decimal)
            {
                return (decimal)value;
            }
            double num = ToDouble(value);
            if (double.IsNaN(num) || double.IsInfinity(num) || Math.Abs(num) > 7.9e28)
            {
                return 0;
            }
            return Convert.ToDecimal(num);
        }

        public static int ToInt32(this object value)
        {
            if (value is int)
            {
                return (int)value;
            }
            string str = Tostring(value).Trim();
            int result;
            if (!(value is double) && !(value is float) && !(value is decimal) && int.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            double num = ToDouble(value);
            if (double.IsNaN(num) || num > int.MaxValue || num < int.MinValue)
            {
                return 0;
            }
            return Convert.ToInt32(num);
        }

        public static long ToInt64(this object value)
        {
            if (value is long)
            {
                return (long)value;
            }
            string str = Tostring(value).Trim();
            long result;
            // Mirrors ToInt32 with long bounds.
            if (!(value is double) && !(value is float) && !(value is decimal) && long.TryParse(str, NumberStyles.Integer, CultureInfo.InvariantCulture, out result))
            {
                return result;
            }
            double num = ToDouble(value);
            if (double.IsNaN(num) || num > long.MaxValue || num < long.MinValue)
            {
                return 0;
            }
            return Convert.ToInt64(num);
        }

        public static bool ToBool(this object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            string str = Tostring(value).Trim().ToUpper();
            return str == "TRUE" || str == "Y" || str == "YES" || str == "T" || (str != "" && ToDouble(str) != 0);
        }

        public static DateTime ToDateTime(this object value)
        {
            if (value == null || value == DBNull.Value)
            {
                return DateTime.MinValue;
            }
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            DateTime result;
            if (TryDate(Tostring(value), out result))
            {
                return result;
            }
            return DateTime.MinValue;
        }

        private static bool TryDate(string str, out DateTime result)
        {
            str = Tostring(str).Trim();
            result = DateTime.MinValue;
            // A text of only separators, such as an empty mask's "__/__/____", is rejected before
            // any parse.
            if (str == "" || str.Replace("/", "").Replace("-", "").Replace(".", "").Replace("_", "").Trim() == "")
            {
                return false;
            }
            // Order matters: the current culture decides first, so an ambiguous day-month text
            // follows the machine's settings; DateFormats come next, and a general invariant parse
            // is the last try.
            if (DateTime.TryParse(str, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                return true;
            }
            if (DateTime.TryParseExact(str, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result))
            {
                return true;
            }
            return DateTime.TryParse(str, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out result);
        }

        public static bool IsDate(this object value)
        {
            if (value is DateTime)
            {
                return true;
            }
            DateTime result;
            return TryDate(Tostring(value), out result);
        }

        public static bool IsNumeric(this object value)
        {
            string str = Tostring(value).Trim();
            double result;
            return str != "" && double.TryParse(str, NumberStyles.Any, CultureInfo.CurrentCulture, out result);
        }

        public static string Left(this string value, int length)
        {
            value = Tostring(value);
            // Null gives "", a length past the end gives the whole text and a negative length
            // gives "": "ABCDE".Left(2) is "AB".
            return length >= value.Length ? value : value.Substring(0, Math.Max(length, 0));
        }

        public static string Right(this string value, int length)
        {
            value = Tostring(value);
            // "ABCDE".Right(2) is "DE", with the same null and length rules as Left.
            return length >= value.Length ? value : value.Substring(value.Length - Math.Max(length, 0));
        }

        /// <summary>The text between the first start mark and the end mark after it; "" when either is missing.</summary>
        public static string Between(this string value, string start, string end)
        {
            value = Tostring(value);
            int nStart = value.IndexOf(start, StringComparison.Ordinal);
            if (nStart < 0)
            {
                return "";
            }
            // The end mark is searched only after the start mark: "a[b]c" between "[" and "]"
            // gives "b".
            nStart += start.Length;
            int nEnd = value.IndexOf(end, nStart, StringComparison.Ordinal);
            if (nEnd < 0)
            {
                return "";
            }
            return value.Substring(nStart, nEnd - nStart);
        }

        public static string v2c(this object value, string type = "C")
        {
            // The value is turned into text first, so null and DBNull reach BaseClass.v2c as "".
            return BaseClass.v2c(Tostring(value), type);
        }

        public static void FillTable(this DataTable dataTable, string selectQuery)
        {
            BaseClass.FillTable(dataTable, selectQuery);
        }

        public static void ExecuteSQL(this string strSql)
        {
            BaseClass.ExecuteSQL(strSql);
        }

        public static bool FindInList(this List<string> list, string item)
        {
            return BaseClass.FindInList(list, item);
        }

        public static object Evaluate(this string expression, bool lShowMsg)
        {
            return BaseClass.Evaluate(expression, lShowMsg);
        }

        public static void UpdateFooterTotalNew(this System.Windows.Forms.DataGridView grid, string[] columnNames)
        {
            BaseClass.UpdateFooterTotalNew(grid, columnNames);
        }

        public static void UpdateInCurrent(this string tableName, string fieldName, int nId)
        {
            BaseClass.UpdateInCurrent(tableName, fieldName, nId);
        }
    }
}
