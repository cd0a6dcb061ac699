/*
 * Defines a FastReport report that prints one green-themed cover page per quote. The page shows a
 * title, a project picture and the quote date, with a footer of company contact lines and a logo.
 * InitializeComponent loads the whole layout and data dictionary from an embedded XML string, and
 * the constructor calls it. While the report runs, the engine asks the CalcExpression override for
 * the values of expressions written in that XML, and it answers the two calculated address columns
 * through FullAddressCalc and FullCityStateZipCalc. The long run of private wrappers forwards to
 * Math, Convert or StdFunctions so report expressions can call those functions by short names.
 */
namespace FastReport {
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
  using FastReport.Functions;

  /// <summary>
  /// Derives from FastReport.Report, so the loaded layout, data sources and parameter all live on
  /// this instance; the public fields below carry the same names as the objects in the embedded
  /// layout.
  /// </summary>
  public class Prompt_CoverPageGreenwithProjectPicture : FastReport.Report {

    /// <summary>
    /// Expose [Report], [Engine] and all [Objects] explicitly
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Box1 is the rectangle with a thick dark-green border and light-green fill drawn behind
    /// Field1, the cover title bound to QuoteHeader.CoverPageTitle; Field1 has CanGrow set, so a
    /// long title can make it taller than its designed height.
    /// </summary>
    public ShapeObject Box1;
    public ShapeObject Box2;
    /// <summary>
    /// Data1 is hidden and holds no objects; it ties the group to the QuoteHeader rows, which
    /// GroupHeader1 groups by QuoteID.
    /// </summary>
    public DataBand Data1;
    /// <summary>
    /// Email1, Field35, Field36, Field38, Field39 and Field40 are the page-footer contact lines,
    /// stacked top to bottom as company name, full address, city/state/zip, phone, web site and
    /// email.
    /// </summary>
    public TextObject Email1;
    public TextObject Field1;
    /// <summary>
    /// Field3 prints QuoteHeader.QuoteDate with the format MMMM dd, yyyy, centered across the
    /// footer band over Box2.
    /// </summary>
    public TextObject Field3;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field40;
    /// <summary>
    /// GroupFooter1 is nested in GroupHeader1 and follows each quote's group, holding the date box.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    /// <summary>
    /// GroupHeader1 starts a new group whenever QuoteHeader.QuoteID changes, so the several rows
    /// the query can return for one quote produce a single cover.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    /// <summary>
    /// Picture1 is a 350.04 square under the title box filled from the ProjectThumbnail byte
    /// column; Picture2 is the footer logo filled from CompanyLogo.
    /// </summary>
    public PictureObject Picture1;
    public PictureObject Picture2;
    public ReportSummaryBand ReportSummary1;
    /// <summary>
    /// ReportTitle1 and PageHeader1 are hidden; ReportSummary1 is visible but has no objects.
    /// </summary>
    public ReportTitleBand ReportTitle1;

    /// <summary>
    /// Resolves expressions from the embedded layout by exact string comparison, so each branch's
    /// text must match the XML character for character. Renaming a column, or changing a calculated
    /// column's expression in only one of the two places, makes that expression fall through to
    /// null. The column branches read the current QuoteHeader row through Report.GetColumnValue and
    /// cast each value to string before calling the helpers below.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value) {
      if (expression == "FullAddressCalc([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
        return FullAddressCalc(((string)(Report.GetColumnValue(@"QuoteHeader.CompanyAddress1"))), ((string)(Report.GetColumnValue(@"QuoteHeader.CompanyAddress2"))));
      }
      if (expression == "FullCityStateZipCalc([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])") {
        return FullCityStateZipCalc(((string)(Report.GetColumnValue(@"QuoteHeader.CompanyCity"))), ((string)(Report.GetColumnValue(@"QuoteHeader.CompanyStateOrProvince"))), ((string)(Report.GetColumnValue(@"QuoteHeader.CompanyZipOrPostalCode"))));
      }
      // Matches the Expression text of the ParamQuoteID parameter, whose value reaches the QuoteID
      // command parameter through its [ParamQuoteID] expression and fills the ? in the query's
      // WHERE clause.
      if (expression == "3") {
        return 3;
      }
      // Any other expression text yields null.
      return null;
    }
    
    /// <summary>
    /// From here to IsNull, each method passes its arguments unchanged to Math, Convert or
    /// FastReport.Functions.StdFunctions. The C# compiler picks the overload from the argument
    /// types, so Abs(-3) uses the int version and Abs(-3.5) the double one.
    /// </summary>
    private sbyte Abs(sbyte value) {
      return Math.Abs(value);
    }
    
    private short Abs(short value) {
      return Math.Abs(value);
    }
    
    /// <summary>
    /// Math.Abs throws OverflowException for int.MinValue, since its positive counterpart does not
    /// fit in an int; the sbyte, short and long versions behave the same at their minimums.
    /// </summary>
    private int Abs(int value) {
      return Math.Abs(value);
    }
    
    private long Abs(long value) {
      return Math.Abs(value);
    }
    
    private float Abs(float value) {
      return Math.Abs(value);
    }
    
    private double Abs(double value) {
      return Math.Abs(value);
    }
    
    private decimal Abs(decimal value) {
      return Math.Abs(value);
    }
    
    private double Acos(double d) {
      return Math.Acos(d);
    }
    
    private double Asin(double d) {
      return Math.Asin(d);
    }
    
    private double Atan(double d) {
      return Math.Atan(d);
    }
    
    private double Ceiling(double a) {
      return Math.Ceiling(a);
    }
    
    private decimal Ceiling(decimal d) {
      return Math.Ceiling(d);
    }
    
    private double Cos(double d) {
      return Math.Cos(d);
    }
    
    private double Exp(double d) {
      return Math.Exp(d);
    }
    
    private double Floor(double d) {
      return Math.Floor(d);
    }
    
    private decimal Floor(decimal d) {
      return Math.Floor(d);
    }
    
    private double Log(double d) {
      return Math.Log(d);
    }
    
    /// <summary>
    /// Maximum and Minimum delegate to StdFunctions rather than Math, with one overload per numeric
    /// type; mixed arguments such as an int and a double bind to the double version.
    /// </summary>
    private int Maximum(int val1, int val2) {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }
    
    private long Maximum(long val1, long val2) {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }
    
    private float Maximum(float val1, float val2) {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }
    
    private double Maximum(double val1, double val2) {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }
    
    private decimal Maximum(decimal val1, decimal val2) {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }
    
    private int Minimum(int val1, int val2) {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }
    
    private long Minimum(long val1, long val2) {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }
    
    private float Minimum(float val1, float val2) {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }
    
    private double Minimum(double val1, double val2) {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }
    
    private decimal Minimum(decimal val1, decimal val2) {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }
    
    /// <summary>
    /// Math.Round without a rounding mode sends midpoints to the even neighbour: Round(2.5) gives 2
    /// and Round(3.5) gives 4, and the digits overloads do the same at the given decimal place.
    /// </summary>
    private double Round(double a) {
      return Math.Round(a);
    }
    
    private decimal Round(decimal d) {
      return Math.Round(d);
    }
    
    private double Round(double value, int digits) {
      return Math.Round(value, digits);
    }
    
    private decimal Round(decimal d, int decimals) {
      return Math.Round(d, decimals);
    }
    
    private double Sin(double a) {
      return Math.Sin(a);
    }
    
    private double Sqrt(double d) {
      return Math.Sqrt(d);
    }
    
    private double Tan(double a) {
      return Math.Tan(a);
    }
    
    /// <summary>
    /// Truncate drops the fraction toward zero, so -2.7 becomes -2, whereas Floor(-2.7) gives -3.
    /// </summary>
    private double Truncate(double d) {
      return Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d) {
      return Math.Truncate(d);
    }
    
    /// <summary>
    /// String helpers take the string as their first argument in place of an instance call, so
    /// expressions write Trim(s) rather than s.Trim().
    /// </summary>
    private int Asc(char c) {
      return FastReport.Functions.StdFunctions.Asc(c);
    }
    
    private char Chr(int i) {
      return FastReport.Functions.StdFunctions.Chr(i);
    }
    
    private string Insert(string s, int startIndex, string value) {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    }
    
    private int Length(string s) {
      return FastReport.Functions.StdFunctions.Length(s);
    }
    
    private string LowerCase(string s) {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }
    
    private string PadLeft(string s, int totalWidth) {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    }
    
    private string PadLeft(string s, int totalWidth, char paddingChar) {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }
    
    private string PadRight(string s, int totalWidth) {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    }
    
    private string PadRight(string s, int totalWidth, char paddingChar) {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    }
    
    private string Remove(string s, int startIndex) {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    }
    
    private string Remove(string s, int startIndex, int count) {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    }
    
    private string Replace(string s, string oldValue, string newValue) {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    }
    
    private string Substring(string s, int startIndex) {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    }
    
    private string Substring(string s, int startIndex, int length) {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    }
    
    private string TitleCase(string s) {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }
    
    private string Trim(string s) {
      return FastReport.Functions.StdFunctions.Trim(s);
    }
    
    private string UpperCase(string s) {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }
    
    /// <summary>
    /// Date helpers likewise pass the date first; the Add methods return a new DateTime rather than
    /// changing their argument, because DateTime is a value type.
    /// </summary>
    private System.DateTime AddDays(System.DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }
    
    private System.DateTime AddHours(System.DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }
    
    private System.DateTime AddMinutes(System.DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }
    
    private System.DateTime AddMonths(System.DateTime date, int value) {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }
    
    private System.DateTime AddSeconds(System.DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }
    
    private System.DateTime AddYears(System.DateTime date, int value) {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }
    
    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2) {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }
    
    private System.DateTime DateSerial(int year, int month, int day) {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }
    
    private int Day(System.DateTime date) {
      return FastReport.Functions.StdFunctions.Day(date);
    }
    
    private string DayOfWeek(System.DateTime date) {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }
    
    private int DayOfYear(System.DateTime date) {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }
    
    private int DaysInMonth(int year, int month) {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }
    
    private int Hour(System.DateTime date) {
      return FastReport.Functions.StdFunctions.Hour(date);
    }
    
    private int Minute(System.DateTime date) {
      return FastReport.Functions.StdFunctions.Minute(date);
    }
    
    private int Month(System.DateTime date) {
      return FastReport.Functions.StdFunctions.Month(date);
    }
    
    private string MonthName(int month) {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }
    
    private int Second(System.DateTime date) {
      return FastReport.Functions.StdFunctions.Second(date);
    }
    
    private int WeekOfYear(System.DateTime date) {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }
    
    private int Year(System.DateTime date) {
      return FastReport.Functions.StdFunctions.Year(date);
    }
    
    /// <summary>
    /// Format takes a params array, so Format("{0} of {1}", 2, 5) forwards the two values packed
    /// into args.
    /// </summary>
    private string Format(string format, params object[] args) {
      return FastReport.Functions.StdFunctions.Format(format, args);
    }
    
    private string FormatCurrency(object value) {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    }
    
    private string FormatCurrency(object value, int decimalDigits) {
      return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    }
    
    private string FormatDateTime(System.DateTime value) {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }
    
    private string FormatDateTime(System.DateTime value, string format) {
      return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    }
    
    private string FormatNumber(object value) {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    }
    
    private string FormatNumber(object value, int decimalDigits) {
      return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    }
    
    private string FormatPercent(object value) {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    }
    
    private string FormatPercent(object value, int decimalDigits) {
      return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    }
    
    /// <summary>
    /// Conversion helpers call System.Convert directly; Convert.ToInt32 also rounds midpoints to
    /// even, so 2.5 gives 2, and a null argument gives 0 for the numeric conversions.
    /// </summary>
    private bool ToBoolean(object value) {
      return Convert.ToBoolean(value);
    }
    
    private byte ToByte(object value) {
      return Convert.ToByte(value);
    }
    
    private char ToChar(object value) {
      return Convert.ToChar(value);
    }
    
    private System.DateTime ToDateTime(object value) {
      return Convert.ToDateTime(value);
    }
    
    private decimal ToDecimal(object value) {
      return Convert.ToDecimal(value);
    }
    
    private double ToDouble(object value) {
      return Convert.ToDouble(value);
    }
    
    private int ToInt32(object value) {
      return Convert.ToInt32(value);
    }
    
    private string ToRoman(object value) {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }
    
    private float ToSingle(object value) {
      return Convert.ToSingle(value);
    }
    
    /// <summary>
    /// This overload takes an argument, so it sits beside the inherited parameterless ToString
    /// rather than replacing it; Convert.ToString returns an empty string for a null object.
    /// </summary>
    private string ToString(object value) {
      return Convert.ToString(value);
    }
    
    /// <summary>
    /// The ToWords family spells numbers out in several languages; the two-string versions pass
    /// singular and plural unit names, and the Ru and Ukr versions add a gender flag and a third
    /// form.
    /// </summary>
    private string ToWords(object value) {
      return FastReport.Functions.StdFunctions.ToWords(value);
    }
    
    private string ToWords(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    }
    
    private string ToWords(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWords(value, one, many);
    }
    
    private string ToWordsIn(object value) {
      return FastReport.Functions.StdFunctions.ToWordsIn(value);
    }
    
    private string ToWordsIn(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    }
    
    private string ToWordsIn(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    }
    
    private string ToWordsDe(object value) {
      return FastReport.Functions.StdFunctions.ToWordsDe(value);
    }
    
    private string ToWordsDe(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    }
    
    private string ToWordsDe(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    }
    
    private string ToWordsEnGb(object value) {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    }
    
    private string ToWordsEnGb(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    }
    
    private string ToWordsEnGb(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    }
    
    private string ToWordsEs(object value) {
      return FastReport.Functions.StdFunctions.ToWordsEs(value);
    }
    
    private string ToWordsEs(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    }
    
    private string ToWordsEs(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    }
    
    private string ToWordsFr(object value) {
      return FastReport.Functions.StdFunctions.ToWordsFr(value);
    }
    
    private string ToWordsFr(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    }
    
    private string ToWordsFr(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    }
    
    private string ToWordsNl(object value) {
      return FastReport.Functions.StdFunctions.ToWordsNl(value);
    }
    
    private string ToWordsNl(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    }
    
    private string ToWordsNl(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    }
    
    private string ToWordsRu(object value) {
      return FastReport.Functions.StdFunctions.ToWordsRu(value);
    }
    
    private string ToWordsRu(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    }
    
    private string ToWordsRu(object value, bool male, string one, string two, string many) {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    }
    
    private string ToWordsUkr(object value) {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value);
    }
    
    private string ToWordsUkr(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    }
    
    private string ToWordsUkr(object value, bool male, string one, string two, string many) {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    }
    
    private string ToWordsSp(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    }
    
    private string ToWordsSp(object value) {
      return FastReport.Functions.StdFunctions.ToWordsSp(value);
    }
    
    private string ToWordsSp(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    }
    
    private string ToWordsPersian(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    }
    
    private string ToWordsPersian(object value) {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    }
    
    private string ToWordsPersian(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    }
    
    private string ToLetters(object value) {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    }
    
    private string ToLetters(object value, bool isUpper) {
      return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    }
    
    private string ToLettersRu(object value) {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    }
    
    private string ToLettersRu(object value, bool isUpper) {
      return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    }
    
    private string ToWordsPl(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    }
    
    private string ToWordsPl(object value) {
      return FastReport.Functions.StdFunctions.ToWordsPl(value);
    }
    
    private string ToWordsPl(object value, string one, string many) {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    }
    
    /// <summary>
    /// IIf is an ordinary method, so both truePart and falsePart are evaluated before the call,
    /// unlike the ?: operator; an expression that fails on the untaken branch still fails here.
    /// </summary>
    private object Choose(double index, params object[] choice) {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }
    
    private object IIf(bool expression, object truePart, object falsePart) {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    private object Switch(params object[] expressions) {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    /// <summary>
    /// Passes this report's Report field along with the name, since StdFunctions needs the report
    /// to look the name up.
    /// </summary>
    private bool IsNull(string name) {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
    /// <summary>
    /// Loads the complete report definition from the XML string, prefixed with a byte-order mark,
    /// then calls InternalInit. The dictionary defines an ODBC connection with two table sources
    /// and the ParamQuoteID parameter. QuoteHeader's query inner-joins QuoteDetail, so it returns
    /// one row per detail line of the quote and none for a quote without detail lines, which is why
    /// the page groups on QuoteID. The FullAddress and FullCityStateZip columns are calculated from
    /// expressions that CalcExpression must match exactly.
    /// </summary>
    private void InitializeComponent() {
      this.LoadFromString("\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/27/2024 08:37:09"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3LpfRG5SllwdgQLG+r4qUQ"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteDate, Q.ProposalTitle, Q.ProjectThumbnail, Q.CoverPageTitle, Q.CompanyID, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.Email, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CoverPageTitle"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""FullAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddressCalc([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""FullCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZipCalc([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""dbo_Translation"" DataType=""System.Int32"" Enabled=""true"" TableName=""dbo.&quot;Translation&quot;"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" DataType=""System.String""/>
        <Column Name=""Quote Date"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.String""/>
        <Column Name=""Extended Price"" DataType=""System.String""/>
        <Column Name=""Unit Price"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" DataType=""System.String""/>
        <Column Name=""Taxable"" DataType=""System.String""/>
        <Column Name=""Tax"" DataType=""System.String""/>
        <Column Name=""Sales Person"" DataType=""System.String""/>
        <Column Name=""Total"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""PO Number"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
        <Column Name=""Plant Material"" DataType=""System.String""/>
        <Column Name=""Version Number"" DataType=""System.String""/>
        <Column Name=""Accepted By"" DataType=""System.String""/>
        <Column Name=""Other Material"" DataType=""System.String""/>
        <Column Name=""Date"" DataType=""System.String""/>
        <Column Name=""Print Name"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.String""/>
        <Column Name=""Subtotals"" DataType=""System.String""/>
        <Column Name=""Amount Due"" DataType=""System.String""/>
        <Column Name=""Labor"" DataType=""System.String""/>
        <Column Name=""Delivery"" DataType=""System.String""/>
        <Column Name=""Material"" DataType=""System.String""/>
        <Column Name=""Guarantee"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Job Description"" DataType=""System.String""/>
        <Column Name=""Height"" DataType=""System.String""/>
        <Column Name=""Color"" DataType=""System.String""/>
        <Column Name=""Width"" DataType=""System.String""/>
        <Column Name=""Flower Color"" DataType=""System.String""/>
        <Column Name=""Flower Season"" DataType=""System.String""/>
        <Column Name=""Soil"" DataType=""System.String""/>
        <Column Name=""Sun"" DataType=""System.String""/>
        <Column Name=""Care Information"" DataType=""System.String""/>
        <Column Name=""Climate Zones"" DataType=""System.String""/>
        <Column Name=""Botanical Name"" DataType=""System.String""/>
        <Column Name=""Common Name"" DataType=""System.String""/>
        <Column Name=""Cost"" DataType=""System.String""/>
        <Column Name=""Material Price"" DataType=""System.String""/>
        <Column Name=""Total Cost"" DataType=""System.String""/>
        <Column Name=""Total Revenue"" DataType=""System.String""/>
        <Column Name=""Profit"" DataType=""System.String""/>
        <Column Name=""Total Material"" DataType=""System.String""/>
        <Column Name=""Total Quantity"" DataType=""System.String""/>
        <Column Name=""Total Delivery"" DataType=""System.String""/>
        <Column Name=""Total Guarantee"" DataType=""System.String""/>
        <Column Name=""Price Summary"" DataType=""System.String""/>
        <Column Name=""Total Labor"" DataType=""System.String""/>
        <Column Name=""Company/Contact"" DataType=""System.String""/>
        <Column Name=""Profit Summary"" DataType=""System.String""/>
        <Column Name=""Accepted Quotes"" DataType=""System.String""/>
        <Column Name=""Customer Email List"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""First Name"" DataType=""System.String""/>
        <Column Name=""Address 1"" DataType=""System.String""/>
        <Column Name=""Last Name"" DataType=""System.String""/>
        <Column Name=""Address 2"" DataType=""System.String""/>
        <Column Name=""City"" DataType=""System.String""/>
        <Column Name=""State or Province"" DataType=""System.String""/>
        <Column Name=""Country"" DataType=""System.String""/>
        <Column Name=""Zip or Postal Code"" DataType=""System.String""/>
        <Column Name=""Cell Phone"" DataType=""System.String""/>
        <Column Name=""Fax"" DataType=""System.String""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""Web Site"" DataType=""System.String""/>
        <Column Name=""Design Times"" DataType=""System.String""/>
        <Column Name=""Expired Quotes"" DataType=""System.String""/>
        <Column Name=""Total Design Time"" DataType=""System.String""/>
        <Column Name=""Open Quotes"" DataType=""System.String""/>
        <Column Name=""Inventory ID"" DataType=""System.String""/>
        <Column Name=""Price List"" DataType=""System.String""/>
        <Column Name=""List Price"" DataType=""System.String""/>
        <Column Name=""Net Price"" DataType=""System.String""/>
        <Column Name=""Grand Total"" DataType=""System.String""/>
        <Column Name=""Top 10 Customers"" DataType=""System.String""/>
        <Column Name=""Layer"" DataType=""System.String""/>
        <Column Name=""Profit Report"" DataType=""System.String""/>
        <Column Name=""Install"" DataType=""System.String""/>
        <Column Name=""Total Install"" DataType=""System.String""/>
        <Column Name=""Material List"" DataType=""System.String""/>
        <Column Name=""Project Detail Report"" DataType=""System.String""/>
        <Column Name=""Customer List"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""Phone"" DataType=""System.String""/>
        <Column Name=""Full Name"" DataType=""System.String""/>
        <Column Name=""Labor Detail"" DataType=""System.String""/>
        <Column Name=""Labor Rate"" DataType=""System.String""/>
        <Column Name=""Flat Rate"" DataType=""System.String""/>
        <Column Name=""Labor Hours"" DataType=""System.String""/>
        <Column Name=""Hourly Rate"" DataType=""System.String""/>
        <Column Name=""Total Hours"" DataType=""System.String""/>
        <Column Name=""Labor Each Item"" DataType=""System.String""/>
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""3""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""8.55,698.55,21.55,681.55,190.16,540.2,190,540,4,712,18,395,308,397,470.46,710.49"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""28"" Visible=""false"" Fill.Color=""White""/>
    <PageHeaderBand Name=""PageHeader1"" Top=""31.32"" Width=""703.08"" Height=""29"" Visible=""false"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""63.65"" Width=""703.08"" Height=""647"" Fill.Color=""White"" Guides=""68,271,85,258,287.04,637.08"" Condition=""[QuoteHeader.QuoteID]"">
      <ShapeObject Name=""Box1"" Left=""8.55"" Top=""68"" Width=""690"" Height=""203"" Border.ShadowColor=""0, 112, 74"" Border.Color=""0, 112, 74"" Border.Width=""4"" Fill.Color=""198, 217, 198""/>
      <TextObject Name=""Field1"" Left=""21.55"" Top=""85"" Width=""660"" Height=""173"" CanGrow=""true"" Text=""[QuoteHeader.CoverPageTitle]"" HorzAlign=""Center"" Font=""Arial, 36pt, style=Bold, Italic"" TextFill.Color=""0, 112, 74""/>
      <PictureObject Name=""Picture1"" Left=""190.16"" Top=""287.04"" Width=""350.04"" Height=""350.04"" DataColumn=""QuoteHeader.ProjectThumbnail""/>
      <DataBand Name=""Data1"" Top=""713.97"" Width=""703.08"" Height=""27"" Visible=""false"" Fill.Color=""White"" DataSource=""QuoteHeader""/>
      <GroupFooterBand Name=""GroupFooter1"" Top=""744.3"" Width=""703.08"" Height=""77"" Fill.Color=""White"" Guides=""11,58,24,45"">
        <ShapeObject Name=""Box2"" Left=""190"" Top=""20.45"" Width=""350"" Height=""47"" Border.ShadowColor=""0, 112, 74"" Border.Color=""0, 112, 74"" Border.Width=""4"" Fill.Color=""198, 217, 198""/>
        <TextObject Name=""Field3"" Left=""4"" Top=""33.45"" Width=""708"" Height=""21"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" HorzAlign=""Center"" Font=""Arial, 14pt"" TextFill.Color=""0, 112, 74""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""824.62"" Width=""703.08"" Height=""15"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""842.95"" Width=""703.08"" Height=""148"" Fill.Color=""White"" Guides=""97,115.9,73,91.90002,48,66.90002,24,42.90002,0,18.90002,120,138.9,6.669983,102.6799"">
      <TextObject Name=""Field40"" Left=""18"" Top=""97"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""18"" Top=""73"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""18"" Top=""48"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""18"" Top=""24"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field35"" Left=""18"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Email1"" Left=""18"" Top=""120"" Width=""379"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Email]"" Font=""Arial, 10pt, style=Italic""/>
      <PictureObject Name=""Picture2"" Left=""470.46"" Top=""6.67"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </PageFooterBand>
  </ReportPage>
</Report>
");
      this.InternalInit();
    }
    /// <summary>
    /// The base Report constructor runs first, then the embedded layout is loaded onto this
    /// instance.
    /// </summary>
    public Prompt_CoverPageGreenwithProjectPicture() {
      InitializeComponent();
    }
    
    	/// <summary>
    	/// Joins the two address lines with a comma and a space, or returns the first line alone
    	/// when the second is null, empty or whitespace. For example "Line A" and "Line B" give
    	/// "Line A, Line B", while "Line A" and " " give "Line A". Neither line is trimmed.
    	/// </summary>
    	public static string FullAddressCalc(string address1, string address2)
		{
			if (string.IsNullOrWhiteSpace(address2))
			{
				return address1;
			}
			return address1 + ", " + address2;
		}
		/// <summary>
		/// Formats city, comma, state, space, zip: "Town", "ST" and "12345" give "Town, ST 12345".
		/// A null, empty or whitespace city yields an empty string even when state and zip are
		/// present, so Field38 prints blank.
		/// </summary>
		public static string FullCityStateZipCalc(string city, string state, string zip)
		{
			if (string.IsNullOrWhiteSpace(city))
			{
				return "";
			}
			return city + ", " + state + " " + zip;
		}
  }
}
