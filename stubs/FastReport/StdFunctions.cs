// Stand-in for FastReport .NET's standard report functions (FastReport is a renderer and is not served): the ones the
// report classes' wrappers forward to. Spelling numbers out in words or letters is left to the real library.
using System;
using System.Globalization;
using System.Linq;

namespace FastReport.Functions
{
    public static class StdFunctions
    {
        public static decimal Abs(decimal value) => Math.Abs(value);
        public static double Abs(double value) => Math.Abs(value);
        public static float Abs(float value) => Math.Abs(value);
        public static int Abs(int value) => Math.Abs(value);
        public static long Abs(long value) => Math.Abs(value);
        public static sbyte Abs(sbyte value) => Math.Abs(value);
        public static short Abs(short value) => Math.Abs(value);
        public static double Acos(double d) => Math.Acos(d);
        public static double Asin(double d) => Math.Asin(d);
        public static double Atan(double d) => Math.Atan(d);
        public static double Cos(double d) => Math.Cos(d);
        public static double Sin(double a) => Math.Sin(a);
        public static double Tan(double a) => Math.Tan(a);
        public static double Exp(double d) => Math.Exp(d);
        public static double Log(double d) => Math.Log(d);
        public static double Sqrt(double d) => Math.Sqrt(d);
        public static decimal Ceiling(decimal d) => Math.Ceiling(d);
        public static double Ceiling(double a) => Math.Ceiling(a);
        public static decimal Floor(decimal d) => Math.Floor(d);
        public static double Floor(double d) => Math.Floor(d);
        public static decimal Round(decimal d) => Math.Round(d);
        public static decimal Round(decimal d, int decimals) => Math.Round(d, decimals);
        public static double Round(double a) => Math.Round(a);
        public static double Round(double value, int digits) => Math.Round(value, digits);
        public static decimal Truncate(decimal d) => Math.Truncate(d);
        public static double Truncate(double d) => Math.Truncate(d);
        public static decimal Maximum(decimal val1, decimal val2) => Math.Max(val1, val2);
        public static double Maximum(double val1, double val2) => Math.Max(val1, val2);
        public static float Maximum(float val1, float val2) => Math.Max(val1, val2);
        public static int Maximum(int val1, int val2) => Math.Max(val1, val2);
        public static long Maximum(long val1, long val2) => Math.Max(val1, val2);
        public static decimal Minimum(decimal val1, decimal val2) => Math.Min(val1, val2);
        public static double Minimum(double val1, double val2) => Math.Min(val1, val2);
        public static float Minimum(float val1, float val2) => Math.Min(val1, val2);
        public static int Minimum(int val1, int val2) => Math.Min(val1, val2);
        public static long Minimum(long val1, long val2) => Math.Min(val1, val2);

        public static int Asc(char c) => c;
        public static char Chr(int i) => (char)i;
        public static string Insert(string s, int startIndex, string value) => s.Insert(startIndex, value);
        public static int Length(string s) => s.Length;
        public static string LowerCase(string s) => s.ToLower();
        public static string UpperCase(string s) => s.ToUpper();
        public static string TitleCase(string s) => CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s);
        public static string PadLeft(string s, int totalWidth) => s.PadLeft(totalWidth);
        public static string PadLeft(string s, int totalWidth, char paddingChar) => s.PadLeft(totalWidth, paddingChar);
        public static string PadRight(string s, int totalWidth) => s.PadRight(totalWidth);
        public static string PadRight(string s, int totalWidth, char paddingChar) => s.PadRight(totalWidth, paddingChar);
        public static string Remove(string s, int startIndex) => s.Remove(startIndex);
        public static string Remove(string s, int startIndex, int count) => s.Remove(startIndex, count);
        public static string Replace(string s, string oldValue, string newValue) => s.Replace(oldValue, newValue);
        public static string Substring(string s, int startIndex) => s.Substring(startIndex);
        public static string Substring(string s, int startIndex, int length) => s.Substring(startIndex, length);
        public static string Trim(string s) => s.Trim();

        public static DateTime AddDays(DateTime date, double value) => date.AddDays(value);
        public static DateTime AddHours(DateTime date, double value) => date.AddHours(value);
        public static DateTime AddMinutes(DateTime date, double value) => date.AddMinutes(value);
        public static DateTime AddMonths(DateTime date, int value) => date.AddMonths(value);
        public static DateTime AddSeconds(DateTime date, double value) => date.AddSeconds(value);
        public static DateTime AddYears(DateTime date, int value) => date.AddYears(value);
        public static TimeSpan DateDiff(DateTime date1, DateTime date2) => date1 - date2;
        public static DateTime DateSerial(int year, int month, int day) => new DateTime(year, month, day);
        public static int Day(DateTime date) => date.Day;
        public static string DayOfWeek(DateTime date) => CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(date.DayOfWeek);
        public static int DayOfYear(DateTime date) => date.DayOfYear;
        public static int DaysInMonth(int year, int month) => DateTime.DaysInMonth(year, month);
        public static int Hour(DateTime date) => date.Hour;
        public static int Minute(DateTime date) => date.Minute;
        public static int Month(DateTime date) => date.Month;
        public static string MonthName(int month) => CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(month);
        public static int Second(DateTime date) => date.Second;
        public static int WeekOfYear(DateTime date) => CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(date, CalendarWeekRule.FirstDay, System.DayOfWeek.Sunday);
        public static int Year(DateTime date) => date.Year;

        public static string Format(string format, params object[] args) => string.Format(format, args);
        public static string FormatCurrency(object value) => FormatCurrency(value, 2);
        public static string FormatCurrency(object value, int decimalDigits) => Convert.ToDecimal(value).ToString("C" + decimalDigits);
        public static string FormatDateTime(DateTime value) => value.ToString();
        public static string FormatDateTime(DateTime value, string format) => value.ToString(format);
        public static string FormatNumber(object value) => FormatNumber(value, 2);
        public static string FormatNumber(object value, int decimalDigits) => Convert.ToDecimal(value).ToString("N" + decimalDigits);
        public static string FormatPercent(object value) => FormatPercent(value, 2);
        public static string FormatPercent(object value, int decimalDigits) => Convert.ToDecimal(value).ToString("P" + decimalDigits);

        public static object Choose(double index, params object[] choice) => index >= 1 && index <= choice.Length ? choice[(int)index - 1] : null;
        public static object IIf(bool expression, object truePart, object falsePart) => expression ? truePart : falsePart;

        /// <summary>Pairs of condition and value: the value of the first true condition.</summary>
        public static object Switch(params object[] expressions)
        {
            for (var i = 0; i + 1 < expressions.Length; i += 2)
                if ((bool)expressions[i])
                    return expressions[i + 1];
            return null;
        }

        /// <summary>True if the named data column or parameter holds no value.</summary>
        public static bool IsNull(Report report, string name)
        {
            var dot = name.IndexOf('.');
            var source = dot < 0 ? null : report.Dictionary.FindDataSource(name.Substring(0, dot));
            object value;
            if (source != null)
            {
                var rows = source.GetRows();
                value = source.Position < rows.Count ? rows[source.Position][name.Substring(dot + 1)] : null;
            }
            else
                value = report.Dictionary.Parameters.FirstOrDefault(p => p.Name == name)?.GetValue(report);
            return value == null || value is DBNull;
        }

        public static bool ToBoolean(object value) => Convert.ToBoolean(value);
        public static byte ToByte(object value) => Convert.ToByte(value);
        public static char ToChar(object value) => Convert.ToChar(value);
        public static DateTime ToDateTime(object value) => Convert.ToDateTime(value);
        public static decimal ToDecimal(object value) => Convert.ToDecimal(value);
        public static double ToDouble(object value) => Convert.ToDouble(value);
        public static int ToInt32(object value) => Convert.ToInt32(value);
        public static float ToSingle(object value) => Convert.ToSingle(value);
        public static string ToString(object value) => Convert.ToString(value);

        public static string ToRoman(object value)
        {
            var number = Convert.ToInt32(value);
            var result = "";
            var values = new[] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            var letters = new[] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };
            for (var i = 0; i < values.Length; i++)
                for (; number >= values[i]; number -= values[i])
                    result += letters[i];
            return result;
        }

        /// <summary>
        /// Every ToWords and ToLetters overload throws here, whereas FastReport returns the number
        /// spelt out.
        /// </summary>
        private static string Words() => throw new NotSupportedException("The FastReport stand-in does not spell numbers out.");
        public static string ToLetters(object value) => Words();
        public static string ToLetters(object value, bool isUpper) => Words();
        public static string ToLettersRu(object value) => Words();
        public static string ToLettersRu(object value, bool isUpper) => Words();
        public static string ToWords(object value) => Words();
        public static string ToWords(object value, string currencyName) => Words();
        public static string ToWords(object value, string one, string many) => Words();
        public static string ToWordsDe(object value) => Words();
        public static string ToWordsDe(object value, string currencyName) => Words();
        public static string ToWordsDe(object value, string one, string many) => Words();
        public static string ToWordsEnGb(object value) => Words();
        public static string ToWordsEnGb(object value, string currencyName) => Words();
        public static string ToWordsEnGb(object value, string one, string many) => Words();
        public static string ToWordsEs(object value) => Words();
        public static string ToWordsEs(object value, string currencyName) => Words();
        public static string ToWordsEs(object value, string one, string many) => Words();
        public static string ToWordsFr(object value) => Words();
        public static string ToWordsFr(object value, string currencyName) => Words();
        public static string ToWordsFr(object value, string one, string many) => Words();
        public static string ToWordsIn(object value) => Words();
        public static string ToWordsIn(object value, string currencyName) => Words();
        public static string ToWordsIn(object value, string one, string many) => Words();
        public static string ToWordsNl(object value) => Words();
        public static string ToWordsNl(object value, string currencyName) => Words();
        public static string ToWordsNl(object value, string one, string many) => Words();
        public static string ToWordsPersian(object value) => Words();
        public static string ToWordsPersian(object value, string currencyName) => Words();
        public static string ToWordsPersian(object value, string one, string many) => Words();
        public static string ToWordsPl(object value) => Words();
        public static string ToWordsPl(object value, string currencyName) => Words();
        public static string ToWordsPl(object value, string one, string many) => Words();
        public static string ToWordsRu(object value) => Words();
        public static string ToWordsRu(object value, string currencyName) => Words();
        public static string ToWordsRu(object value, bool male, string one, string two, string many) => Words();
        public static string ToWordsSp(object value) => Words();
        public static string ToWordsSp(object value, string currencyName) => Words();
        public static string ToWordsSp(object value, string one, string many) => Words();
        public static string ToWordsUkr(object value) => Words();
        public static string ToWordsUkr(object value, string currencyName) => Words();
        public static string ToWordsUkr(object value, bool male, string one, string two, string many) => Words();
    }
}

// Namespaces of FastReport that the report classes name in their usings only.
namespace FastReport.Dialog { internal class NamespaceOnly { } }
namespace FastReport.Table { internal class NamespaceOnly { } }
namespace FastReport.Barcode { internal class NamespaceOnly { } }
namespace FastReport.Utils { internal class NamespaceOnly { } }
namespace FastReport.Format { internal class NamespaceOnly { } }
namespace FastReport.TypeConverters { internal class NamespaceOnly { } }
namespace FastReport.Matrix { internal class NamespaceOnly { } }
namespace FastReport.Cloud { internal class NamespaceOnly { } }
namespace FastReport.Design.PageDesigners.Page { internal class NamespaceOnly { } }
namespace FastReport.Design.StandardDesigner { internal class NamespaceOnly { } }
