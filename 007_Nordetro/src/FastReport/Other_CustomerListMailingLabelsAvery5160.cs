/*
 * Defines a mailing-label report that prints one block of four text lines for each row of the
 * dbo_Customers table. The constructor calls InitializeComponent, which loads an embedded XML
 * layout and then calls InternalInit. The layout declares an ODBC connection, two table sources
 * and a single page whose data band shows Company, FullName, FullAddress and FullCityStateZip.
 * CalcExpression turns the exact text of the two calculated-column expressions into C# that reads
 * the current row through Report.GetColumnValue. The many private one-line methods forward to
 * Math, Convert or FastReport.Functions.StdFunctions, so expression code can call names such as
 * IIf and Trim without qualification.
 */
using System;

namespace FastReport
{
  /// <summary>
  /// Derives from Report so the layout loader, the expression hook and the helper functions all
  /// live on the same object; the public fields below share their names with objects in the
  /// embedded layout.
  /// </summary>
  public class Other_CustomerListMailingLabelsAvery5160 : Report
  {
    /// <summary>
    /// Chooses a branch by exact, case-sensitive string equality with the expression text, so a
    /// change of spacing, quoting or column name in the layout's Expression attributes must be made
    /// here too. The Value argument is not read by either branch.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // Matches the FullAddress expression once the XML &quot; entities become plain quotes. For
      // Address1 "A" and Address2 "  ", Trim gives "" and the result is "A"; for Address2 "B" it
      // is "A, B". IIf is an ordinary method, so both the plain and the joined strings are built
      // before it picks one.
      if (expression == "IIf(Trim([dbo_Customers.Address2])==\"\",[dbo_Customers.Address1],[dbo_Customers.Address1]+\", \"+[dbo_Customers.Address2])") return IIf(Trim(((string) Report.GetColumnValue("dbo_Customers.Address2"))) == "", ((string) Report.GetColumnValue("dbo_Customers.Address1")), ((string) Report.GetColumnValue("dbo_Customers.Address1")) + ", " + ((string) Report.GetColumnValue("dbo_Customers.Address2")));
      // Joins city, state or province and postal code with single spaces: "C", "S" and "Z" give "C
      // S Z". No trimming is done, so an empty middle value leaves two spaces.
      if (expression == "[dbo_Customers.City]+\" \"+[dbo_Customers.StateOrProvince]+\" \"+[dbo_Customers.ZipOrPostalCode]") return ((string) Report.GetColumnValue("dbo_Customers.City")) + " " + ((string) Report.GetColumnValue("dbo_Customers.StateOrProvince")) + " " + ((string) Report.GetColumnValue("dbo_Customers.ZipOrPostalCode"));
      // Any other expression text falls through to null.
      return null;
    }

    /// <summary>
    /// Math.Abs on the minimum value of sbyte, short, int or long throws OverflowException because
    /// the positive value does not fit; the float, double and decimal overloads have no such case.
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
    /// Acos and Asin return NaN for inputs outside -1 to 1; results are in radians.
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
    /// Ceiling rounds toward positive infinity, so -2.5 gives -2 and 2.1 gives 3.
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
    /// Floor rounds toward negative infinity, so -2.5 gives -3 while Truncate below gives -2.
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

    /// <summary>
    /// Overloads for int, long, float, double and decimal let an expression pick the one that
    /// matches its operand types; each forwards both values unchanged.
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
    /// Math.Round with no mode rounds halves to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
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
    /// Rounds to the given number of fractional digits with the same half-to-even rule, so 1.25 at
    /// one digit gives 1.2.
    /// </summary>
    private double Round(double value, int digits)
    {
      return Math.Round(value, digits);
    }

    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }

    /// <summary>
    /// Sin, Cos and Tan take radians, so an angle in degrees must be multiplied by pi over 180
    /// first.
    /// </summary>
    private double Sin(double a)
    {
      return Math.Sin(a);
    }

    /// <summary>
    /// Sqrt of a negative number returns NaN rather than throwing.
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
    /// Truncate drops the fraction toward zero: -2.7 gives -2 and 2.7 gives 2.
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
    /// Asc and Chr convert between a character and an int code through StdFunctions.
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

    /// <summary>
    /// Trim is the helper the FullAddress branch of CalcExpression calls on Address2 before
    /// comparing with "".
    /// </summary>
    private string Trim(string s)
    {
      return FastReport.Functions.StdFunctions.Trim(s);
    }

    private string UpperCase(string s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }

    /// <summary>
    /// The date helpers pass the date and amount straight to StdFunctions; the day, hour, minute
    /// and second amounts are double, the month and year amounts int.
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

    /// <summary>
    /// DateDiff returns a TimeSpan rather than a count of days, so callers read its Days or
    /// TotalDays themselves.
    /// </summary>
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
    /// The params array is passed on as one array, so Format("{0}-{1}", x, y) reaches StdFunctions
    /// with two arguments.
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
    /// The Convert wrappers keep Convert's own rules, for example Convert.ToInt32(2.5) gives 2 and
    /// Convert.ToInt32(3.5) gives 4 because halves round to even.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return Convert.ToBoolean(value);
    }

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
    /// Each ToWords family has a plain form, a form taking a currency name and a form taking
    /// singular and plural unit words; all forward unchanged.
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
    /// The Russian and Ukrainian variants take a gender flag and three unit words, one, two and
    /// many, in place of the two-word form of the other families.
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
    /// ToLetters and ToLettersRu take an optional flag for upper-case output and forward it
    /// unchanged.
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
    /// Choose, IIf and Switch are ordinary methods, so every argument is evaluated before the call.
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
    /// Looks up the value by name through the Report field, unlike MyIsNull, which tests an already
    /// fetched object.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }

    #region Report
    /// <summary>
    /// CalcExpression and IsNull read data through this field rather than through this, so it must
    /// be assigned before any expression is evaluated or they throw NullReferenceException.
    /// </summary>
    public Report Report;
    #endregion

    #region Engine
    public FastReport.Engine.ReportEngine Engine;
    #endregion

    #region Components
    /// <summary>
    /// Each field carries the Name of an object in the embedded layout: Data1 is the band bound to
    /// dbo_Customers and Field3, Field10, Text1 and Field1 are its four text lines.
    /// </summary>
    public DataBand Data1;
    public TextObject Field1;
    public TextObject Field10;
    public TextObject Field3;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject Text1;
    #endregion

    /// <summary>
    /// Loads the embedded layout with LoadFromString and only then calls InternalInit. In the data
    /// band the four lines start at tops 0, 28.35, 56.7 and 85.05, each 18.9 high with a 9.45 gap,
    /// so one record takes a band of 132.3.
    /// </summary>
    private void InitializeComponent()
    {
      #region Serialized data
      string serializedData = "\ufeff<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
        "<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/23/2024 10:12:11\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n" +
        "  <Dictionary>\r\n" +
        "    <OdbcDataConnection Name=\"Connection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0nqVosHZdXOIz2FEq4DG6Y\">\r\n" +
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
        "        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Plant Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Amount Due\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Height\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Climate Zones\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit Summary\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Last Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 2\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"City\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Design Times\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Inventory ID\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Net Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Grand Total\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit Report\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Project Detail Report\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n" +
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
        "        <Column Name=\"FullName\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"\"/>\r\n" +
        "        <Column Name=\"FullAddress\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"IIf(Trim([dbo_Customers.Address2])==&quot;&quot;,[dbo_Customers.Address1],[dbo_Customers.Address1]+&quot;, &quot;+[dbo_Customers.Address2])\"/>\r\n" +
        "        <Column Name=\"FullCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"[dbo_Customers.City]+&quot; &quot;+[dbo_Customers.StateOrProvince]+&quot; &quot;+[dbo_Customers.ZipOrPostalCode]\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "    </OdbcDataConnection>\r\n" +
        "  </Dictionary>\r\n" +
        "  <ReportPage Name=\"Page1\" LeftMargin=\"4\" TopMargin=\"12\" RightMargin=\"4\" BottomMargin=\"12\" Guides=\"24,251.93,252.03,252\" Watermark.Font=\"Arial, 60pt\">\r\n" +
        "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"763.56\" Height=\"41\" Fill.Color=\"White\"/>\r\n" +
        "    <PageHeaderBand Name=\"PageHeader1\" Top=\"81\" Width=\"763.56\" Height=\"41\" Fill.Color=\"White\"/>\r\n" +
        "    <DataBand Name=\"Data1\" Top=\"142\" Width=\"763.56\" Height=\"132.3\" Fill.Color=\"White\" Guides=\"0,18.89999,28.35001,47.25,56.7,75.59999,85.05,103.95\" DataSource=\"dbo_Customers\">\r\n" +
        "      <TextObject Name=\"Field3\" Left=\"24\" Width=\"227.93\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.Company]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field10\" Left=\"24\" Top=\"28.35\" Width=\"228.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.FullName]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Text1\" Left=\"24\" Top=\"56.7\" Width=\"228.03\" Height=\"18.9\" Text=\"[dbo_Customers.FullAddress]\" Font=\"Arial, 9.75pt\"/>\r\n" +
        "      <TextObject Name=\"Field1\" Left=\"24\" Top=\"85.05\" Width=\"228\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[dbo_Customers.FullCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n" +
        "    </DataBand>\r\n" +
        "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"294.3\" Width=\"763.56\" Height=\"41\" Fill.Color=\"White\"/>\r\n" +
        "    <PageFooterBand Name=\"PageFooter1\" Top=\"355.3\" Width=\"763.56\" Height=\"41\" Fill.Color=\"White\"/>\r\n" +
        "  </ReportPage>\r\n" +
        "</Report>\r\n";
      #endregion

      this.LoadFromString(serializedData);
      this.InternalInit();
    }

    /// <summary>
    /// Builds the full layout during construction, so the report is ready as soon as the object
    /// exists.
    /// </summary>
    public Other_CustomerListMailingLabelsAvery5160()
    {
      this.InitializeComponent();
    }
    
    
    /// <summary>
    /// Returns true only for a null reference; DBNull.Value, an empty string or zero all give
    /// false.
    /// </summary>
    public bool MyIsNull(object n)
    {
      if (n == null) return true; else return false;
}
  }
}
