/*
 * Builds a FastReport report that prints a material list for one quote. The constructor runs
 * InitializeComponent, which loads an embedded XML layout and then calls InternalInit. The layout
 * defines an ODBC connection, two query sources (QuoteHeader and the label source aliased
 * Translation), a quantity total, and the title, group, data and footer bands. While the report
 * runs, the layout's calculated columns reach CalcExpression by their exact expression text, and
 * it passes QuoteHeader column values to the static helpers at the end of the class. The private
 * wrappers in between make standard math, text, date and conversion functions callable by plain
 * name.
 */
namespace FastReport {
  
  /// <summary>
  /// Layout, data sources and helpers are all held here; an instance is ready to prepare as soon as
  /// the constructor returns, because the constructor has already loaded the layout.
  /// </summary>
  public class Prompt_MaterialList : FastReport.Report {
    
    /// <summary>
    /// Read by CalcExpression to fetch QuoteHeader column values by "Source.Column" name, and
    /// passed on by IsNull.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each field from here down is named after an object in the embedded layout. Box1 is the empty
    /// square drawn at the right of every data row, under the CheckBox1 square in the column header
    /// band.
    /// </summary>
    public ShapeObject Box1;
    public CheckBoxObject CheckBox1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    /// <summary>
    /// Data band over QuoteHeader whose layout Filter is [QuoteHeader.IncludeInSupplyForm], so only
    /// detail rows with that flag true are printed. It is also the evaluator of the SumOfQuantity
    /// total.
    /// </summary>
    public DataBand Data1;
    public TextObject Description1;
    public TextObject Field1;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field14;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field3;
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field4;
    public TextObject Field5;
    public TextObject Field7;
    public TextObject Field8;
    /// <summary>
    /// GroupFooter2 holds the quantity total row and GroupFooter1 closes the outer group.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    /// <summary>
    /// Both group headers break on [QuoteHeader.QuoteID]. The query's WHERE clause returns rows for
    /// a single quote ID, so each header prints at most once per run. GroupHeader1 carries the
    /// customer and proposal block, and GroupHeader2 carries the grey column captions.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line2;
    public TextObject MaterialList1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture4;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    /// <summary>
    /// Shows [SumOfQuantity] as a number with two decimals in the current locale. The layout marks
    /// it Visible="false", as it does its caption TotalQuantity1.
    /// </summary>
    public TextObject RTotal01;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Text1;
    public TextObject Text2;
    public TextObject Text3;
    public TextObject Text4;
    public TextObject TotalQuantity1;
    
    #region CalcExpression

    /// <summary>
    /// Dispatches on the exact expression text, so each string must match the Expression attribute
    /// in the layout character for character. A change in spacing or bracket order in either place
    /// falls through to the final null. Column values come from Report.GetColumnValue and are cast
    /// directly to the parameter types of the helper.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value) {
      
      // Feeds the calculated column CompanyFullAddress, which Text4 in the title band prints.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      
      // Feeds CompanyFullCSZ, printed by Field38 in the title band.
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])") {
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      }
      
      // Feeds CompanyAndContact, printed by Field5. CustomerType is declared System.Boolean in the
      // layout, and that is what the (bool) cast relies on.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.CustomerCompany])") {
        return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.CustomerFirstName"), (string)Report.GetColumnValue("QuoteHeader.CustomerLastName"), (string)Report.GetColumnValue("QuoteHeader.CustomerCompany"));
      }
      
      // Feeds CustomerFullAddress, printed by Field2 in the customer block.
      if (expression == "FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])") {
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.CustomerAddress1"), (string)Report.GetColumnValue("QuoteHeader.CustomerAddress2"));
      }
      
      // Feeds CustomerFullCSZ, printed by Field4 under the customer address.
      if (expression == "FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])") {
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CustomerCity"), (string)Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode"));
      }
      
      // Literal expression 3. ParamQuoteID carries no expression, so the caller's quote ID is what
      // binds to the QuoteHeader query's "?" placeholder.
      if (expression == "3") {
        return 3;
      }
      
      // Any expression text not matched above evaluates to null.
      return null;
    }
    #endregion
    
    #region Math
    /// <summary>
    /// The math wrappers forward unchanged to System.Math or StdFunctions, so expressions can call
    /// Abs, Round and so on without a namespace. Overloads are picked by argument type at compile
    /// time.
    /// </summary>
    private sbyte Abs(sbyte value) {
      return System.Math.Abs(value);
    }
    
    private short Abs(short value) {
      return System.Math.Abs(value);
    }
    
    /// <summary>
    /// System.Math.Abs throws OverflowException for int.MinValue, because +2147483648 does not fit
    /// in an int. The same holds for the sbyte, short and long overloads at their minimum values.
    /// </summary>
    private int Abs(int value) {
      return System.Math.Abs(value);
    }
    
    private long Abs(long value) {
      return System.Math.Abs(value);
    }
    
    private float Abs(float value) {
      return System.Math.Abs(value);
    }
    
    private double Abs(double value) {
      return System.Math.Abs(value);
    }
    
    private decimal Abs(decimal value) {
      return System.Math.Abs(value);
    }
    
    /// <summary>
    /// Acos and Asin return NaN for inputs outside [-1, 1], and all three inverse functions return
    /// radians.
    /// </summary>
    private double Acos(double d) {
      return System.Math.Acos(d);
    }
    
    private double Asin(double d) {
      return System.Math.Asin(d);
    }
    
    private double Atan(double d) {
      return System.Math.Atan(d);
    }
    
    /// <summary>
    /// Rounds toward positive infinity: Ceiling(2.1) is 3 and Ceiling(-2.1) is -2.
    /// </summary>
    private double Ceiling(double a) {
      return System.Math.Ceiling(a);
    }
    
    private decimal Ceiling(decimal d) {
      return System.Math.Ceiling(d);
    }
    
    private double Cos(double d) {
      return System.Math.Cos(d);
    }
    
    private double Exp(double d) {
      return System.Math.Exp(d);
    }
    
    /// <summary>
    /// Rounds toward negative infinity: Floor(-2.7) is -3, whereas Truncate(-2.7) below gives -2.
    /// </summary>
    private double Floor(double d) {
      return System.Math.Floor(d);
    }
    
    private decimal Floor(decimal d) {
      return System.Math.Floor(d);
    }
    
    /// <summary>
    /// Natural logarithm: Log(0) is negative infinity, and a negative input gives NaN.
    /// </summary>
    private double Log(double d) {
      return System.Math.Log(d);
    }
    
    /// <summary>
    /// Maximum and Minimum defer to FastReport's StdFunctions rather than System.Math.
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
    /// System.Math.Round without a mode uses banker's rounding (MidpointRounding.ToEven):
    /// Round(2.5) is 2 and Round(3.5) is 4.
    /// </summary>
    private double Round(double a) {
      return System.Math.Round(a);
    }
    
    private decimal Round(decimal d) {
      return System.Math.Round(d);
    }
    
    /// <summary>
    /// Same midpoint rule at a given precision. digits must be 0 to 15, otherwise
    /// ArgumentOutOfRangeException; for the decimal overload the limit is 0 to 28.
    /// </summary>
    private double Round(double value, int digits) {
      return System.Math.Round(value, digits);
    }
    
    private decimal Round(decimal d, int decimals) {
      return System.Math.Round(d, decimals);
    }
    
    private double Sin(double a) {
      return System.Math.Sin(a);
    }
    
    /// <summary>
    /// Returns NaN for a negative argument rather than throwing.
    /// </summary>
    private double Sqrt(double d) {
      return System.Math.Sqrt(d);
    }
    
    private double Tan(double a) {
      return System.Math.Tan(a);
    }
    
    /// <summary>
    /// Drops the fractional part toward zero: Truncate(2.9) is 2 and Truncate(-2.9) is -2.
    /// </summary>
    private double Truncate(double d) {
      return System.Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d) {
      return System.Math.Truncate(d);
    }
    #endregion
    
    #region Text
    /// <summary>
    /// The text wrappers pass their arguments straight to StdFunctions with the same order and
    /// overload, so behaviour on bad indexes or null strings is whatever those functions do.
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
    
    /// <summary>
    /// The two-argument pad overloads leave the padding character to StdFunctions; the
    /// three-argument forms name it explicitly.
    /// </summary>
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
    #endregion
    
    #region Date
    /// <summary>
    /// The date wrappers forward to StdFunctions. The Add* methods return a new DateTime and leave
    /// the argument unchanged, since DateTime is a value type.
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
    
    /// <summary>
    /// Returns a TimeSpan rather than a day count, so callers read the Days or TotalDays of the
    /// result.
    /// </summary>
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
    #endregion
    
    #region Conversion
    /// <summary>
    /// Conversion and formatting wrappers. Format takes its arguments as a params array, so
    /// Format("{0} of {1}", 1, 3) passes a two-element array.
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
    /// The To* primitives use System.Convert, so a null argument yields the type's default: false,
    /// 0, or DateTime.MinValue for ToDateTime.
    /// </summary>
    private bool ToBoolean(object value) {
      return System.Convert.ToBoolean(value);
    }
    
    private byte ToByte(object value) {
      return System.Convert.ToByte(value);
    }
    
    private char ToChar(object value) {
      return System.Convert.ToChar(value);
    }
    
    private System.DateTime ToDateTime(object value) {
      return System.Convert.ToDateTime(value);
    }
    
    private decimal ToDecimal(object value) {
      return System.Convert.ToDecimal(value);
    }
    
    private double ToDouble(object value) {
      return System.Convert.ToDouble(value);
    }
    
    /// <summary>
    /// Convert.ToInt32 rounds fractional input to the nearest even integer: ToInt32(2.5) is 2 and
    /// ToInt32(3.5) is 4.
    /// </summary>
    private int ToInt32(object value) {
      return System.Convert.ToInt32(value);
    }
    
    private string ToRoman(object value) {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }
    
    private float ToSingle(object value) {
      return System.Convert.ToSingle(value);
    }
    
    /// <summary>
    /// Convert.ToString(null) returns an empty string. This private overload takes a parameter, so
    /// it sits beside object.ToString() without replacing it.
    /// </summary>
    private string ToString(object value) {
      return System.Convert.ToString(value);
    }
    
    /// <summary>
    /// The ToWords family spells a number out through StdFunctions. One overload adds a currency
    /// name; another takes the singular and plural unit words.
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
    
    /// <summary>
    /// The Russian and Ukrainian variants take a gender flag plus three unit forms (one, two, many)
    /// instead of two.
    /// </summary>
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
    
    /// <summary>
    /// ToLetters and ToLettersRu forward to StdFunctions; isUpper selects upper- or lower-case
    /// output.
    /// </summary>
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
    #endregion
    
    #region Other
    /// <summary>
    /// Choose passes its index as a double and its choices as a params array; selection is done by
    /// StdFunctions.
    /// </summary>
    private object Choose(double index, params object[] choice) {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }
    
    /// <summary>
    /// Both parts are ordinary arguments, so C# evaluates truePart and falsePart before the call.
    /// IIf therefore cannot stop a side expression from throwing.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart) {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    /// <summary>
    /// Switch receives all its condition/value arguments as a single params array.
    /// </summary>
    private object Switch(params object[] expressions) {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    /// <summary>
    /// Passes the Report field along with the column or parameter name, so the lookup uses this
    /// report's data.
    /// </summary>
    private bool IsNull(string name) {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
    #endregion

    #region Report

    
    /// <summary>
    /// Builds the whole layout from one XML string and loads it with LoadFromString; InternalInit
    /// runs only after that load. The QuoteHeader query joins the quote header, customer, company
    /// and detail tables, so every detail line becomes one row repeating the header columns. Its
    /// "?" is bound through a CommandParameter whose expression is [ParamQuoteID], with a default
    /// of 1. The Translation source supplies the caption texts, and SumOfQuantity adds
    /// [QuoteHeader.Quantity] for the Data1 band.
    /// </summary>
    private void InitializeComponent() {
      string a = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 15:13:34\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1Ei7QgUvW5p9yj8i6gBMpW\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.QuoteName, Q.ProjectName, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.IncludeInSupplyForm, C1.CustomerID, C1.CustomerNumber, C1.Company AS CustomerCompany, C1.FirstName AS CustomerFirstName, C1.LastName AS CustomerLastName, C1.Address1 AS CustomerAddress1, C1.Address2 AS CustomerAddress2, C1.City AS CustomerCity, C1.StateOrProvince AS CustomerStateOrProvince, C1.ZipOrPostalCode AS CustomerZipOrPostalCode, C1.Phone AS CustomerPhone, C1.SalesP" +
        "erson, C1.CustomerType, C1.CompanyID, C.CompanyName, C.Address1 AS CompanyAddress1, C.Address2 AS CompanyAddress2, C.City AS CompanyCity, C.StateOrProvince AS CompanyStateOrProvince, C.ZipOrPostalCode AS CompanyZipOrPostalCode, C.PhoneNumber AS CompanyPhoneNumber, C.WebSite AS CompanyWebSite, C.CompanyID, C.CompanyNameOnQuote, C.CompanyLogo, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN Customers C1 ON Q.CustomerID = C1.CustomerID &#13;&#10;INNER JOIN Company C ON Q.CompanyID = C.CompanyID &#13;&#10;INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <"
        + "Column Name=\"CustomerID1\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerCompany\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerFirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerLastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n    " +
        "    <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhoneNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyWebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID1\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyID2\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CompanyFullAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.Comp" +
        "anyAddress2])\"/>\r\n        <Column Name=\"CompanyFullCSZ\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])\"/>\r\n        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.CustomerCompany])\"/>\r\n        <Column Name=\"CustomerFullAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])\"/>\r\n        <Column Name=\"CustomerFullCSZ\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"S" +
        "ystem.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"IncludeInSupplyForm\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <CommandParameter Name=\"Parameter\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job " +
        "Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail]" +
        ", &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID&#13;&#10;\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n " +
        "       <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" DataType" +
        "=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n        <Column Name=\"Clima" +
        "te Zones\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n        <Column Name=\"Prof" +
        "it Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" DataType=\"System." +
        "String\"/>\r\n        <Column Name=\"Design Times\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"Project Detail Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\"/>\r\n    <Tot" +
        "al Name=\"SumOfQuantity\" Expression=\"[QuoteHeader.Quantity]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"4,197,216.76,594.34,507.2,470.46,710.49,387,519,5,175,27.34,201.43,356.05,520,642,645,681,708,664,516.3,633.75,209,379,116.42,191.87,-5.45,106.55,703.3,661.5,680.4,630,588.65,652.65,6,116,126,201,662.65,679.65,451.75,576.75,577.24,626,684,87\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"104\" Fill.Color=\"White\" Guides=\"30,66,48.00999,63.07999,10,25.07,67.01,82.08,84.34,99.41,29,44.07,3,99.01\">\r\n      <TextObject Name=\"MaterialList1\" Left=\"4\" Top=\"30\" Width=\"193\" Height=\"36\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[Translation.Material List]\" HorzAlign=\"Center\" Font=\"Arial, 18pt, style=Bold, Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"216.76\" Top=\"48.01\" Width=\"377.58\" Height=\"15.07\" Fill.Col" +
        "or=\"White\" Text=\"[QuoteHeader.CompanyFullCSZ]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Text1\" Left=\"216.76\" Top=\"10\" Width=\"377.58\" Height=\"15.07\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text2\" Left=\"216.76\" Top=\"67.01\" Width=\"290.44\" Height=\"15.07\" Text=\"[QuoteHeader.CompanyPhoneNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text3\" Left=\"216.76\" Top=\"84.34\" Width=\"377.58\" Height=\"15.07\" Text=\"[QuoteHeader.CompanyWebSite]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text4\" Left=\"216.76\" Top=\"29\" Width=\"377.58\" Height=\"15.07\" Text=\"[QuoteHeader.CompanyFullAddress]\" Font=\"Arial, 10pt\"/>\r\n      <PictureObject Name=\"Picture4\" Left=\"470.46\" Top=\"3\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"107.32\" Width=\"703.08\" Height=\"30\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top" +
        "=\"140.65\" Width=\"703.08\" Height=\"157\" Fill.Color=\"White\" Guides=\"128,146.9,104,122.9,80,98.89999,56,74.89999,32,50.89999,11,29.89999,13,27,112,130.9,64,82.89999,88,106.9,40,58.89999\" Condition=\"[QuoteHeader.QuoteID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"387\" Top=\"128\" Width=\"132\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"387\" Top=\"104\" Width=\"132\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"387\" Top=\"80\" Width=\"132\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"387\" Top=\"56\" Width=\"132\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"387\" " +
        "Top=\"32\" Width=\"132\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"387\" Top=\"11\" Width=\"132\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"5\" Top=\"13\" Width=\"170\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"27.34\" Top=\"112\" Width=\"174.09\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerPhone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"27.34\" Top=\"64\" Width=\"328.71\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerFullAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"27.34\" Top=\"88\" Width=\"328.71\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerFullCSZ]\" Font=\"Arial, 10pt\"/>\r\n      <TextObjec" +
        "t Name=\"Field5\" Left=\"27.34\" Top=\"40\" Width=\"328.71\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"520\" Top=\"56\" Width=\"122\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"520\" Top=\"32\" Width=\"125\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"520\" Top=\"128\" Width=\"122\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field14\" Left=\"520\" Top=\"104\" Width=\"161\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field18\" Left=\"520\" Top=\"80\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n      " +
        "<TextObject Name=\"Field3\" Left=\"520\" Top=\"11\" Width=\"144\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"300.97\" Width=\"703.08\" Height=\"42\" Fill.Color=\"218, 218, 218\" Guides=\"9,23,36,40.07001,9.450012,28.35001\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"Quantity1\" Left=\"516.3\" Top=\"9\" Width=\"117.45\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"209\" Top=\"9\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"116.42\" Top=\"9\" Width=\"75.45\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"-5.45\" Top=\"9\" Width=\"112\" Height=\"14\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\"" +
        " Font=\"Arial, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line1\" Left=\"4\" Top=\"40.07\" Width=\"699.3\" Border.Width=\"2\"/>\r\n        <CheckBoxObject Name=\"CheckBox1\" Left=\"661.5\" Top=\"9.45\" Width=\"18.9\" Height=\"18.9\" Border.Lines=\"All\"/>\r\n        <DataBand Name=\"Data1\" Top=\"346.3\" Width=\"703.08\" Height=\"23\" Fill.Color=\"White\" Guides=\"3,21.89999,4,22.89999,22,19\" DataSource=\"QuoteHeader\" Filter=\"[QuoteHeader.IncludeInSupplyForm]\">\r\n          <TextObject Name=\"Field15\" Left=\"209\" Top=\"3\" Width=\"368.24\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"578\" Top=\"4\" Width=\"74.65\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field8\" Left=\"6\" Top=\"3\" Width=\"110\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field" +
        "1\" Left=\"126\" Top=\"3\" Width=\"75\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line2\" Left=\"4\" Top=\"22\" Width=\"699.3\"/>\r\n          <ShapeObject Name=\"Box1\" Left=\"662.65\" Top=\"3\" Width=\"17\" Height=\"16\" Fill.Color=\"White\"/>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"372.62\" Width=\"703.08\" Height=\"46\" Fill.Color=\"White\" Guides=\"17,39,16.14001,33.68002\">\r\n          <TextObject Name=\"TotalQuantity1\" Left=\"451.75\" Top=\"17\" Width=\"125\" Height=\"22\" Visible=\"false\" Fill.Color=\"White\" Text=\"[Translation.Total Quantity]\" Font=\"Arial, 11pt, style=Bold\"/>\r\n          <TextObject Name=\"RTotal01\" Left=\"577.24\" Top=\"16.14\" Width=\"75.41\" Height=\"17.54\" Visible=\"false\" Fill.Color=\"White\" Text=\"[SumOfQuantity]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 11pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </G" +
        "roupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"421.95\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"490.27\" Width=\"703.08\" Height=\"33\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"526.6\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12,29\">\r\n      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n      <TextObject Name=\"Field7\" Left=\"4\" Top=\"16\" Width=\"83\" Height=\"13\" Fill.Color=\"White\" Text=\"[Date]\" Format=\"Date\" Format.Format=\"d\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      LoadFromString(a);
      InternalInit();
    }
    #endregion

    /// <summary>
    /// Loads the layout at construction, so the report's objects are in place before any data is
    /// registered or the report is prepared.
    /// </summary>
    public Prompt_MaterialList() {
      InitializeComponent();
    }

    #region Helper methods
    /// <summary>
    /// Trims each name and then the joined result, so a blank half leaves no stray space: (" First
    /// ", "") gives "First". A null argument makes Trim throw a NullReferenceException.
    /// </summary>
    static public string FullName(string firstName, string lastName) => (firstName.Trim() + " " + lastName.Trim()).Trim();

    /// <summary>
    /// A blank or whitespace-only second line returns the first line exactly as passed, untrimmed
    /// and possibly null. Otherwise both lines are joined: ("A1", "A2") gives "A1, A2".
    /// </summary>
    static public string FullAddress(string address1, string address2) {
      if(string.IsNullOrWhiteSpace(address2))
      {
        return address1;
      }
      return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city returns an empty string even when state and zip have values. Otherwise each
    /// part is trimmed: ("City ", "ST", " Z") gives "City, ST Z". A null state or zip makes Trim
    /// throw.
    /// </summary>
    static public string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
      {
        return "";
      }

      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// A true customerType, or a blank company, prints just the contact's full name. Past that
    /// first check the company is known to be non-blank, so a blank last name prints the trimmed
    /// company alone. Otherwise both are joined: (false, "First", "Last", "Co") gives "Co/ First
    /// Last".
    /// </summary>
    static public string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
      if(customerType || string.IsNullOrWhiteSpace(company))
      {
        return FullName(firtName, lastName);
      }
      if(string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
      {
        return company.Trim();
      }
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();

    }
    #endregion Helper methods
  }
}
