/*
 * Defines a customer list report whose layout, data dictionary and page bands are kept as one XML
 * string and loaded when the object is constructed. The constructor calls InitializeComponent,
 * which loads that string into the report, so the public fields below refer to objects the layout
 * creates. The layout prints one block per row of the customer table. Each block pairs a label,
 * read from the Translation source, with a value read from the customer table. CalcExpression
 * answers the single calculated expression in the layout, the full name. The many small private
 * functions give report expressions short names for math, text, date, formatting and conversion
 * helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using Newtonsoft.Json;

namespace FastReport {
  /// <summary>
  /// Extends FastReport.Report, so loading, preparing and exporting come from the base class; this
  /// class adds the layout text, the expression handler and the helper functions.
  /// </summary>
  public class Other_CustomerListAllInformation : FastReport.Report {
    // this replaces controls with the same names
    public Report Report;
    /// <summary>
    /// Engine is declared here beside Report; nothing in this class assigns or reads it.
    /// </summary>
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each TextObject field shares its name with an object in the layout. Fields without a Field
    /// prefix, plus Country2, are labels that show Translation columns. Field1–Field14 and Country1
    /// show dbo_Customers columns. Renaming an object in the XML without renaming its field here
    /// breaks that pairing.
    /// </summary>
    public TextObject Address11;
    public TextObject Address21;
    public TextObject CellPhone1;
    public TextObject City1;
    public TextObject Company1;
    public TextObject Country1;
    public TextObject Country2;
    /// <summary>
    /// Data1 is the band bound to dbo_Customers, so its contents repeat once for every customer
    /// row.
    /// </summary>
    public DataBand Data1;
    public TextObject Email1;
    public TextObject Fax1;
    public TextObject Field1;
    public TextObject Field10;
    public TextObject Field13;
    public TextObject Field14;
    public TextObject Field2;
    public TextObject Field3;
    public TextObject Field4;
    public TextObject Field5;
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field9;
    public TextObject FullName1;
    /// <summary>
    /// Page1 holds the bands in top-to-bottom order: title, page header, data, summary and page
    /// footer.
    /// </summary>
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public TextObject Phone1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject StateorProvince1;
    public TextObject Text1;
    public TextObject WebSite1;
    public TextObject ZiporPostalCode1;

    #region Expression evaluator
    
    /// <summary>
    /// Matches the incoming expression by exact string comparison against the Expression attribute
    /// of the FullName calculated column in the layout. Any change to that attribute's text, even
    /// in spacing, makes the comparison fail, and the method falls through to null. Value is not
    /// used.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value) {
      if (expression == "[dbo_Customers.FirstName]+[dbo_Customers.LastName]") {
        // Both name columns must hold strings, because a database null cannot be cast to string
        // and the cast would throw. The two parts are joined with a single space, so "Ann" and "Lee"
        // print as "Ann Lee".
        return (string)Report.GetColumnValue("dbo_Customers.FirstName") + " " + (string)Report.GetColumnValue("dbo_Customers.LastName");
      }

      // Any expression other than the full-name one yields null here.
      return null;
    }
    #endregion

    #region Expression evaluator functions
    
    /// <summary>
    /// These wrappers let expression text call helpers by short names such as Abs or Round. Each
    /// one forwards its arguments unchanged to System.Math, System.Convert or
    /// FastReport.Functions.StdFunctions. The overloads differ only in parameter types, so the C#
    /// argument types decide which one runs.
    /// </summary>
    private sbyte Abs(sbyte value) => Math.Abs(value);
    private short Abs(short value) => Math.Abs(value);
    private int Abs(int value) => Math.Abs(value);
    private long Abs(long value) => Math.Abs(value);
    private float Abs(float value) => Math.Abs(value);
    private double Abs(double value) => Math.Abs(value);
    private decimal Abs(decimal value) => Math.Abs(value);
    private double Acos(double d) => Math.Acos(d);
    private double Asin(double d) => Math.Asin(d);
    private double Atan(double d) => Math.Atan(d);
    private double Ceiling(double a) => Math.Ceiling(a);
    private decimal Ceiling(decimal d) => Math.Ceiling(d);
    private double Cos(double d) => Math.Cos(d);
    private double Exp(double d) => Math.Exp(d);
    private double Floor(double d) => Math.Floor(d);
    private decimal Floor(decimal d) => Math.Floor(d);
    private double Log(double d) => Math.Log(d);
    /// <summary>
    /// Maximum and Minimum defer to StdFunctions rather than Math. Both arguments must have the
    /// same numeric type for one of these overloads to match, for example two ints or two decimals.
    /// </summary>
    private int Maximum(int val1, int val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private long Maximum(long val1, long val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private float Maximum(float val1, float val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private double Maximum(double val1, double val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private decimal Maximum(decimal val1, decimal val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private int Minimum(int val1, int val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private long Minimum(long val1, long val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private float Minimum(float val1, float val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private double Minimum(double val1, double val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private decimal Minimum(decimal val1, decimal val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    /// <summary>
    /// Math.Round without a MidpointRounding argument rounds halves to the nearest even number.
    /// Round(2.5) gives 2 and Round(3.5) gives 4, not 3 and 4.
    /// </summary>
    private double Round(double a) => Math.Round(a);
    private decimal Round(decimal d) => Math.Round(d);
    /// <summary>
    /// The two-argument forms keep the given number of fractional digits. They also round halves to
    /// even, so Round(2.345m, 2) gives 2.34 for a decimal.
    /// </summary>
    private double Round(double value, int digits) => Math.Round(value, digits);
    private decimal Round(decimal d, int decimals) => Math.Round(d, decimals);
    private double Sin(double a) => Math.Sin(a);
    private double Sqrt(double d) => Math.Sqrt(d);
    private double Tan(double a) => Math.Tan(a);
    private double Truncate(double d) => Math.Truncate(d);
    private decimal Truncate(decimal d) => Math.Truncate(d);
    /// <summary>
    /// Asc and Chr convert between a character and an integer code through StdFunctions. The two
    /// are meant to be used as a pair in expressions.
    /// </summary>
    private int Asc(char c) => FastReport.Functions.StdFunctions.Asc(c);
    private char Chr(int i) => FastReport.Functions.StdFunctions.Chr(i);
    private string Insert(string s, int startIndex, string value) => FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    private int Length(string s) => FastReport.Functions.StdFunctions.Length(s);
    private string LowerCase(string s) => FastReport.Functions.StdFunctions.LowerCase(s);
    private string PadLeft(string s, int totalWidth) => FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    private string PadLeft(string s, int totalWidth, char paddingChar) => FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    private string PadRight(string s, int totalWidth) => FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    private string PadRight(string s, int totalWidth, char paddingChar) => FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    private string Remove(string s, int startIndex) => FastReport.Functions.StdFunctions.Remove(s, startIndex);
    private string Remove(string s, int startIndex, int count) => FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    private string Replace(string s, string oldValue, string newValue) => FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    private string Substring(string s, int startIndex) => FastReport.Functions.StdFunctions.Substring(s, startIndex);
    private string Substring(string s, int startIndex, int length) => FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    private string TitleCase(string s) => FastReport.Functions.StdFunctions.TitleCase(s);
    private string Trim(string s) => FastReport.Functions.StdFunctions.Trim(s);
    private string UpperCase(string s) => FastReport.Functions.StdFunctions.UpperCase(s);
    private DateTime AddDays(DateTime date, double value) => FastReport.Functions.StdFunctions.AddDays(date, value);
    private DateTime AddHours(DateTime date, double value) => FastReport.Functions.StdFunctions.AddHours(date, value);
    private DateTime AddMinutes(DateTime date, double value) => FastReport.Functions.StdFunctions.AddMinutes(date, value);
    private DateTime AddMonths(DateTime date, int value) => FastReport.Functions.StdFunctions.AddMonths(date, value);
    private DateTime AddSeconds(DateTime date, double value) => FastReport.Functions.StdFunctions.AddSeconds(date, value);
    private DateTime AddYears(DateTime date, int value) => FastReport.Functions.StdFunctions.AddYears(date, value);
    private TimeSpan DateDiff(DateTime date1, DateTime date2) => FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    private DateTime DateSerial(int year, int month, int day) => FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    private int Day(DateTime date) => FastReport.Functions.StdFunctions.Day(date);
    private string DayOfWeek(DateTime date) => FastReport.Functions.StdFunctions.DayOfWeek(date);
    private int DayOfYear(DateTime date) => FastReport.Functions.StdFunctions.DayOfYear(date);
    private int DaysInMonth(int year, int month) => FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    private int Hour(DateTime date) => FastReport.Functions.StdFunctions.Hour(date);
    private int Minute(DateTime date) => FastReport.Functions.StdFunctions.Minute(date);
    private int Month(DateTime date) => FastReport.Functions.StdFunctions.Month(date);
    private string MonthName(int month) => FastReport.Functions.StdFunctions.MonthName(month);
    private int Second(DateTime date) => FastReport.Functions.StdFunctions.Second(date);
    private int WeekOfYear(DateTime date) => FastReport.Functions.StdFunctions.WeekOfYear(date);
    private int Year(DateTime date) => FastReport.Functions.StdFunctions.Year(date);
    /// <summary>
    /// Format passes its params array straight through. An expression can therefore supply any
    /// number of values for the placeholders in the format string.
    /// </summary>
    private string Format(string format, params object[] args) => FastReport.Functions.StdFunctions.Format(format, args);
    private string FormatCurrency(object value) => FastReport.Functions.StdFunctions.FormatCurrency(value);
    private string FormatCurrency(object value, int decimalDigits) => FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    private string FormatDateTime(DateTime value) => FastReport.Functions.StdFunctions.FormatDateTime(value);
    private string FormatDateTime(DateTime value, string format) => FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    private string FormatNumber(object value) => FastReport.Functions.StdFunctions.FormatNumber(value);
    private string FormatNumber(object value, int decimalDigits) => FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    private string FormatPercent(object value) => FastReport.Functions.StdFunctions.FormatPercent(value);
    private string FormatPercent(object value, int decimalDigits) => FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    /// <summary>
    /// These conversions use System.Convert, which rounds fractional values to even when narrowing.
    /// ToInt32(2.5) gives 2 and ToInt32(3.5) gives 4, and ToInt32 of a null object gives 0. Text
    /// that does not parse throws FormatException, which surfaces as an error in the report
    /// expression.
    /// </summary>
    private bool ToBoolean(object value) => Convert.ToBoolean(value);
    private byte ToByte(object value) => Convert.ToByte(value);
    private char ToChar(object value) => Convert.ToChar(value);
    private DateTime ToDateTime(object value) => Convert.ToDateTime(value);
    private decimal ToDecimal(object value) => Convert.ToDecimal(value);
    private double ToDouble(object value) => Convert.ToDouble(value);
    private int ToInt32(object value) => Convert.ToInt32(value);
    private string ToRoman(object value) => FastReport.Functions.StdFunctions.ToRoman(value);
    private float ToSingle(object value) => Convert.ToSingle(value);
    private string ToString(object value) => Convert.ToString(value);
    /// <summary>
    /// The ToWords family turns a number into words through StdFunctions, with one method per
    /// language suffix. The currencyName overloads take a currency name. The one/many overloads
    /// take the singular and plural unit words.
    /// </summary>
    private string ToWords(object value) => FastReport.Functions.StdFunctions.ToWords(value);
    private string ToWords(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    private string ToWords(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWords(value, one, many);
    private string ToWordsIn(object value) => FastReport.Functions.StdFunctions.ToWordsIn(value);
    private string ToWordsIn(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    private string ToWordsIn(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    private string ToWordsDe(object value) => FastReport.Functions.StdFunctions.ToWordsDe(value);
    private string ToWordsDe(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    private string ToWordsDe(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    private string ToWordsEnGb(object value) => FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    private string ToWordsEnGb(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    private string ToWordsEnGb(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    private string ToWordsEs(object value) => FastReport.Functions.StdFunctions.ToWordsEs(value);
    private string ToWordsEs(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    private string ToWordsEs(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    private string ToWordsFr(object value) => FastReport.Functions.StdFunctions.ToWordsFr(value);
    private string ToWordsFr(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    private string ToWordsFr(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    private string ToWordsNl(object value) => FastReport.Functions.StdFunctions.ToWordsNl(value);
    private string ToWordsNl(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    private string ToWordsNl(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    private string ToWordsRu(object value) => FastReport.Functions.StdFunctions.ToWordsRu(value);
    private string ToWordsRu(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    /// <summary>
    /// The Russian and Ukrainian forms take a gender flag and three unit words. These cover one,
    /// two and many, where the other languages take only one and many.
    /// </summary>
    private string ToWordsRu(object value, bool male, string one, string two, string many) => FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    private string ToWordsUkr(object value) => FastReport.Functions.StdFunctions.ToWordsUkr(value);
    private string ToWordsUkr(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    private string ToWordsUkr(object value, bool male, string one, string two, string many) => FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    private string ToWordsSp(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    private string ToWordsSp(object value) => FastReport.Functions.StdFunctions.ToWordsSp(value);
    private string ToWordsSp(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    private string ToWordsPersian(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    private string ToWordsPersian(object value) => FastReport.Functions.StdFunctions.ToWordsPersian(value);
    private string ToWordsPersian(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    /// <summary>
    /// ToLetters and ToLettersRu forward to StdFunctions; isUpper picks upper- or lower-case
    /// output.
    /// </summary>
    private string ToLetters(object value) => FastReport.Functions.StdFunctions.ToLetters(value);
    private string ToLetters(object value, bool isUpper) => FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    private string ToLettersRu(object value) => FastReport.Functions.StdFunctions.ToLettersRu(value);
    private string ToLettersRu(object value, bool isUpper) => FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    private string ToWordsPl(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    private string ToWordsPl(object value) => FastReport.Functions.StdFunctions.ToWordsPl(value);
    private string ToWordsPl(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    /// <summary>
    /// Choose forwards a double index with its list of choices to StdFunctions, which picks the
    /// entry from that list.
    /// </summary>
    private object Choose(double index, params object[] choice) => FastReport.Functions.StdFunctions.Choose(index, choice);
    /// <summary>
    /// IIf is an ordinary method call, so C# evaluates both truePart and falsePart before the
    /// condition is applied. An expression cannot rely on IIf to skip a branch that would throw,
    /// such as a cast of a null column.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart) => FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    private object Switch(params object[] expressions) => FastReport.Functions.StdFunctions.Switch(expressions);
    /// <summary>
    /// IsNull passes this report along with the name, so the lookup resolves names against this
    /// report's data.
    /// </summary>
    private bool IsNull(string name) => FastReport.Functions.StdFunctions.IsNull(this.Report, name);

    
    #endregion
    /// <summary>
    /// Builds the whole report from the embedded XML. The string declares an ODBC connection with
    /// two table sources. The first, aliased Translation, is filled by a query joining ReportLocale
    /// and ReportHeaders on LocaleID. The second is dbo_Customers, which ends with a FullName
    /// column calculated from first and last name. The page uses 12 mm margins. In the data band,
    /// labels start at Left 0.67 and values at Left 120.35. Rows sit 18.9 apart, from Top 9.45 down
    /// to 236.25, which gives thirteen rows. A 103.95-high comments box follows at 255.82. The band
    /// has CanShrink set, so it can print shorter than its 365.06 design height.
    /// </summary>
    private void InitializeComponent() {


      
      string Report_ScriptText = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2" +
        "022 11:29:31\" ReportInfo.Modified=\"08/23/2024 10:10:51\" ReportInfo.CreatorVersion=\"2" +
        "022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"Connection\" Connect" +
        "ionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2k" +
        "GLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7" +
        "ac5nJedmlEDHn3nufvwEEkdg5E+A5Dudm6r\">\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System" +
        ".Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Numbe" +
        "r], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.De" +
        "scription, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R." +
        "Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#" +
        "10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other " +
        "Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.L" +
        "abor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Heig" +
        "ht, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Ca" +
        "re Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Mate" +
        "rial Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R." +
        "[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total L" +
        "abor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email Li" +
        "st], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.Ci" +
        "ty, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Co" +
        "mments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time]" +
        ", R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Gr" +
        "and Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Tota" +
        "l Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, " +
        "R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labo" +
        "r Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [" +
        "ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <" +
        "Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" Da" +
        "taType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.St" +
        "ring\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Num" +
        "ber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.Stri" +
        "ng\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"De" +
        "scription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" Da" +
        "taType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n " +
        "       <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r" +
        "\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System." +
        "String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Plant Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Nu" +
        "mber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" DataType=\"System.S" +
        "tring\"/>\r\n        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" DataType=" +
        "\"System.String\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Subtotals\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" DataTy" +
        "pe=\"System.String\"/>\r\n        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" DataTy" +
        "pe=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n     " +
        "   <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job D" +
        "escription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" DataType=\"System.S" +
        "tring\"/>\r\n        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"Width\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" DataType=\"System." +
        "String\"/>\r\n        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Soil\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" DataType=\"System." +
        "String\"/>\r\n        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Climate Zones\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical " +
        "Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" DataType=\"System.Str" +
        "ing\"/>\r\n        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"M" +
        "aterial Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Profit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" D" +
        "ataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Total Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" DataT" +
        "ype=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n  " +
        "      <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n        <Column Name=\"P" +
        "rofit Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" DataType" +
        "=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>" +
        "\r\n        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"First Name\" DataType=\"System.String\"/>\r\n        <Column" +
        " Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"Last Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Addres" +
        "s 2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType" +
        "=\"System.String\"/>\r\n        <Column Name=\"State or Province\" DataType" +
        "=\"System.String\"/>\r\n        <Column Name=\"Country\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n        <Column N" +
        "ame=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n        <Column Name=\"De" +
        "sign Times\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" DataType=\"S" +
        "ystem.String\"/>\r\n        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n    " +
        "    <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory" +
        " ID\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" DataType=\"System.Strin" +
        "g\"/>\r\n        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Net Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"Syst" +
        "em.String\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Data" +
        "Type=\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n      " +
        "  <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material " +
        "List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" DataType=\"" +
        "System.String\"/>\r\n        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n       " +
        " <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Nam" +
        "e=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" DataType=\"System.St" +
        "ring\"/>\r\n        <Column Name=\"Labor Detail\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fl" +
        "at Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" DataType=\"System.S" +
        "tring\"/>\r\n        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n        <Column" +
        " Name=\"Total Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Data" +
        "Type=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"Sys" +
        "tem.String\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"dbo_Customers\" Data" +
        "Type=\"System.Int32\" Enabled=\"true\" TableName=\"dbo.&quot;Customers&quot;\">\r\n        <Colum" +
        "n Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataT" +
        "ype=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataTyp" +
        "e=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Colu" +
        "mn Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataTyp" +
        "e=\"System.String\"/>\r\n        <Column Name=\"CellPhone\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"" +
        "System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"Sy" +
        "stem.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliverDefault\" DataType=" +
        "\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallDefault\" DataTy" +
        "pe=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeDefault\" Da" +
        "taType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborDefault\" Da" +
        "taType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Comments\" DataT" +
        "ype=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n       " +
        " <Column Name=\"Country\" DataType=\"System.String\"/>\r\n        <Column Name=\"QBID\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Nam" +
        "e=\"EditSequence\" DataType=\"System.String\"/>\r\n        <Column Name=\"MiddleName\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"CustomerName\" DataType=\"System.String\"/>\r\n        <Colu" +
        "mn Name=\"FullName\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"[" +
        "dbo_Customers.FirstName]+[dbo_Customers.LastName]\"/>\r\n      </TableDataSource>\r\n    </Odbc" +
        "DataConnection>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=" +
        "\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"0.67,121.35,120.35,333.38,122.02,336.05\" Wate" +
        "rmark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\"" +
        " Height=\"26.1\" Fill.Color=\"White\"/>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"66.1\" Wi" +
        "dth=\"703.08\" Height=\"10.1\" Fill.Color=\"White\"/>\r\n    <DataBand Name=\"Data1\" Top=\"96.2\" Wid" +
        "th=\"703.08\" Height=\"365.06\" Fill.Color=\"White\" CanShrink=\"true\" Guides=\"9.449997,28.35,47.25," +
        "66.14999,85.05,103.95,122.85,141.75,160.65,179.55,198.45,217.35,236.25,255.15,255.82,359.77" +
        "\" DataSource=\"dbo_Customers\">\r\n      <TextObject Name=\"Company1\" Left=\"0.67\" Top=\"9.45\" W" +
        "idth=\"120.68\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Company]\" Font=\"Arial, 9." +
        "75pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"120.35\" Top=\"9.45\" Width=\"213.03\" Height=\"" +
        "18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.Company]\" Font=\"Arial, 9.75pt\"/>\r\n      <Tex" +
        "tObject Name=\"FullName1\" Left=\"0.67\" Top=\"28.35\" Width=\"120.68\" Height=\"18.9\" Fill.Color=" +
        "\"White\" Text=\"[Translation.Full Name]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Fie" +
        "ld1\" Left=\"120.35\" Top=\"28.35\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Cu" +
        "stomers.FullName]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Address11\" Left=\"0.67\" T" +
        "op=\"47.25\" Width=\"120.68\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Address 1]\" F" +
        "ont=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"120.35\" Top=\"47.25\" Width=\"2" +
        "13.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.Address1]\" Font=\"Arial, 10pt\"/>" +
        "\r\n      <TextObject Name=\"Address21\" Left=\"0.67\" Top=\"66.15\" Width=\"120.68\" Height=\"18.9\"" +
        " Fill.Color=\"White\" Text=\"[Translation.Address 2]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObj" +
        "ect Name=\"Field6\" Left=\"120.35\" Top=\"66.15\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"White" +
        "\" Text=\"[dbo_Customers.Address2]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"City1\" Left" +
        "=\"0.67\" Top=\"85.05\" Width=\"120.68\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.City" +
        "]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field7\" Left=\"120.35\" Top=\"85.05\" Width" +
        "=\"213.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.City]\" Font=\"Arial, 10pt\"/" +
        ">\r\n      <TextObject Name=\"StateorProvince1\" Left=\"0.67\" Top=\"103.95\" Width=\"120.68\" Height" +
        "=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.State or Province]\" Font=\"Arial, 9.75pt\"/>\r" +
        "\n      <TextObject Name=\"Field8\" Left=\"120.35\" Top=\"103.95\" Width=\"213.03\" Height=\"18.9\" F" +
        "ill.Color=\"White\" Text=\"[dbo_Customers.StateOrProvince]\" Font=\"Arial, 10pt\"/>\r\n      <Text" +
        "Object Name=\"ZiporPostalCode1\" Left=\"0.67\" Top=\"122.85\" Width=\"120.68\" Height=\"18.9\" Fill" +
        ".Color=\"White\" Text=\"[Translation.Zip or Postal Code]\" Font=\"Arial, 9.75pt\"/>\r\n      <Text" +
        "Object Name=\"Field9\" Left=\"120.35\" Top=\"122.85\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"Wh" +
        "ite\" Text=\"[dbo_Customers.ZipOrPostalCode]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Co" +
        "untry2\" Left=\"0.67\" Top=\"141.75\" Width=\"120.68\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Tran" +
        "slation.Country]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Country1\" Left=\"120.35\" T" +
        "op=\"141.75\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.Country]\" F" +
        "ont=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Phone1\" Left=\"0.67\" Top=\"160.65\" Width=\"120.68\"" +
        " Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Phone]\" Font=\"Arial, 9.75pt\"/>\r\n      <" +
        "TextObject Name=\"CellPhone1\" Left=\"0.67\" Top=\"179.55\" Width=\"120.68\" Height=\"18.9\" Fill.Col" +
        "or=\"White\" Text=\"[Translation.Cell Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Fax" +
        "1\" Left=\"0.67\" Top=\"198.45\" Width=\"120.68\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translati" +
        "on.Fax]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Email1\" Left=\"0.67\" Top=\"217.35\" W" +
        "idth=\"120.68\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Email]\" Font=\"Arial, 9.75pt" +
        "\"/>\r\n      <TextObject Name=\"WebSite1\" Left=\"0.67\" Top=\"236.25\" Width=\"121.35\" Height=\"18.9" +
        "\" Fill.Color=\"White\" Text=\"[Translation.Web Site]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObje" +
        "ct Name=\"Text1\" Left=\"0.67\" Top=\"255.82\" Width=\"335.38\" Height=\"103.95\" Text=\"[dbo_Customers" +
        ".Comments]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"Field10\" Left=\"120.35\" Top=\"160" +
        ".65\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.Phone]\" Font=\"Aria" +
        "l, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"120.35\" Top=\"179.55\" Width=\"213.03\" Hei" +
        "ght=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.CellPhone]\" Font=\"Arial, 10pt\"/>\r\n      " +
        "<TextObject Name=\"Field4\" Left=\"120.35\" Top=\"198.45\" Width=\"213.03\" Height=\"18.9\" Fill.Color" +
        "=\"White\" Text=\"[dbo_Customers.Fax]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13" +
        "\" Left=\"120.35\" Top=\"217.35\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Cus" +
        "tomers.Email]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field14\" Left=\"120.35\" Top=\"2" +
        "36.25\" Width=\"213.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.WebSite]\" Font=" +
        "\"Arial, 10pt\"/>\r\n    </DataBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"481.26" +
        "\" Width=\"703.08\" Height=\"41\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" T" +
        "op=\"542.26\" Width=\"703.08\" Height=\"41\" Fill.Color=\"White\"/>\r\n  </ReportPage>\r\n</Report>" +
        "\r\n";

      
      
      this.LoadFromString(Report_ScriptText);
      
      this.InternalInit();

    }

    /// <summary>
    /// Constructing the report runs InitializeComponent right away, so every new instance comes
    /// back with its layout and data dictionary already loaded.
    /// </summary>
    public Other_CustomerListAllInformation() {

      // Loading happens in the constructor, so an invalid layout string makes construction itself
      // fail rather than any later call.
      InitializeComponent();
    }
  }
}
