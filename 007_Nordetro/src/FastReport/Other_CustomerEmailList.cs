/*
 * Defines a report that lists customers as rows of email, company, first name and last name, one
 * row per record of the dbo_Customers table, under column captions taken from a second data source
 * aliased Translation. The constructor calls InitializeComponent, which parses an embedded XML
 * layout with LoadFromString and only afterwards calls InternalInit. The many small private
 * methods expose System.Math, System.Convert and FastReport's StdFunctions under short names
 * inside the class. None of these helpers keeps state, and the class shares nothing between them
 * beyond its public fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Matrix;
using FastReport.Cloud;

namespace FastReport
{
    /// <summary>
    /// A report whose whole layout, data connection and bindings come from the XML string in
    /// InitializeComponent; the class itself adds only helper functions and field declarations.
    /// </summary>
    public class Other_CustomerEmailList : FastReport.Report
    {
        /// <summary>
        /// A field of the base type that happens to be named Report; IsNull passes this field, not
        /// the instance itself, to StdFunctions.IsNull, and nothing in this class assigns it.
        /// </summary>
        public Report Report;
        /// <summary>
        /// Public engine field that nothing in this class reads or assigns.
        /// </summary>
        public FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// These public fields carry the same names as the objects declared in the layout XML, such
        /// as the caption Company1 and the data cell Field2; nothing in this class assigns them.
        /// </summary>
        public TextObject Company1;
        public TextObject CustomerEmailList1;
        public DataBand Data1;
        public TextObject Email1;
        public TextObject Field1;
        public TextObject Field16;
        public TextObject Field2;
        public TextObject Field3;
        public TextObject Field4;
        public TextObject Field5;
        public TextObject FirstName1;
        public TextObject LastName1;
        public LineObject Line1;
        /// <summary>
        /// The layout's only page is 216 by 279 with 12 on every margin, so its printable width is
        /// 216 - 24 = 192 mm, and 192 × 3.78 gives the 725.76 width that every band uses.
        /// </summary>
        public ReportPage Page1;
        /// <summary>
        /// Declared in the layout with a page number cell on the right and a Date cell on the left.
        /// </summary>
        public PageFooterBand PageFooter1;
        /// <summary>
        /// Declared in the layout with a grey fill, a full-width underline and four bold captions.
        /// </summary>
        public PageHeaderBand PageHeader1;
        /// <summary>
        /// Declared in the layout with a height of 14 and no objects inside it.
        /// </summary>
        public ReportSummaryBand ReportSummary1;
        /// <summary>
        /// Declared in the layout to hold the single centered title caption.
        /// </summary>
        public ReportTitleBand ReportTitle1;

        /// <summary>
        /// Ignores both arguments and returns null for every expression string, so no expression
        /// gets a value through this override.
        /// </summary>
        protected override System.Object CalcExpression(string expression, FastReport.Variant Value)
        {
            return null;
        }

        /// <summary>
        /// Math.Abs throws OverflowException at the type's minimum, e.g. Abs((sbyte)-128), because
        /// +128 does not fit; the short, int and long overloads behave the same at their own
        /// minimums.
        /// </summary>
        private sbyte Abs(sbyte value)
        {
            return Math.Abs(value);
        }

        private short Abs(short value)
        {
            return Math.Abs(value);
        }

        private int Abs(int value)
        {
            return Math.Abs(value);
        }

        private long Abs(long value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Floating-point Abs never throws: NaN stays NaN and negative infinity becomes positive
        /// infinity.
        /// </summary>
        private float Abs(float value)
        {
            return Math.Abs(value);
        }

        private double Abs(double value)
        {
            return Math.Abs(value);
        }

        private decimal Abs(decimal value)
        {
            return Math.Abs(value);
        }

        /// <summary>
        /// Inputs outside -1 to 1 give NaN rather than an exception; results are in radians from 0
        /// to pi.
        /// </summary>
        private double Acos(double d)
        {
            return System.Math.Acos(d);
        }

        /// <summary>
        /// Inputs outside -1 to 1 give NaN; results are in radians from -pi/2 to pi/2.
        /// </summary>
        private double Asin(double d)
        {
            return System.Math.Asin(d);
        }

        /// <summary>
        /// Result is in radians between -pi/2 and pi/2 for any finite input.
        /// </summary>
        private double Atan(double d)
        {
            return System.Math.Atan(d);
        }

        /// <summary>
        /// Rounds toward positive infinity: Ceiling(1.2) is 2 and Ceiling(-1.5) is -1.
        /// </summary>
        private double Ceiling(double a)
        {
            return System.Math.Ceiling(a);
        }

        private decimal Ceiling(decimal d)
        {
            return System.Math.Ceiling(d);
        }

        private double Cos(double d)
        {
            return System.Math.Cos(d);
        }

        private double Exp(double d)
        {
            return System.Math.Exp(d);
        }

        /// <summary>
        /// Rounds toward negative infinity: Floor(-1.5) is -2, while Truncate(-1.5) is -1.
        /// </summary>
        private double Floor(double d)
        {
            return System.Math.Floor(d);
        }

        private decimal Floor(decimal d)
        {
            return System.Math.Floor(d);
        }

        /// <summary>
        /// Natural logarithm: Log(0) is negative infinity and any negative input gives NaN.
        /// </summary>
        private double Log(double d)
        {
            return System.Math.Log(d);
        }

        /// <summary>
        /// Each numeric type gets its own overload, so a pair of ints resolves here and stays int
        /// instead of widening to double.
        /// </summary>
        private int Maximum(int val1, int val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private long Maximum(long val1, long val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private float Maximum(float val1, float val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private double Maximum(double val1, double val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private decimal Maximum(decimal val1, decimal val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        /// <summary>
        /// Same per-type overloading as Maximum, all passing straight to StdFunctions.Minimum.
        /// </summary>
        private int Minimum(int val1, int val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private long Minimum(long val1, long val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private float Minimum(float val1, float val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private double Minimum(double val1, double val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private decimal Minimum(decimal val1, decimal val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        /// <summary>
        /// Math.Round without a mode rounds midpoints to even: Round(2.5) is 2 and Round(3.5) is 4.
        /// </summary>
        private double Round(double a)
        {
            return System.Math.Round(a);
        }

        private decimal Round(decimal d)
        {
            return System.Math.Round(d);
        }

        /// <summary>
        /// Math.Round throws ArgumentOutOfRangeException when digits is below 0 or above 15;
        /// midpoints still round to even.
        /// </summary>
        private double Round(double value, int digits)
        {
            return System.Math.Round(value, digits);
        }

        /// <summary>
        /// For decimal the allowed range of decimals is 0 to 28; outside it Math.Round throws.
        /// </summary>
        private decimal Round(decimal d, int decimals)
        {
            return System.Math.Round(d, decimals);
        }

        private double Sin(double a)
        {
            return System.Math.Sin(a);
        }

        /// <summary>
        /// A negative input gives NaN rather than an exception.
        /// </summary>
        private double Sqrt(double d)
        {
            return System.Math.Sqrt(d);
        }

        private double Tan(double a)
        {
            return System.Math.Tan(a);
        }

        /// <summary>
        /// Drops the fraction toward zero: Truncate(2.7) is 2 and Truncate(-2.7) is -2.
        /// </summary>
        private double Truncate(double d)
        {
            return System.Math.Truncate(d);
        }

        private decimal Truncate(decimal d)
        {
            return System.Math.Truncate(d);
        }

        /// <summary>
        /// Asc and Chr hand the character or code straight to StdFunctions and add no checks of
        /// their own.
        /// </summary>
        private int Asc(char c)
        {
            return FastReport.Functions.StdFunctions.Asc(c);
        }

        private char Chr(int i)
        {
            return FastReport.Functions.StdFunctions.Chr(i);
        }

        /// <summary>
        /// The string helpers from here through UpperCase only forward their arguments to
        /// StdFunctions, so any bounds or null handling is whatever StdFunctions does.
        /// </summary>
        private string Insert(string s, int startIndex, string value)
        {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }

        private int Length(string s)
        {
            return FastReport.Functions.StdFunctions.Length(s);
        }

        private string LowerCase(string s)
        {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }

        private string PadLeft(string s, int totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }

        private string PadLeft(string s, int totalWidth, char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }

        private string PadRight(string s, int totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }

        private string PadRight(string s, int totalWidth, char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }

        private string Remove(string s, int startIndex)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }

        private string Remove(string s, int startIndex, int count)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }

        private string Replace(string s, string oldValue, string newValue)
        {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }

        private string Substring(string s, int startIndex)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }

        private string Substring(string s, int startIndex, int length)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }

        private string TitleCase(string s)
        {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }

        private string Trim(string s)
        {
            return FastReport.Functions.StdFunctions.Trim(s);
        }

        private string UpperCase(string s)
        {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }

        /// <summary>
        /// The date helpers from here through Year forward to StdFunctions unchanged; AddMonths and
        /// AddYears take whole ints, while the others accept fractional doubles.
        /// </summary>
        private DateTime AddDays(DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }

        private DateTime AddHours(DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }

        private DateTime AddMinutes(DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }

        private DateTime AddMonths(DateTime date, int value)
        {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }

        private DateTime AddSeconds(DateTime date, double value)
        {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }

        private DateTime AddYears(DateTime date, int value)
        {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }

        private TimeSpan DateDiff(DateTime date1, DateTime date2)
        {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }

        private DateTime DateSerial(int year, int month, int day)
        {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }

        private int Day(DateTime date)
        {
            return FastReport.Functions.StdFunctions.Day(date);
        }

        private string DayOfWeek(DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }

        private int DayOfYear(DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }

        private int DaysInMonth(int year, int month)
        {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }

        private int Hour(DateTime date)
        {
            return FastReport.Functions.StdFunctions.Hour(date);
        }

        private int Minute(DateTime date)
        {
            return FastReport.Functions.StdFunctions.Minute(date);
        }

        private int Month(DateTime date)
        {
            return FastReport.Functions.StdFunctions.Month(date);
        }

        private string MonthName(int month)
        {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }

        private int Second(DateTime date)
        {
            return FastReport.Functions.StdFunctions.Second(date);
        }

        private int WeekOfYear(DateTime date)
        {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }

        private int Year(DateTime date)
        {
            return FastReport.Functions.StdFunctions.Year(date);
        }

        /// <summary>
        /// The params array is passed on as a single array, so Format("{0}-{1}", a, b) reaches
        /// StdFunctions.Format with args holding a and b.
        /// </summary>
        private string Format(string format, params object[] args)
        {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }

        private string FormatCurrency(object value)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }

        private string FormatCurrency(object value, int decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }

        private string FormatDateTime(DateTime value)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }

        private string FormatDateTime(DateTime value, string format)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }

        private string FormatNumber(object value)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }

        private string FormatNumber(object value, int decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }

        private string FormatPercent(object value)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }

        private string FormatPercent(object value, int decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }

        /// <summary>
        /// Convert.ToBoolean accepts a bool, any number (nonzero is true), or the text True or
        /// False in any case; other text throws FormatException.
        /// </summary>
        private bool ToBoolean(object value)
        {
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Values outside 0 to 255 throw OverflowException, and fractional numbers are rounded to
        /// even first, so ToByte(2.5) is 2.
        /// </summary>
        private byte ToByte(object value)
        {
            return Convert.ToByte(value);
        }

        private char ToChar(object value)
        {
            return Convert.ToChar(value);
        }

        /// <summary>
        /// A null object gives DateTime.MinValue; text is parsed with the current culture, so the
        /// same string can fail or differ between machines.
        /// </summary>
        private DateTime ToDateTime(object value)
        {
            return Convert.ToDateTime(value);
        }

        private decimal ToDecimal(object value)
        {
            return Convert.ToDecimal(value);
        }

        private double ToDouble(object value)
        {
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// A double is rounded to the nearest even integer first, so ToInt32(2.5) is 2 and
        /// ToInt32(3.5) is 4; a null object gives 0.
        /// </summary>
        private int ToInt32(object value)
        {
            return Convert.ToInt32(value);
        }

        private string ToRoman(object value)
        {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }

        private float ToSingle(object value)
        {
            return Convert.ToSingle(value);
        }

        /// <summary>
        /// Because it takes an object argument, ToString(x) inside the class calls
        /// Convert.ToString, while the parameterless ToString inherited from object is unaffected.
        /// </summary>
        private string ToString(object value)
        {
            return Convert.ToString(value);
        }

        /// <summary>
        /// The ToWords helpers through ToWordsPl each forward to the StdFunctions method of the
        /// same name; the overloads differ only in whether a currency name or explicit singular and
        /// plural words are passed along.
        /// </summary>
        private string ToWords(object value)
        {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }

        private string ToWords(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }

        private string ToWords(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }

        private string ToWordsIn(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }

        private string ToWordsIn(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }

        private string ToWordsIn(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }

        private string ToWordsDe(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }

        private string ToWordsDe(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }

        private string ToWordsDe(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }

        private string ToWordsEnGb(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }

        private string ToWordsEnGb(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }

        private string ToWordsEnGb(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }

        private string ToWordsEs(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }

        private string ToWordsEs(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }

        private string ToWordsEs(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }

        private string ToWordsFr(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }

        private string ToWordsFr(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }

        private string ToWordsFr(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }

        private string ToWordsNl(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }

        private string ToWordsNl(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }

        private string ToWordsNl(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }

        private string ToWordsRu(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }

        private string ToWordsRu(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }

        /// <summary>
        /// The Russian and Ukrainian variants take a gender flag and three word forms instead of
        /// two, and pass all five values through unchanged.
        /// </summary>
        private string ToWordsRu(object value, bool male, string one, string two, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }

        private string ToWordsUkr(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }

        private string ToWordsUkr(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }

        private string ToWordsUkr(object value, bool male, string one, string two, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }

        private string ToWordsSp(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }

        private string ToWordsSp(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }

        private string ToWordsSp(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }

        private string ToWordsPersian(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }

        private string ToWordsPersian(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }

        private string ToWordsPersian(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }

        /// <summary>
        /// ToLetters and ToLettersRu forward the value and the optional case flag to StdFunctions.
        /// </summary>
        private string ToLetters(object value)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }

        private string ToLetters(object value, bool isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }

        private string ToLettersRu(object value)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }

        private string ToLettersRu(object value, bool isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }

        private string ToWordsPl(object value, string currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }

        private string ToWordsPl(object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }

        private string ToWordsPl(object value, string one, string many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }

        /// <summary>
        /// The index is a double and the choices arrive as one params array; which element is
        /// picked for a given index is decided by StdFunctions.Choose.
        /// </summary>
        private object Choose(double index, params object[] choice)
        {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        /// <summary>
        /// Both truePart and falsePart are ordinary arguments, so each is evaluated before the
        /// call; only the choice between the two results happens here.
        /// </summary>
        private object IIf(bool expression, object truePart, object falsePart)
        {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        /// <summary>
        /// All conditions and values arrive as one flat params array that StdFunctions.Switch
        /// interprets.
        /// </summary>
        private object Switch(params object[] expressions)
        {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }

        /// <summary>
        /// Passes the Report field together with the name to StdFunctions.IsNull, so the check goes
        /// through whatever report that field holds.
        /// </summary>
        private bool IsNull(string name)
        {
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }

        /// <summary>
        /// The XML declares an ODBC connection with two sources: Translation, whose select joins
        /// ReportLocale to ReportHeaders on LocaleID and leaves only the Customer, Customer Email
        /// List, Email, First Name and Last Name columns enabled, and dbo_Customers, which feeds
        /// the data band. Header captions read Translation columns, while data cells read
        /// dbo_Customers.Email, Company, FirstName and LastName at left positions 5, 201, 361 and
        /// 503, matching their captions. The layout must be loaded before InternalInit runs, so the
        /// two calls stay in this order.
        /// </summary>
        private void InitializeComponent()
        {
            string report =
                "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                "<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/26/2024 22:22:30\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n" +
                "  <Dictionary>\r\n" +
                "    <OdbcDataConnection Name=\"Connection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn27Px1y5jDZWi7QeJ/jrPw6\">\r\n" +
                "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;" +
                "R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;" +
                "R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;" +
                "R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;" +
                "R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;" +
                "R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;" +
                "R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;" +
                "R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;" +
                "R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;" +
                "R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;" +
                "FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n" +
                "        <Column Name=\"LocaleID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n" +
                "        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Customer Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Expiration Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Quote Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Proposal Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Size/Unit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"SKU\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Extended Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Unit Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Tax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Last Name\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
                "      </TableDataSource>\r\n" +
                "      <TableDataSource Name=\"dbo_Customers\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"dbo.&quot;Customers&quot;\">\r\n" +
                "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n" +
                "        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"City\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"CellPhone\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"DeliverDefault\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"InstallDefault\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"GuaranteeDefault\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"LaborDefault\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n" +
                "        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"QBID\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"EditSequence\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"MiddleName\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"CustomerName\" DataType=\"System.String\"/>\r\n" +
                "      </TableDataSource>\r\n" +
                "    </OdbcDataConnection>\r\n" +
                "  </Dictionary>\r\n" +
                "  <ReportPage Name=\"Page1\" PaperWidth=\"216\" PaperHeight=\"279\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"13,330,0,725.76,5,171,201,349,361,489,503,645,341,472,627,178,635,693,4,87\" Watermark.Font=\"Arial, 60pt\">\r\n" +
                "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"725.76\" Height=\"63\" Fill.Color=\"White\" Guides=\"10,44\">\r\n" +
                "      <TextObject Name=\"CustomerEmailList1\" Left=\"13\" Top=\"10\" Width=\"317\" Height=\"34\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[Translation.Customer Email List]\" HorzAlign=\"Center\" Font=\"Arial, 20pt, style=Bold, Italic\"/>\r\n" +
                "    </ReportTitleBand>\r\n" +
                "    <PageHeaderBand Name=\"PageHeader1\" Top=\"103\" Width=\"725.76\" Height=\"51\" Fill.Color=\"218, 218, 218\" Guides=\"49.14,26,40\">\r\n" +
                "      <LineObject Name=\"Line1\" Top=\"49.14\" Width=\"725.76\"/>\r\n" +
                "      <TextObject Name=\"Email1\" Left=\"5\" Top=\"26\" Width=\"166\" Height=\"14\" Text=\"[Translation.Email]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
                "      <TextObject Name=\"Company1\" Left=\"201\" Top=\"26\" Width=\"148\" Height=\"14\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
                "      <TextObject Name=\"FirstName1\" Left=\"361\" Top=\"26\" Width=\"128\" Height=\"14\" Text=\"[Translation.First Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
                "      <TextObject Name=\"LastName1\" Left=\"503\" Top=\"26\" Width=\"142\" Height=\"14\" Text=\"[Translation.Last Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
                "    </PageHeaderBand>\r\n" +
                "    <DataBand Name=\"Data1\" Top=\"174\" Width=\"725.76\" Height=\"37.46\" Fill.Color=\"White\" Guides=\"11,37.45999\" DataSource=\"dbo_Customers\">\r\n" +
                "      <TextObject Name=\"Field2\" Left=\"201\" Top=\"11\" Width=\"140\" Height=\"26.46\" Fill.Color=\"White\" Text=\"[dbo_Customers.Company]\" Font=\"Arial, 9pt\"/>\r\n" +
                "      <TextObject Name=\"Field3\" Left=\"361\" Top=\"11\" Width=\"111\" Height=\"26.46\" Fill.Color=\"White\" Text=\"[dbo_Customers.FirstName]\" Font=\"Arial, 9pt\"/>\r\n" +
                "      <TextObject Name=\"Field4\" Left=\"503\" Top=\"11\" Width=\"124\" Height=\"26.46\" Fill.Color=\"White\" Text=\"[dbo_Customers.LastName]\" Font=\"Arial, 9pt\"/>\r\n" +
                "      <TextObject Name=\"Field1\" Left=\"5\" Top=\"11\" Width=\"173\" Height=\"26.46\" Fill.Color=\"White\" Text=\"[dbo_Customers.Email]\" Font=\"Arial, 9pt\"/>\r\n" +
                "    </DataBand>\r\n" +
                "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"231.46\" Width=\"725.76\" Height=\"14\" Fill.Color=\"White\"/>\r\n" +
                "    <PageFooterBand Name=\"PageFooter1\" Top=\"265.46\" Width=\"725.76\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n" +
                "      <TextObject Name=\"Field16\" Left=\"635\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n" +
                "      <TextObject Name=\"Field5\" Left=\"4\" Top=\"16\" Width=\"83\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Date]\" Font=\"Arial, 9pt\"/>\r\n" +
                "    </PageFooterBand>\r\n" +
                "  </ReportPage>\r\n" +
                "</Report>\r\n";
            this.LoadFromString(report);
            this.InternalInit();
        }

        /// <summary>
        /// Building an instance runs InitializeComponent, so each new object carries its own
        /// freshly parsed layout.
        /// </summary>
        public Other_CustomerEmailList()
        {
            // The layout, connection and data sources are loaded only through this call.
            InitializeComponent();
        }
    }
}
