/*
 * Builds a cover-page report for one quote with the FastReport library. The constructor loads an
 * XML report definition from a string and then initializes it. CalcExpression answers the
 * expression strings that definition contains. Data comes from an ODBC query that joins
 * QuoteHeader, QuoteDetail and Company, filtered by a quote ID the command parameter takes from
 * ParamQuoteID. A group on QuoteID holds the cover title, project picture, quote date and job
 * description, and the page footer holds the company's name, address lines, phone, web site, email
 * and logo. The private one-line methods forward to Math, Convert and StdFunctions so their names
 * resolve unqualified inside the class.
 */
using System;

namespace FastReport
{
  /// <summary>
  /// Report subclass whose layout, data sources and parameters all come from the XML string loaded
  /// in InitializeComponent; the C# here adds only expression evaluation and helper functions.
  /// </summary>
  public class Prompt_CoverPagewithPictureJobDescription : Report
  {
    /// <summary>
    /// CalcExpression reads every column value through this field, so it must refer to a report
    /// whose QuoteHeader source holds the current row when an expression is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// The band and object fields below carry the same names as the objects declared in the XML
    /// definition: Data1, GroupHeader1, Field1, Picture1 and so on.
    /// </summary>
    public DataBand Data1;
    public TextObject Email1;
    public TextObject Field1;
    public TextObject Field3;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field40;
    public GroupFooterBand GroupFooter1;
    public GroupHeaderBand GroupHeader1;
    public TextObject JobDescription1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public PictureObject Picture2;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;

    /// <summary>
    /// Matches the incoming expression against fixed strings by exact, case-sensitive comparison,
    /// so each string must equal the expression text stored in the XML definition character for
    /// character. If a calculated column's expression is edited in the definition without the same
    /// edit here, no branch matches and the method returns null. The Value argument is not read.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // Builds the city line for the footer. When the city is null or empty the whole line is
      // empty, so a missing city also hides state and postal code. Example: city "Dayton", state "OH", postal
      // code "45402" gives "Dayton, OH 45402".
      if (expression == "IIf(MyIsNull([QuoteHeader.CompanyCity]),\"\",[QuoteHeader.CompanyCity]+\", \"+[QuoteHeader.CompanyStateOrProvince]+\" \"+[QuoteHeader.CompanyZipOrPostalCode])")
      {
        // IIf is an ordinary method, so both branches are built before the test runs. With a null
        // city the concatenation still runs, but C# treats null operands of string + as empty, so
        // it does not throw; the result is then discarded in favour of "".
        return IIf(MyIsNull((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity")), "", (string)this.Report.GetColumnValue("QuoteHeader.CompanyCity") + ", " + (string)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince") + " " + (string)this.Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      }
      // Produces the single address line bound to the page footer's Field36. Example: Address1 "12
      // Main St" and Address2 "Suite 4" give "12 Main St, Suite 4"; a null Address2 gives "12 Main
      // St" alone.
      if (expression == "IIf(MyIsNull([QuoteHeader.CompanyAddress2]),[QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress1]+\", \"+[QuoteHeader.CompanyAddress2])")
      {
        // MyIsNull counts an empty second address line as missing too, so it leaves no trailing
        // ", ".
        return IIf(MyIsNull((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1") + ", " + (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      // The definition's ParamQuoteID parameter has the expression "3", and the QuoteHeader
      // command parameter takes its value from [ParamQuoteID], so this branch supplies the ID
      // placed in the query's WHERE Q.QuoteID=? slot.
      if (expression == "3")
      {
        return 3;
      }
      // Any expression not listed above evaluates to null.
      return null;
    }
    
    /// <summary>
    /// The integral Abs overloads throw OverflowException for the type's MinValue, since its
    /// positive counterpart does not fit; for sbyte, -128 fails.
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
    
    /// <summary>
    /// For doubles, NaN stays NaN and negative infinity becomes positive infinity.
    /// </summary>
    private double Abs(double value)
    {
    	return Math.Abs(value);
    }
    
    private decimal Abs(decimal value)
    {
    	return Math.Abs(value);
    }
    
    /// <summary>
    /// Acos and Asin return NaN for inputs outside -1 to 1; all the trigonometric helpers work in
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
    /// Ceiling rounds toward positive infinity: -2.5 gives -2 and 2.1 gives 3.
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
    
    private double Exp(double d)
    {
    	return Math.Exp(d);
    }
    
    /// <summary>
    /// Floor rounds toward negative infinity: -2.5 gives -3, where Truncate gives -2.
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
    /// Natural logarithm: Log(0) is negative infinity and a negative input gives NaN.
    /// </summary>
    private double Log(double d)
    {
    	return Math.Log(d);
    }
    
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
    /// Math.Round without a MidpointRounding argument rounds halves to the even neighbour: 2.5
    /// gives 2, 3.5 gives 4.
    /// </summary>
    private double Round(double a)
    {
    	return Math.Round(a);
    }
    
    private decimal Round(decimal d)
    {
    	return Math.Round(d);
    }
    
    /// <summary>
    /// Digits must lie from 0 to 15 for double or ArgumentOutOfRangeException is thrown;
    /// Round(2.345, 2) can give 2.34 or 2.35 depending on how 2.345 is stored in binary.
    /// </summary>
    private double Round(double value, int digits)
    {
    	return Math.Round(value, digits);
    }
    
    /// <summary>
    /// Decimals must lie from 0 to 28; decimal stores 2.345 exactly, so Round(2.345m, 2) gives 2.34
    /// by the to-even rule.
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
    /// A negative input gives NaN rather than an exception.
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
    /// Truncate drops the fraction toward zero: 2.7 gives 2 and -2.7 gives -2.
    /// </summary>
    private double Truncate(double d)
    {
    	return Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d)
    {
    	return Math.Truncate(d);
    }
    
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
    /// Convert.ToBoolean accepts strings only as "true" or "false" in any letter case and throws
    /// FormatException for other text; numbers convert as non-zero to true.
    /// </summary>
    private bool ToBoolean(object value)
    {
    	return Convert.ToBoolean(value);
    }
    
    /// <summary>
    /// Values outside 0 to 255 throw OverflowException; a null argument gives 0.
    /// </summary>
    private byte ToByte(object value)
    {
    	return Convert.ToByte(value);
    }
    
    private char ToChar(object value)
    {
    	return Convert.ToChar(value);
    }
    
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
    /// Convert.ToInt32 rounds fractional values half to even, so 2.5 gives 2 and 3.5 gives 4; null
    /// gives 0.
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
    /// This overload takes an argument, so it sits beside object.ToString() rather than replacing
    /// it; Convert.ToString returns an empty string for null.
    /// </summary>
    private string ToString(object value)
    {
    	return Convert.ToString(value);
    }
    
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
    
    private object Choose(double index, params object[] choice)
    {
    	return FastReport.Functions.StdFunctions.Choose(index, choice);
    }
    
    /// <summary>
    /// Like every method call, both truePart and falsePart are evaluated before this runs, so
    /// neither branch is protected from the other's side effects or errors.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
    	return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    private object Switch(params object[] expressions)
    {
    	return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    /// <summary>
    /// Unlike MyIsNull, which tests a value already fetched, this takes a data column name and
    /// passes the report to the library to look it up.
    /// </summary>
    private bool IsNull(string name)
    {
    	return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }

    /// <summary>
    /// Loads the complete report definition from the embedded XML and only then calls InternalInit,
    /// so initialization runs against the loaded objects. The query uses an INNER JOIN on
    /// QuoteDetail, so a quote with no detail rows yields no rows, and a quote with several detail
    /// rows yields one header row per detail row; grouping on QuoteID gathers those rows under one
    /// group. The date field is formatted with the pattern "MMMM dd, yyyy", meaning full month
    /// name, two-digit day and four-digit year. Both picture objects read byte-array columns,
    /// ProjectThumbnail and CompanyLogo.
    /// </summary>
    private void InitializeComponent()
    {
      string resourceContent =
        "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/25/2024 17:00:04\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"Quote\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3XJLiFbHYR8zYoo9lNcAnZ\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteDate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.CompanyID, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.Email, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN Quote"
        + "Detail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ProposalTitle\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"JobDescription\" DataType=\"System.String\"/>\r\n        <Column Name=\"CoverPageTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n  "
        + "      <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"FullCityStateZip\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"IIf(MyIsNull([QuoteHeader.CompanyCity]),&quot;&quot;,[QuoteHeader.CompanyCity]+&quot;, &quot;+[QuoteHeader.CompanyStateOrProvince]+&quot; &quot;+[QuoteHeader.CompanyZipOrPostalCode])\"/>\r\n        <Column Name=\"CompanyFullAddress\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"IIf(MyIsNull([QuoteHeader.CompanyA"
        + "ddress2]),[QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress1]+&quot;, &quot;+[QuoteHeader.CompanyAddress2])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"5\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Informatio"
        + "n], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subto"
        + "tal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID&#13;&#10;\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"Sy"
        + "stem.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n        <Column Name=\""
        + "Amount Due\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" DataType=\"System.String\"/>\r\n    "
        + "    <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" DataType=\"System.String\"/>\r\n  "
        + "      <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Ti"
        + "mes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail R"
        + "eport\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMa"
        + "rgin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"18,701,172.59,522.63,4,712,31,704,395,308,397,470.46,710.49\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"28\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"31.32\" Width=\"703.08\" Height=\"29\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"63.65\" Width=\"703.08\" Height=\"580\" Visible=\"false\" Fill.Color=\"White\" Guides=\"9,202,214.03,564.07\" Condition=\"[QuoteHeader.QuoteID]\">\r\n      <TextObject Name=\"Field1\" Left=\"8.55\" Top=\"9\" Width=\"683\" Height=\"193\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.CoverPageTitle]\" HorzAlign=\"Center\" Font=\"Arial, 36pt, style=Bold, Italic\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"172.59\" Top=\"214.03\" Width=\"350.04\" Height=\"350.04\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <DataBand Name=\"Data1\" Top=\"646.97\" Width=\""
        + "703.08\" Height=\"27\" Visible=\"false\" Fill.Color=\"White\" DataSource=\"QuoteHeader\"/>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"677.3\" Width=\"703.08\" Height=\"152\" Fill.Color=\"White\" Guides=\"24,45,75,133\">\r\n        <TextObject Name=\"Field3\" Left=\"4\" Top=\"24\" Width=\"708\" Height=\"21\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" HorzAlign=\"Center\" Font=\"Arial, 14pt\"/>\r\n        <TextObject Name=\"JobDescription1\" Left=\"12.1\" Top=\"75\" Width=\"673\" Height=\"67.45\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.JobDescription]\" Font=\"Arial, 10pt\"/>\r\n      </GroupFooterBand>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"832.62\" Width=\"703.08\" Height=\"15\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"850.95\" Width=\"703.08\" Height=\"148\" Fill.Color=\"White\" Guides=\"97,115.9,73,91.90002,48,66.90002,24,42.90002,0,18.90002,120,138.9,6.669983,102.6799\">\r\n      "
        + "<TextObject Name=\"Field40\" Left=\"18\" Top=\"97\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"18\" Top=\"73\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"18\" Top=\"48\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.FullCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"18\" Top=\"24\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyFullAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field35\" Left=\"18\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Email1\" Left=\"18\" Top=\"120\" Width=\"379\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Email]\" Font=\"Arial,"
        + " 10pt, style=Italic\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"470.46\" Top=\"6.67\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(resourceContent);
      
      this.InternalInit();
    }

    /// <summary>
    /// Every instance is fully loaded from the embedded definition on construction, so no separate
    /// load step is needed before use.
    /// </summary>
    public Prompt_CoverPagewithPictureJobDescription()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Null test used by the calculated address columns. It returns true for null or an empty
    /// string; whitespace strings count as present.
    /// </summary>
    public bool MyIsNull(object n)
    {
      // Only a real null or an empty string counts as missing; any other non-string object, DBNull
      // included, is neither null nor a string, so it returns false.
      if(n == null || (n is string && (string)n == ""))
        return true;
      return false;
    }

  }
}
