/*
 * Builds a FastReport material list for one quote: the layout, data query, bands and calculated
 * columns all come from an XML string that is loaded when the object is constructed. The query
 * joins quote header and detail rows with customer, company and object rows for a single QuoteID,
 * which is bound to the ParamQuoteID report parameter. The layout groups rows first by customer
 * and then by quote, and prints only detail rows whose IncludeInSupplyForm flag is true.
 * Calculated columns in the XML name helper calls such as FullAddress or SpanishNameCalc.
 * CalcExpression maps each of those exact expression strings onto the static string helpers at the
 * end of the class, taking the arguments from the current row. The long run of private wrappers
 * forwards to Math, Convert and FastReport's StdFunctions under short names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  /// <summary>
  /// Each public field below shares its name with an object's Name attribute in the embedded
  /// layout, so a field can be matched to its band or text box by searching the XML for that name.
  /// </summary>
  public class Prompt_MaterialListinSpanish : FastReport.Report
  {
    
        /// <summary>
        /// CalcExpression and IsNull read column values and look up names through this field, so
        /// both depend on what it holds at evaluation time.
        /// </summary>
        public FastReport.Report Report;

    public FastReport.Engine.ReportEngine Engine;

    /// <summary>
    /// Empty square drawn at the right end of every printed data row, below the CheckBox1 placed in
    /// the quote group header.
    /// </summary>
    public FastReport.ShapeObject Box1;

    public FastReport.CheckBoxObject CheckBox1;

    /// <summary>
    /// Repeats once for each QuoteHeader row whose IncludeInSupplyForm value is true. It is also
    /// the evaluator of the SumQuantity total, so rows it filters out are not added to that sum.
    /// </summary>
    public FastReport.DataBand Data1;

    public FastReport.TextObject Field1;

    public FastReport.TextObject Field11;

    public FastReport.TextObject Field12;

    public FastReport.TextObject Field13;

    public FastReport.TextObject Field14;

    public FastReport.TextObject Field16;

    public FastReport.TextObject Field18;

    public FastReport.TextObject Field19;

    public FastReport.TextObject Field2;

    public FastReport.TextObject Field3;

    public FastReport.TextObject Field35;

    public FastReport.TextObject Field36;

    public FastReport.TextObject Field37;

    public FastReport.TextObject Field38;

    public FastReport.TextObject Field39;

    public FastReport.TextObject Field4;

    public FastReport.TextObject Field40;

    public FastReport.TextObject Field5;

    public FastReport.TextObject Field7;

    public FastReport.TextObject Field8;

    public FastReport.GroupFooterBand GroupFooter1;

    public FastReport.GroupFooterBand GroupFooter2;

    /// <summary>
    /// Starts a new group whenever QuoteHeader.CustomerID changes. It prints the customer, company
    /// contact, quote number, quote date and project details above the nested quote group.
    /// </summary>
    public FastReport.GroupHeaderBand GroupHeader1;

    /// <summary>
    /// Nested group keyed on QuoteHeader.QuoteID. Its grey header carries the column titles, and
    /// its footer holds the quantity total.
    /// </summary>
    public FastReport.GroupHeaderBand GroupHeader2;

    public FastReport.LineObject Line1;

    public FastReport.LineObject Line2;

    public FastReport.ReportPage Page1;

    public FastReport.PageFooterBand PageFooter1;

    public FastReport.PageHeaderBand PageHeader1;

    public FastReport.PictureObject Picture4;

    public FastReport.ReportSummaryBand ReportSummary1;

    public FastReport.ReportTitleBand ReportTitle1;

    /// <summary>
    /// Prints SumQuantity as a locale-formatted number with zero decimal digits, so 12.5 shows
    /// without its fraction. Both this object and its label Text4 are set Visible="false" in the
    /// layout.
    /// </summary>
    public FastReport.TextObject RTotal01;

    /// <summary>
    /// Shows the calculated SpanishCommonName column, whose value comes from SpanishNameCalc
    /// through CalcExpression.
    /// </summary>
    public FastReport.TextObject SpanishCommonName1;

    public FastReport.TextObject Text1;

    public FastReport.TextObject Text12;

    public FastReport.TextObject Text14;

    public FastReport.TextObject Text15;

    public FastReport.TextObject Text16;

    public FastReport.TextObject Text18;

    public FastReport.TextObject Text19;

    public FastReport.TextObject Text2;

    public FastReport.TextObject Text23;

    public FastReport.TextObject Text25;

    public FastReport.TextObject Text3;

    public FastReport.TextObject Text4;

    public FastReport.TextObject Text7;

    /// <summary>
    /// Compares the whole expression text exactly, character for character. If a calculated
    /// column's Expression attribute in the XML is edited, even by whitespace, it no longer reaches
    /// its helper and falls through to the null at the end. Each branch reads the named columns of
    /// the row being printed and casts them to the helper's parameter types.
    /// </summary>
    protected override object CalcExpression(string expression, Variant value)
    {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])")
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyState"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      // CustomerType is cast straight to bool, and the helper uses it to choose between a person's
      // name and a company label.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])")
        return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerFirstName"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerLastName"), (string)this.Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])")
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CustomerAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerState],[QuoteHeader.CustomerZip])")
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CustomerCity"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerState"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerZip"));
      if (expression == "SpanishNameCalc([QuoteHeader.SpanishName],[QuoteHeader.CommonName])")
        return SpanishNameCalc((string)this.Report.GetColumnValue("QuoteHeader.SpanishName"), (string)this.Report.GetColumnValue("QuoteHeader.CommonName"));
      // This is the literal expression of the ParamQuoteID parameter, and it evaluates to the int
      // 1. The query's QuoteID command parameter is bound to [ParamQuoteID], so 1 is the quote
      // selected by that expression.
      if (expression == "1")
        return 1;
      return null;
    }
    
    /// <summary>
    /// These overloads forward to Math.Abs. For an integer type's MinValue Math.Abs throws
    /// OverflowException, because the positive value does not fit: as an sbyte, -128 cannot become
    /// +128.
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
    /// Math.Acos and Math.Asin return NaN for inputs outside -1..1. Like Atan, their results are in
    /// radians.
    /// </summary>
    private double Acos(double d)
    {
      return Math.Acos(d);
    }

    private double Asin(double d)
    {
      return Math.Asin(d);
    }

    private double Atan(double d)
    {
      return Math.Atan(d);
    }

    /// <summary>
    /// Rounds toward positive infinity: Ceiling(2.1) is 3 and Ceiling(-2.1) is -2.
    /// </summary>
    private double Ceiling(double a)
    {
      return Math.Ceiling(a);
    }

    private decimal Ceiling(decimal d)
    {
      return Math.Ceiling(d);
    }

    private double Cos(double d)
    {
      return Math.Cos(d);
    }

    /// <summary>
    /// Raises e to the power d, so Exp(0) is 1 and Exp(1) is about 2.71828.
    /// </summary>
    private double Exp(double d)
    {
      return Math.Exp(d);
    }

    /// <summary>
    /// Rounds toward negative infinity: Floor(-2.7) is -3, while Truncate(-2.7) is -2.
    /// </summary>
    private double Floor(double d)
    {
      return Math.Floor(d);
    }

    private decimal Floor(decimal d)
    {
      return Math.Floor(d);
    }

    /// <summary>
    /// Natural logarithm. Log(0) gives negative infinity, and a negative input gives NaN instead of
    /// throwing.
    /// </summary>
    private double Log(double d)
    {
      return Math.Log(d);
    }

    /// <summary>
    /// The Maximum and Minimum overloads differ only in numeric type and forward both values
    /// unchanged to StdFunctions.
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
    /// Without a MidpointRounding argument, Math.Round rounds a tie to the even neighbour:
    /// Round(2.5) is 2 and Round(3.5) is 4.
    /// </summary>
    private double Round(double a)
    {
      return Math.Round(a);
    }

    private decimal Round(decimal d)
    {
      return Math.Round(d);
    }

    private double Round(double value, int digits)
    {
      return Math.Round(value, digits);
    }

    /// <summary>
    /// The same even-tie rule applies at the given decimal place: Round(2.345m, 2) is 2.34 and
    /// Round(2.355m, 2) is 2.36.
    /// </summary>
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }

    private double Sin(double a)
    {
      return Math.Sin(a);
    }

    /// <summary>
    /// A negative input returns NaN rather than throwing.
    /// </summary>
    private double Sqrt(double d)
    {
      return Math.Sqrt(d);
    }

    private double Tan(double a)
    {
      return Math.Tan(a);
    }

    /// <summary>
    /// Drops the fractional part toward zero, so positive and negative values are cut the same way:
    /// Truncate(2.7) is 2 and Truncate(-2.7) is -2.
    /// </summary>
    private double Truncate(double d)
    {
      return Math.Truncate(d);
    }

    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d);
    }

    /// <summary>
    /// The character and string helpers from here on pass their arguments unchanged to FastReport's
    /// StdFunctions.
    /// </summary>
    private int Asc(char c)
    {
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    private char Chr(int i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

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
    /// The date helpers forward to StdFunctions. The Add methods take a double for days, hours,
    /// minutes and seconds but an int for months and years.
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
    /// The params array is handed on as it is, so placeholders {0}, {1} and so on match the
    /// argument positions.
    /// </summary>
    private string Format(string format, params object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format, args);
    }

    /// <summary>
    /// The currency, number and percent formatters each have a second overload that takes an
    /// explicit count of decimal digits.
    /// </summary>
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
    /// The To conversions from here forward to System.Convert, which throws FormatException or
    /// InvalidCastException when the value cannot be converted.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return Convert.ToBoolean(value);
    }

    /// <summary>
    /// Values outside 0..255 throw OverflowException, for example ToByte(300).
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
    /// A string argument is parsed with the current culture's date format, so the same text can
    /// give different dates on differently configured machines.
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
    /// Convert.ToInt32 rounds a fractional value to the nearest integer, with ties going to even:
    /// 2.5 gives 2, 3.5 gives 4, and 2.6 gives 3.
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

    private string ToString(object value)
    {
      return Convert.ToString(value);
    }

    /// <summary>
    /// The ToWords family spells a number in words, with one suffixed set of methods per language.
    /// Each set offers a plain form, a currency-name form, and a form taking singular and plural
    /// unit words.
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
    /// Unlike the two-form overloads, this one takes a gender flag and separate words for one, two
    /// and many.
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
    /// Converts a number to letters, optionally upper case, through StdFunctions.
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
    /// IIf and Switch are ordinary method calls, so every argument is evaluated before the choice
    /// is made. A branch that is not selected still runs, including any failure it raises.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    private object IIf(bool expression, object truePart, object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// Passes the Report field so that StdFunctions looks up the name in this report's data.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }


    /// <summary>
    /// Builds the layout as one XML string, appended in pieces whose split points fall mid-token,
    /// so only the full concatenation is valid XML. The string declares the ODBC query with its
    /// QuoteID parameter, the calculated columns, the SumQuantity total, and the page with its
    /// title, group, data and footer bands. LoadFromString reads it in a single call, and
    /// InternalInit runs only after the load.
    /// </summary>
    private void InitializeComponent()
    {
      string xml = @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:12:41"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3LdlD05QkDKZ+DooVBD72G"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteNumber, Q.QuoteDate, Q.QuoteName, Q.ProjectName, Q1.QuoteID, Q1.SKU, Q1.SizeOrUnit, Q1.Quantity, Q1.IncludeInSupplyForm, Q1.RowNumber, C.CustomerNumber, C.Company, C.FirstName AS CustomerFirstName, C.LastName AS CustomerLastName, C.Address1 AS CustomerAddress1, C.Address2 AS CustomerAddress2, C.City AS CustomerCity, C.StateOrProvince AS CustomerState, C.ZipOrPostalCode AS CustomerZip, C.Phone AS CustomerPhone, C.SalesPerson, C.CustomerType, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS C";
      
      xml += @"ompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyState, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite AS CompanyWebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q1.ObjectID, C.CustomerID, O.CommonName, O.SpanishName&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID&#13;&#10;INNER JOIN Objects O ON Q1.ObjectID = O.ObjectID&#13;&#10;&#13;&#10;WHERE Q1.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" ";
xml += @"DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""CustomerFirstName"" DataType=""System.String""/>
        <Column Name=""CustomerLastName"" DataType=""System.String""/>
        <Column Name=""CustomerAddress1"" DataType=""System.String""/>
        <Column Name=""CustomerAddress2"" DataType=""System.String""/>
        <Column Name=""CustomerCity"" DataType=""System.String""/>
        <Column Name=""CustomerState"" DataType=""System.String""/>
        <Column Name=""CustomerZip"" DataType=""System.String""/>
        <Column Name=""CustomerPhone"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String";
xml += @"""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyState"" DataType=""System.String""/>
        <Column Name=""CompanyZip"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""CompanyWebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""CompanyStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""tr";
xml += @"ue"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyFullCityState"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])""/>
        <Column Name=""CompanyContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerFullStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])""/>
        <Column Name=""CustomerFullCityState"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerState],[QuoteHeader.CustomerZip])""/>
        <Column Name=""SpanishCommonName"" DataType=""System.Stri";
xml += @"ng"" PropName=""Column"" Calculated=""true"" Expression=""SpanishNameCalc([QuoteHeader.SpanishName],[QuoteHeader.CommonName])""/>
        <Column Name=""CommonName"" DataType=""System.String""/>
        <Column Name=""SpanishName"" DataType=""System.String""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Relation Name=""Objects_QuoteHeader"" ParentDataSource=""null"" ChildDataSource=""QuoteHeader"" ParentColumns=""ObjectID"" ChildColumns=""ObjectID"" Enabled=""true""/>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""18,189,216,593,506,470.46,710.49,27,201,5,116,355,539,661,371,525,664,540,511,700,727,527,683,519,577.1,662.1,1";
xml += @"26.55,200.45,4,703.3,213,391,672.84,691.7401,617,681,6,126,681.55,698.55,209,611,488.55,601.55,616.9,691.9,626,684,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""104.5"" Fill.Color=""White"" Guides=""32,65,10,28.9,84,102.9,67,85.9,48,66.9,29,47.9,3,99.01"">
      <TextObject Name=""Text25"" Left=""18"" Top=""32"" Width=""171"" Height=""33"" Border.Shadow=""true"" Fill.Color=""White"" Text=""Lista Material "" HorzAlign=""Center"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""Field35"" Left=""216"" Top=""10"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""216"" Top=""85.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyWebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""216"" Top=""66.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHead";
xml += @"er.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""216"" Top=""47.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyFullCityState]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""216"" Top=""28.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyStreetAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <PictureObject Name=""Picture4"" Left=""470.46"" Top=""3"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""107.82"" Width=""703.08"" Height=""30"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""141.15"" Width=""703.08"" Height=""157"" Fill.Color=""White"" Guides=""112,130.9,13,28,64,82.89999,88,106.9,40,58.89999,56,74.89999,71,33,51.89999,128,143,48,146.9,104,122.9,80,98.89999,95,119,31.89999"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObjec";
xml += @"t Name=""Field11"" Left=""27"" Top=""112"" Width=""174"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text3"" Left=""5"" Top=""13"" Width=""111"" Height=""15"" Fill.Color=""White"" CanGrow=""true"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field2"" Left=""27"" Top=""64"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerFullStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""27"" Top=""88"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerFullCityState]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""27"" Top=""40"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""539"" Top=""59"" Width=""122"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text12"" Left=""371"" Top=";
xml += @"""59"" Width=""154"" Height=""15"" Fill.Color=""White"" Text=""Persona de las ventas:&#10;"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field19"" Left=""539"" Top=""36"" Width=""125"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text18"" Left=""371"" Top=""128"" Width=""169"" Height=""15"" Fill.Color=""White"" Text=""Número de la oferta:&#10;"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text19"" Left=""371"" Top=""36"" Width=""140"" Height=""15"" Fill.Color=""White"" Text=""Fecha de la cita:&#10;Date:"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field13"" Left=""539"" Top=""128"" Width=""122"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field14"" Left=""539"" Top=""105"" Width=""161"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextOb";
xml += @"ject Name=""Field18"" Left=""539"" Top=""82"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text1"" Left=""371"" Top=""82"" Width=""169"" Height=""15"" Fill.Color=""White"" Text=""Nombre de oferta:"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text2"" Left=""371"" Top=""105"" Width=""156"" Height=""15"" Fill.Color=""White"" Text=""Nombre del proyecto:&#10;"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field3"" Left=""539"" Top=""13"" Width=""144"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text23"" Left=""371"" Top=""13"" Width=""148"" Height=""15"" Fill.Color=""White"" Text=""Número del cliente:&#10;Number:"" Font=""Arial, 10pt, style=Bold""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""301.47"" Width=""703.08"" Height=""48"" Fill.Color=""218, 218, 218"" Guides=""9,26,41,46,24,39.23999,9.450012,28.35001"" Condition=""[QuoteHeader";
xml += @".QuoteID]"">
        <TextObject Name=""Text16"" Left=""577.1"" Top=""9"" Width=""85"" Height=""17"" Text=""Cantidad&#10;"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text14"" Left=""126.55"" Top=""9"" Width=""73.9"" Height=""32"" Text=""Tamaño/ Unidad&#10;Unit"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""4"" Top=""46"" Width=""699.3""/>
        <TextObject Name=""Text15"" Left=""213"" Top=""9"" Width=""178"" Height=""15"" Text=""Descripción&#10;"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text7"" Left=""4"" Top=""9"" Width=""112"" Height=""30.24"" Text=""Número de pieza&#10;&#10;"" Font=""Arial, 10pt, style=Bold""/>
        <CheckBoxObject Name=""CheckBox1"" Left=""672.84"" Top=""9.45"" Width=""18.9"" Height=""18.9"" Fill.Color=""White""/>
        <DataBand Name=""Data1"" Top=""352.8"" Width=""703.08"" Height=""32.45"" Fill.Color=""White"" Guides=""4,19,3,18,17,31.45001,22.89999"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.IncludeInS";
xml += @"upplyForm]"">
          <TextObject Name=""Field16"" Left=""607.55"" Top=""4"" Width=""64"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field8"" Left=""6"" Top=""4"" Width=""110"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""126"" Top=""4"" Width=""75"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line2"" Left=""4"" Top=""31.45"" Width=""699.3""/>
          <ShapeObject Name=""Box1"" Left=""681.55"" Top=""4"" Width=""17"" Height=""16"" Fill.Color=""White""/>
          <TextObject Name=""SpanishCommonName1"" Left=""209"" Top=""4"" Width=""402"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SpanishCommonName]"" Font=""Arial, 10pt""/>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""388.57"" Width=""703.08"" Height=""46"" Fill.Co";
xml += @"lor=""White"" Guides=""16,35,33"">
          <TextObject Name=""Text4"" Left=""479.1"" Top=""16"" Width=""113"" Height=""19"" Visible=""false"" Fill.Color=""White"" Text=""Cantidad Total "" Font=""Arial, 11pt, style=Bold""/>
          <TextObject Name=""RTotal01"" Left=""596.55"" Top=""16"" Width=""75"" Height=""17"" Visible=""false"" Fill.Color=""White"" Text=""[SumQuantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" Font=""Arial, 11pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""437.9"" Width=""703.08"" Height=""65"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""506.22"" Width=""703.08"" Height=""33"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""542.55"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[Page";
xml += @"N]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field7"" Left=""4"" Top=""16"" Width=""83"" Height=""15.12"" Fill.Color=""White"" Text=""[Date]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      
      base.LoadFromString(xml);
      this.InternalInit();
    }
    
    /// <summary>
    /// Runs InitializeComponent, so the layout is loaded before the caller touches any band or
    /// parameter.
    /// </summary>
    public Prompt_MaterialListinSpanish()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// Trims each part, joins them with one space, then trims again so that a blank part leaves no
    /// stray space: (" First ", "") gives "First".
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// Neither part is trimmed, and address1 is returned as it is when address2 is blank. ("1 Main
    /// St", "  ") gives "1 Main St", and ("1 Main St", "Unit 2") gives "1 Main St, Unit 2".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2))
        return address1;
      else
        return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city blanks the whole line, even when state and zip have values. Otherwise
    /// ("Springfield", "ST", "12345") gives "Springfield, ST 12345", with each part trimmed first.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";
      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }
    
    /// <summary>
    /// Picks the label in order. If customerType is true or company is blank, the result is the
    /// full name. If last name is blank, the trimmed company alone is returned and any first name
    /// is dropped. Otherwise the result is company, slash, space, name: ("Shop", "First", "Last")
    /// gives "Shop/ First Last".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {

      if (customerType || string.IsNullOrWhiteSpace(company))
        return FullName(firtName, lastName);
      else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        return company.Trim();
      else
        return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }

    /// <summary>
    /// A blank Spanish name returns commonName as it is.
    /// </summary>
    public static string SpanishNameCalc(string spanishName, string commonName)
    {
      if(string.IsNullOrWhiteSpace(spanishName))
        return commonName;

      else
      {
        // The result is the Spanish name, a space, the common name in double quotes and a trailing
        // space: ("Ladrillo", "Brick") gives Ladrillo "Brick" followed by one space.
        return spanishName + " \"" + commonName + "\" ";
      }
    }

  }
}
