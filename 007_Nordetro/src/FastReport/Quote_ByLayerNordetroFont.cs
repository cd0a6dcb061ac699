/*
 * Builds a one-quote report from a layout and data dictionary held in an embedded XML string. That
 * XML defines the tables and query for the quote, its detail lines, customer and company, plus a
 * table of label strings, and groups the detail rows first by quote and then by layer. As the
 * report is built, the engine hands each calculated-column expression and the parameter expression
 * to CalcExpression. CalcExpression matches the exact text and calls the static helpers at the end
 * of the class, which build addresses and names, split each line's price into taxable and
 * non-taxable parts, and compute tax and unit price. Three running totals of those parts are added
 * together into the grand total. The many private one-line methods forward to System.Math,
 * System.Convert or StdFunctions, so report expressions can call them by short name.
 */
using System;

namespace FastReport {
  public class Quote_ByLayerNordetroFont : Report {
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each field here has the same name as an object declared in the layout XML inside
    /// InitializeComponent, such as a band, text box, line or picture.
    /// </summary>
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    public DataBand Data1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject ExtendedPrice1;
    public TextObject Field1;
    public TextObject Field10;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field22;
    public TextObject Field23;
    public TextObject Field24;
    public TextObject Field25;
    public TextObject Field26;
    public TextObject Field27;
    public TextObject Field28;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field30;
    public TextObject Field31;
    public TextObject Field37;
    public TextObject Field4;
    public TextObject Field41;
    public TextObject Field42;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupFooterBand GroupFooter3;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public GroupHeaderBand GroupHeader3;
    public LineObject Line2;
    public LineObject Line3;
    public LineObject Line4;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Subtotals1;
    public TextObject Tax1;
    public TextObject Taxable1;
    public TextObject TaxExempt1;
    public TextObject Terms1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    /// <summary>
    /// Resolves an expression by comparing the whole string, character for character, with the
    /// Expression attributes in the XML. Any edit to an expression there must be made here too, or
    /// the text falls through to the final branch and yields null. The casts are unboxing casts, so
    /// each column value must already be exactly the named type (bool, string, int, decimal, float
    /// or double, as its DataType in the XML declares). A null string column passes through a
    /// (string) cast as null.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value) {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
        // The same FullAddress helper also serves the customer address below; only the source
        // columns differ.
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      else if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      }
      else if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
        // CustomerType is a Boolean column in the XML, and its value picks which name form
        // CompanyAndContact returns.
        return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string)this.Report.GetColumnValue("QuoteHeader.FirstName"), (string)this.Report.GetColumnValue("QuoteHeader.LastName"), (string)this.Report.GetColumnValue("QuoteHeader.Company"));
      }
      else if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.Address1"), (string)this.Report.GetColumnValue("QuoteHeader.Address2"));
      }
      else if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.City"), (string)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      }
      else if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])") {
        // The label comes from the Translation source, so the text before the PO number follows
        // whatever that table holds.
        return POCalc((string)this.Report.GetColumnValue("QuoteHeader.PONumber"), (string)this.Report.GetColumnValue("Translation.PO Number"));
      }
      else if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])") {
        return VersionCalc((string)this.Report.GetColumnValue("QuoteHeader.VersionNumber"), (string)this.Report.GetColumnValue("Translation.Version Number"));
      }
      else if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
        // ExtendedPrice is itself a calculated column in the XML, defined by the ExtendedPriceCalc
        // expression handled a few branches below. Quantity is declared System.Double, which
        // matches the double cast.
        return UnitPrice((double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      }
      else if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        // The three price branches pass the same fourteen columns in the same order as the helper
        // parameters. Hours is read as float and Quantity as double, matching their Single and
        // Double data types. Reordering either the XML list or the parameter list would shift
        // values into the wrong slots.
        return ExtendedTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedNonTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedPriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
        // ExtendedTaxable is another calculated column, so tax depends on the taxable half
        // produced by ExtendedTaxablePriceCalc.
        return TaxCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      }
      else if (expression == "[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]") {
        // Adds the three running totals that Data1 accumulates per detail row. For example, 120
        // taxable plus 15 exempt plus 9.90 tax gives 144.90. The layout shows this SumTotal column
        // in GroupFooter2.
        return this.Report.GetTotalValue("SumExtendedTaxable") + (object)this.Report.GetTotalValue("SumExtendedExempt") + (object)this.Report.GetTotalValue("SumTax");
      }
      else if (expression == "1653") {
        return 1653;
      }
      else
        return null;
    }
    
    /// <summary>
    /// Like each wrapper below it, this forwards straight to the named library method with the same
    /// arguments and adds no logic of its own.
    /// </summary>
    private sbyte Abs(sbyte value) {
      return System.Math.Abs(value);
    }
    
    private short Abs(short value) {
      return System.Math.Abs(value);
    }
    
    /// <summary>
    /// System.Math.Abs throws OverflowException for int.MinValue, because its positive counterpart
    /// does not fit in an int. The sbyte, short and long overloads do the same for their minimum
    /// values.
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
    /// Acos and Asin return NaN for inputs outside the range -1 to 1, and every angle here is in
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
    /// Ceiling rounds toward positive infinity, so 2.1 gives 3 and -2.1 gives -2.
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
    /// Floor rounds toward negative infinity, so -2.7 gives -3.
    /// </summary>
    private double Floor(double d) {
      return System.Math.Floor(d);
    }
    
    private decimal Floor(decimal d) {
      return System.Math.Floor(d);
    }
    
    /// <summary>
    /// Log is the natural logarithm: Log(0) is negative infinity and a negative input gives NaN.
    /// </summary>
    private double Log(double d) {
      return System.Math.Log(d);
    }
    
    /// <summary>
    /// Maximum and Minimum delegate to the report library's StdFunctions rather than System.Math,
    /// in the same overload set of int, long, float, double and decimal.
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
    /// System.Math.Round with no mode uses banker's rounding, sending midpoints to the even
    /// neighbour: 2.5 gives 2 and 3.5 gives 4.
    /// </summary>
    private double Round(double a) {
      return System.Math.Round(a);
    }
    
    private decimal Round(decimal d) {
      return System.Math.Round(d);
    }
    
    private double Round(double value, int digits) {
      return System.Math.Round(value, digits);
    }
    
    /// <summary>
    /// The decimal overload also rounds midpoints to even, so 2.345m to 2 places gives 2.34 and
    /// 2.355m gives 2.36.
    /// </summary>
    private decimal Round(decimal d, int decimals) {
      return System.Math.Round(d, decimals);
    }
    
    private double Sin(double a) {
      return System.Math.Sin(a);
    }
    
    /// <summary>
    /// Sqrt of a negative number returns NaN rather than throwing.
    /// </summary>
    private double Sqrt(double d) {
      return System.Math.Sqrt(d);
    }
    
    private double Tan(double a) {
      return System.Math.Tan(a);
    }
    
    /// <summary>
    /// Truncate drops the fraction toward zero, so -2.7 gives -2, whereas Floor gives -3.
    /// </summary>
    private double Truncate(double d) {
      return System.Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d) {
      return System.Math.Truncate(d);
    }
    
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
    /// The params array lets a report expression pass any number of values for the format
    /// placeholders.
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
    /// Convert.ToBoolean returns false for null and parses the strings "true" and "false" ignoring
    /// case. Any other string throws FormatException.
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
    /// Convert.ToInt32 of a double rounds midpoints to even: 2.5 becomes 2 and 3.5 becomes 4. Null
    /// becomes 0.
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
    /// This private overload takes an argument, so it sits beside object.ToString() instead of
    /// overriding it. Convert.ToString returns an empty string for null.
    /// </summary>
    private string ToString(object value) {
      return System.Convert.ToString(value);
    }
    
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
    /// Choose takes its index as a double so a numeric column of any type can be passed in.
    /// </summary>
    private object Choose(double index, params object[] choice) {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }
    
    /// <summary>
    /// Because truePart and falsePart are ordinary arguments, both are evaluated before the call,
    /// whichever one is returned.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart) {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    private object Switch(params object[] expressions) {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    /// <summary>
    /// Passes this.Report so StdFunctions can look up the named item on the running report.
    /// </summary>
    private bool IsNull(string name) {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    
    /// <summary>
    /// Holds the whole report definition as one XML string. The QuoteHeader query joins header,
    /// detail, customer and company rows for a single QuoteID. Its calculated columns name the
    /// expressions that CalcExpression handles. SumQuantity and SumExtendedPrice are tied to
    /// GroupFooter3, the per-layer footer, while the tax-related totals name no print band. Data1
    /// lists detail rows sorted by RowNumber inside GroupHeader3, which groups on Layer.
    /// LoadFromString must read this text before InternalInit runs.
    /// </summary>
    private void InitializeComponent() {
      string reportData = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/" +
      "2022 11:29:31\" ReportInfo.Modified=\"04/10/2025 10:56:58\" ReportInfo.CreatorVersion=\"2022.2.13.0" +
      "\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlq" +
      "tykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx" +
      "3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1+XjoOMjlE6ge/sn" +
      "+h/v5D\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled" +
      "=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNu" +
      "mber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteNa" +
      "me, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.Layer, Q1.SKU, Q1.SizeOrUnit, Q1.De" +
      "scription, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxSta" +
      "tus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborC" +
      "harge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber," +
      " C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrP" +
      "ostalCode, C.Phone, C.SalesPerson, C.TaxExempt, C.CustomerType, C1.CompanyName, C1.Address1 AS C" +
      "ompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS C" +
      "ompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebS" +
      "ite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q" +
      "1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#1" +
      "3;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.Quote" +
      "ID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Col" +
      "umn Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataT" +
      "ype=\"System.String\"/>\r\n        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n        " +
      "<Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate" +
      "\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/" +
      ">\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"VersionN" +
      "umber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String" +
      "\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
      "Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.Str" +
      "ing\"/>\r\n        <Column Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n       " +
      " <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System" +
      ".String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Na" +
      "me=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"Syst" +
      "em.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Na" +
      "me=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Colum" +
      "n Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" " +
      "DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" D" +
      "ataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" " +
      "BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>" +
      "\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"" +
      "/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborT" +
      "axStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumbe" +
      "r\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <C" +
      "olumn Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=" +
      "\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Co" +
      "lumn Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"Syst" +
      "em.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=" +
      "\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.Strin" +
      "g\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrPro" +
      "vince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.St" +
      "ring\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesP" +
      "erson\" DataType=\"System.String\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\"" +
      " BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" " +
      "BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r" +
      "\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Compa" +
      "nyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.St" +
      "ring\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Col" +
      "umn Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=" +
      "\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column" +
      " Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Col" +
      "umn Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column N" +
      "ame=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"Fu" +
      "llAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"" +
      "CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"Fu" +
      "llCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZi" +
      "p])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Cal" +
      "culated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[Quot" +
      "eHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System" +
      ".String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHe" +
      "ader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropNam" +
      "e=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrPro" +
      "vince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"IfPONumber\" DataType=\"System.Strin" +
      "g\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Num" +
      "ber])\"/>\r\n        <Column Name=\"IfVersionNumner\" DataType=\"System.String\" PropName=\"Column\" Cal" +
      "culated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])" +
      "\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calcul" +
      "ated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        " +
      "<Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expr" +
      "ession=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Quo" +
      "teHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeade" +
      "r.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[Quot" +
      "eHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[Quote" +
      "Header.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Co" +
      "lumn\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[Quo" +
      "teHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHea" +
      "der.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[Quo" +
      "teHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRa" +
      "te],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"" +
      "System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxSt" +
      "atusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTax" +
      "Status],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.Deliv" +
      "eryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteH" +
      "eader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Tax\" DataTyp" +
      "e=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHe" +
      "ader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"SumTotal\" DataType=\"System.De" +
      "cimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxable]+[SumExtendedExempt]+[SumT" +
      "ax]\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" Defau" +
      "ltValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" " +
      "DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Num" +
      "ber], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Descripti" +
      "on, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax," +
      " R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name" +
      "], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print" +
      " Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Gua" +
      "rantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[" +
      "Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical N" +
      "ame], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, " +
      "R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Pr" +
      "ice Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[" +
      "Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Addres" +
      "s 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R" +
      ".Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], " +
      "R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total" +
      "], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[" +
      "Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name]," +
      " R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R." +
      "[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [Repor" +
      "tHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.I" +
      "nt32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cus" +
      "tomer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"Syst" +
      "em.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name" +
      "=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"Syst" +
      "em.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Des" +
      "cription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"" +
      "/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Un" +
      "it Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.St" +
      "ring\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax" +
      "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>" +
      "\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal " +
      "Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n  " +
      "      <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name" +
      "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType" +
      "=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        " +
      "<Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
      "Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Ena" +
      "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" Da" +
      "taType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.Str" +
      "ing\"/>\r\n        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amo" +
      "unt Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"fal" +
      "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"Syst" +
      "em.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
      "  <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"C" +
      "lassification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Descripti" +
      "on\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" " +
      "DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String" +
      "\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
      "Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower S" +
      "eason\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" D" +
      "ataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>" +
      "\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
      "<Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"B" +
      "otanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name" +
      "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataTy" +
      "pe=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.Str" +
      "ing\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
      "olumn Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Pro" +
      "fit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"f" +
      "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=" +
      "\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"" +
      "/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
      "olumn Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"To" +
      "tal Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" E" +
      "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false" +
      "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"" +
      "System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.St" +
      "ring\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
      "mn Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address " +
      "1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false" +
      "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System" +
      ".String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
      "Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
      "ame=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal" +
      " Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"f" +
      "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System" +
      ".String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
      "  <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"D" +
      "esign Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes" +
      "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled" +
      "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataTy" +
      "pe=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.Str" +
      "ing\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
      "Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net" +
      " Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled" +
      "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" " +
      "DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.Strin" +
      "g\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
      "Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total " +
      "Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enab" +
      "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"" +
      "false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=" +
      "\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
      "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
      "\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" " +
      "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" " +
      "DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System" +
      ".String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
      "     <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
      "e=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each I" +
      "tem\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false" +
      "\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parame" +
      "ter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1653\"/>\r\n    <Total Name=\"SumQuantit" +
      "y\" Expression=\"[QuoteHeader.Quantity]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter3\"/>\r\n    <Total N" +
      "ame=\"SumExtendedPrice\" Expression=\"[QuoteHeader.ExtendedPrice]\" Evaluator=\"Data1\" PrintOn=\"GroupFoo" +
      "ter3\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=" +
      "\"Data1\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluat" +
      "or=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n  " +
      "</Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12" +
      "\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,719,278.43,518.46,397,537,540,539,5,175,22,2" +
      "43,541,714,360,610,717,439.1,535.1,620.55,705.55,544.55,619.55,174.1,360.1,96.1,171.55,1,83,377," +
      "612.55,698.55,509.2,610.1,432.75,501.75,172.55,448.55,4,116,106.55,165.55,387,498,587,708,470.5" +
      "5,539.55,401,500,611,592,593,453,713,18,704,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n    <Repor" +
      "tTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"127\" Fill.Color=\"White\" Guides=" +
      "\"20,38.9,57.8,76.7,95.6,114.5,14,32.9,121,9.6,105.61\">\r\n      <TextObject Name=\"Field24\" Left=\"1" +
      "2\" Top=\"20\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Fo" +
      "nt=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field25\" Left=\"12\" Top=\"38.9" +
      "\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Nordetro" +
      "Script, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field26\" Left=\"12\" Top=\"57.8\" Width=\"377" +
      "\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"NordetroScript" +
      ", 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field27\" Left=\"12\" Top=\"76.7\" Width=\"290\" Hei" +
      "ght=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"NordetroScript, 10pt, style=" +
      "Italic\"/>\r\n      <TextObject Name=\"Field31\" Left=\"12\" Top=\"95.6\" Width=\"377\" Height=\"18.9\" Fil" +
      "l.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <Te" +
      "xtObject Name=\"Field41\" Left=\"545\" Top=\"14\" Width=\"167\" Height=\"18.9\" Fill.Color=\"White\" Text=" +
      "\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"NordetroScript, 14pt, style=Bold\"/>\r\n      <L" +
      "ineObject Name=\"Line4\" Top=\"121\" Width=\"719\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <Pictur" +
      "eObject Name=\"Picture1\" Left=\"278.43\" Top=\"9.6\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHead" +
      "er.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"167\" Width=" +
      "\"703.08\" Height=\"26\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"213\" Width=" +
      "\"703.08\" Height=\"202\" Fill.Color=\"White\" Guides=\"138.77,157.67,119.66,138.56,100.55,119.45,81.44,100.34,62" +
      ".33002,81.23001,43.22,62.12,24.11,43.01001,5,23.89999,19,37.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,157.88,176.78,177,195.9\" Condition=\"[QuoteHeader.Qu" +
      "oteID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"397\" Top=\"138.77\" Width=\"140\" Height" +
      "=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"NordetroScript, 10pt, style=Bo" +
      "ld\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"397\" Top=\"119.66\" Width=\"143\" Height=\"18.9" +
      "\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n " +
      "     <TextObject Name=\"ProposalName1\" Left=\"397\" Top=\"100.55\" Width=\"143\" Height=\"18.9\" Fill.C" +
      "olor=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <Te" +
      "xtObject Name=\"Terms1\" Left=\"397\" Top=\"81.44\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=" +
      "\"[Translation.Terms]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationD" +
      "ate1\" Left=\"397\" Top=\"62.33\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Ex" +
      "piration Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Lef" +
      "t=\"397\" Top=\"43.22\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]" +
      "\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"397\" Top=\"24" +
      ".11\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"NordetroScri" +
      "pt, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"397\" Top=\"5\" Width=\"142\" Hei" +
      "ght=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"NordetroScript, 10pt, style=" +
      "Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"5\" Top=\"19\" Width=\"170\" Height=\"18.9\" Fill.Co" +
      "lor=\"White\" Text=\"[Translation.Customer]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextOb" +
      "ject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"221\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quo" +
      "teHeader.Phone]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"541\" Top=\"43" +
      ".22\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"NordetroSc" +
      "ript, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"541\" Top=\"24.11\" Width=\"173\" Height=\"18." +
      "9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\"" +
      " Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"541\" Top=\"62.33\" Width=\"17" +
      "3\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Form" +
      "at=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"541\" Top=\"" +
      "81.44\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"NordetroScript," +
      " 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"338\" Height=\"18.9\" Fill.Co" +
      "lor=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject N" +
      "ame=\"Field4\" Left=\"22\" Top=\"84\" Width=\"338\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader" +
      ".CustomerCityStateZip]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top" +
      "=\"46\" Width=\"338\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"" +
      "NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"541\" Top=\"5\" Width=\"173\" Height=\"18." +
      "9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <Tex" +
      "tObject Name=\"Field6\" Left=\"397\" Top=\"157.88\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text" +
      "=\"[QuoteHeader.IfPONumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" " +
      "Left=\"397\" Top=\"177\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionN" +
      "umner]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field17\" Left=\"541\" Top=" +
      "\"100.55\" Width=\"176\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"NordetroS" +
      "cript, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"541\" Top=\"138.77\" Width=\"173\" Height=\"18" +
      ".9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextOb" +
      "ject Name=\"Field22\" Left=\"541\" Top=\"119.66\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[" +
      "QuoteHeader.ProjectName]\" Font=\"NordetroScript, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\"" +
      " Top=\"435\" Width=\"703.08\" Height=\"9.45\" Border.Lines=\"Top\" Fill.Color=\"218, 218, 218\" Condit" +
      "ion=\"[QuoteHeader.QuoteID]\">\r\n        <GroupHeaderBand Name=\"GroupHeader3\" Top=\"464.45\" Width=\"70" +
      "3.08\" Height=\"63\" Fill.Color=\"218, 218, 218\" Guides=\"30,52.67999,62,59,57,0,22.67999\" Condition=\"[Quote" +
      "Header.Layer]\">\r\n          <TextObject Name=\"Quantity1\" Left=\"439.1\" Top=\"30\" Width=\"96\" Height=\"22." +
      "68\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n       " +
      "   <TextObject Name=\"ExtendedPrice1\" Left=\"620.55\" Top=\"30\" Width=\"85\" Height=\"32\" Text=\"[Translat" +
      "ion.Extended Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObje" +
      "ct Name=\"UnitPrice1\" Left=\"544.55\" Top=\"30\" Width=\"75\" Height=\"29\" CanGrow=\"true\" Text=\"[Transla" +
      "tion.Unit Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObjec" +
      "t Name=\"Description1\" Left=\"174.1\" Top=\"30\" Width=\"186\" Height=\"22.68\" Text=\"[Translation.Descript" +
      "ion]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SizeUnit1\" Left=\"96.1\" T" +
      "op=\"30\" Width=\"75.45\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Cente" +
      "r\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SKU1\" Left=\"1\" Top=\"30\" Wi" +
      "dth=\"82\" Height=\"22.68\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, sty" +
      "le=Bold\"/>\r\n          <TextObject Name=\"Field8\" Width=\"377\" Height=\"22.68\" Border.Lines=\"Bottom" +
      "\" Border.BottomLine.Style=\"Double\" Text=\"Group #3 Name: [QuoteHeader.Layer]\" Font=\"NordetroScript, 11pt" +
      ", style=Bold\"/>\r\n          <DataBand Name=\"Data1\" Top=\"547.45\" Width=\"703.08\" Height=\"23.9\" Fill.C" +
      "olor=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,23.90002,4,22.90002\" DataSource=\"QuoteHeader\">" +
      "\r\n            <TextObject Name=\"Field42\" Left=\"612.55\" Top=\"5\" Width=\"86\" Height=\"18.9\" Fill.Colo" +
      "r=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Decimal" +
      "Digits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field28\" Left=\"5" +
      "09.2\" Top=\"5\" Width=\"100.9\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=" +
      "\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt" +
      "\"/>\r\n            <TextObject Name=\"Field16\" Left=\"432.75\" Top=\"4\" Width=\"69\" Height=\"18.9\" Fil" +
      "l.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"NordetroScript, " +
      "10pt\"/>\r\n            <TextObject Name=\"Field15\" Left=\"172.55\" Top=\"5\" Width=\"276\" Height=\"18.9\" F" +
      "ill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"NordetroScript, 10pt\"/>\r\n      " +
      "      <TextObject Name=\"Field10\" Left=\"4\" Top=\"5\" Width=\"112\" Height=\"18.9\" Fill.Color=\"White\" Text=" +
      "\"[QuoteHeader.SKU]\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field1\" Left=\"106.55" +
      "\" Top=\"5\" Width=\"59\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Nordetro" +
      "Script, 10pt\"/>\r\n            <Sort>\r\n              <Sort Expression=\"[QuoteHeader.RowNumber]\"/" +
      ">\r\n            </Sort>\r\n          </DataBand>\r\n          <GroupFooterBand Name=\"GroupFooter3\" To" +
      "p=\"591.35\" Width=\"703.08\" Height=\"43\" Fill.Color=\"White\" Guides=\"8,30.67999,7,29.67999,5\">\r\n " +
      "           <TextObject Name=\"Subtotals1\" Left=\"387\" Top=\"8\" Width=\"111\" Height=\"22.68\" Fill.Colo" +
      "r=\"White\" Text=\"[Translation.Subtotals]\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n          " +
      "  <TextObject Name=\"Field9\" Left=\"587\" Top=\"8\" Width=\"121\" Height=\"22.68\" Fill.Color=\"White\" Te" +
      "xt=\"[SumExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=" +
      "\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n            <TextObject Name=\"Field18\" Left=\"470" +
      ".55\" Top=\"7\" Width=\"69\" Height=\"22.68\" Fill.Color=\"White\" Text=\"[SumQuantity]\" Format=\"Number\" " +
      "Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=B" +
      "old\"/>\r\n            <LineObject Name=\"Line3\" Left=\"401\" Top=\"5\" Width=\"311\"/>\r\n          </Grou" +
      "pFooterBand>\r\n        </GroupHeaderBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"654.35\" Wi" +
      "dth=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"97,111,62,76,14,28,38,52,80.90002,115.9,32.90002,56.90002,4\">\r" +
      "\n          <TextObject Name=\"Total1\" Left=\"500\" Top=\"97\" Width=\"111\" Height=\"14\" Fill.Color=\"Whit" +
      "e\" Text=\"[Translation.Total]\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n          <TextOb" +
      "ject Name=\"Tax1\" Left=\"500\" Top=\"62\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translat" +
      "ion.Tax]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"500" +
      "\" Top=\"14\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Nordetro" +
      "Script, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"TaxExempt1\" Left=\"500\" Top=\"38\" Width=" +
      "\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"NordetroScript, 10pt, sty" +
      "le=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"592\" Top=\"62\" Width=\"116\" Height=\"18.9\" B" +
      "order.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Cur" +
      "rency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, s" +
      "tyle=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"593\" Top=\"97\" Width=\"115\" Height=\"18" +
      ".9\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.SumTotal]\" Format=\"Currency\" Forma" +
      "t.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bo" +
      "ld, Italic\"/>\r\n          <TextObject Name=\"Field29\" Left=\"592\" Top=\"14\" Width=\"116\" Height=\"18" +
      ".9\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Form" +
      "at.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObj" +
      "ect Name=\"Field30\" Left=\"592\" Top=\"38\" Width=\"116\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Su" +
      "mExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Righ" +
      "t\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <LineObject Name=\"Line2\" Left=\"453\" Top=\"" +
      "4\" Width=\"260\" Border.Width=\"2\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <Gr" +
      "oupFooterBand Name=\"GroupFooter1\" Top=\"797.35\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill" +
      ".Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"88" +
      "2.35\" Width=\"703.08\" Height=\"100\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"1" +
      "2,92\">\r\n      <TextObject Name=\"Field23\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=" +
      "\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"NordetroScript, 10pt\"/>\r\n    </ReportSummar" +
      "yBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"1002.35\" Width=\"703.08\" Height=\"45\" Fill.Co" +
      "lor=\"White\" Guides=\"16,34.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"5" +
      "8\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"NordetroScript, 9pt\"/>\r\n    </PageFooterBand" +
      ">\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(reportData);
      this.InternalInit();
    }
    
    /// <summary>
    /// Every new instance loads the embedded layout at once, so no setup call is needed before use.
    /// </summary>
    public Quote_ByLayerNordetroFont() {
      this.InitializeComponent();
    }

	/// <summary>
	/// Trims each part, joins them with one space, then trims again so a blank part leaves no stray
	/// space: " Ann " and "" give "Ann". Both arguments must be non-null, since Trim is called on
	/// each.
	/// </summary>
	public static string FullName(string firstName, string lastName)
	{
	  return (firstName.Trim() + " " + lastName.Trim()).Trim();
	}


	/// <summary>
	/// A null, empty or whitespace-only second line returns the first line as is, untrimmed and
	/// possibly null. Otherwise "12 Main St" and "Suite 4" give "12 Main St, Suite 4".
	/// </summary>
	public static string FullAddress(string address1, string address2)
	{
		if (string.IsNullOrWhiteSpace(address2))
		{
			return address1;
		}
		return address1 + ", " + address2;
	}



	/// <summary>
	/// Only city is checked for blanks. State and zip are trimmed, so they must be non-null.
	/// "Springfield", "IL", "62701" give "Springfield, IL 62701". An empty state leaves two spaces
	/// before the zip.
	/// </summary>
	public static string FullCityStateZip(string city, string state, string zip)
	{
		if (string.IsNullOrWhiteSpace(city))
		{
			return "";
		}
		return (city.Trim() + ", " + state.Trim() + " " + zip.Trim());
	}

	/// <summary>
	/// Checks three cases in order. If the type flag is set or company is blank, it returns the
	/// person's full name. Otherwise, if the last name is blank (or null), it returns the trimmed
	/// company alone. Failing both, it returns company, then "/ ", then the full name, for example
	/// "Acme/ Ann Lee". The full-name branches need non-null first and last names.
	/// </summary>
	public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
	{
	  if (customerType || string.IsNullOrWhiteSpace(company))
	  {
	    return FullName(firtName, lastName);
	  }
	  else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
	  {
	    return company.Trim();
	  }
	  else
	  {
	    return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
	  }
	}

	
	/// <summary>
	/// A set tax flag yields 0. Otherwise the result is charge times quantity, so 25 and 3 give 75.
	/// </summary>
	public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
	{

		if (deliveryTax)
			return 0;
		else
			return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
	}

	/// <summary>
	/// The zero check avoids a DivideByZeroException from decimal division, and a zero quantity
	/// shows as 0. An extended price of 150 over a quantity of 4 gives 37.5. Convert.ToDecimal
	/// keeps at most 15 significant digits of the double.
	/// </summary>
	public static decimal UnitPrice(double quantity, decimal extendedPrice)
	{
		if (quantity != 0)
		{
			return extendedPrice / Convert.ToDecimal(quantity);
		}
		else
		{
			return 0m;
		}
	}

	/// <summary>
	/// The rate is a percentage, hence the 0.01 factor: 200 taxable at rate 8.25 gives 200 × 8.25 ×
	/// 0.01 = 16.5. Exempt customers get 0 whatever the rate.
	/// </summary>
	public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
	{
		if (taxExempt)
		{ return 0m; }

		else
		{ return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m; }

	}

	/// <summary>
	/// Adds the two price parts and converts the double tax to decimal before adding, so 120, 15
	/// and 9.9 give 144.9.
	/// </summary>
	public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
	{
		return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
	}

	/// <summary>
	/// A blank PO number returns an empty string, so the text box it feeds prints nothing.
	/// Otherwise the label and number are joined by a fixed run of spaces.
	/// </summary>
	public static string POCalc(string poNumber, string translationPO)
	{
		if (string.IsNullOrWhiteSpace(poNumber))
		{
			return "";
		}
		return translationPO + "                   " + poNumber;
	}
	/// <summary>
	/// Works the same way as POCalc, with a slightly shorter run of spaces between label and value.
	/// </summary>
	public static string VersionCalc(string version, string translationVersion)
	{
		if (string.IsNullOrWhiteSpace(version))
		{
			return "";
		}
		return translationVersion + "                 " + version;
	}
	
	/// <summary>
	/// Sums the per-unit components into a taxable bucket and a non-taxable bucket by their flags,
	/// multiplies each bucket by quantity, and adds the two. Since each component lands in exactly
	/// one bucket, the result is the per-unit total times quantity whatever the flags. It also
	/// equals the sum of the results of the two methods below. Example: net 10 taxable, delivery 5
	/// non-taxable, labor type 1 with 2 hours at 15 taxable, quantity 3. Taxable is (10 + 30) × 3 =
	/// 120, non-taxable is 5 × 3 = 15, total 135.
	/// </summary>
	public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus
	, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge
	, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
	{
		decimal sumTaxable = 0;
		//taxable
	  sumTaxable += taxStatusMaterial ? netPrice : 0;
	  sumTaxable += deliveryTaxStatus ? deliveryCharge : 0;
	  sumTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
		sumTaxable += installTaxStatus ? installCharge : 0;

		// Labor type 0 charges the flat labor charge. Any other value, negative included, charges
		// hours times hourly rate instead, and the unused input is ignored.
		if (laborType == 0)
		{
			sumTaxable += laborTaxStatus ? laborCharge : 0;
		}
		else
		{
			// Convert.ToDecimal of a float keeps at most seven significant digits, so hours such
			// as 1.5 convert exactly.
			sumTaxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
		}
		// Quantity scales the whole per-unit sum, and a fractional quantity such as 2.5 works the
		// same way.
		decimal taxableExtended = sumTaxable * Convert.ToDecimal(quantity);

	  //nonTaxable
	  decimal sumNonTaxable = 0;
	  sumNonTaxable += !taxStatusMaterial ? netPrice : 0;
	  sumNonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
	  sumNonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
	  sumNonTaxable += !installTaxStatus ? installCharge : 0;

	  if (laborType == 0)
	  {
	    sumNonTaxable += !laborTaxStatus ? laborCharge : 0;
	  }
	  else
	  {
	    sumNonTaxable += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
	  }
	  // Uses the same quantity conversion as the taxable bucket, so both halves scale identically
	  // before they are added.
	  decimal nonTaxableExtended = sumNonTaxable * Convert.ToDecimal(quantity);

		return taxableExtended + nonTaxableExtended;
	}

	/// <summary>
	/// Repeats only the taxable half of ExtendedPriceCalc. The component flags and labor rule must
	/// stay identical in all three price methods, or the taxable and exempt totals would no longer
	/// add up to the extended prices. With the numbers from ExtendedPriceCalc this returns 120.
	/// </summary>
	public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus
  , bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge
  , decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
	{
		decimal sumTaxable = 0;
		//taxable
	  sumTaxable += taxStatusMaterial ? netPrice : 0;
	  sumTaxable += deliveryTaxStatus ? deliveryCharge : 0;
	  sumTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
	  sumTaxable += installTaxStatus ? installCharge : 0;

	  if (laborType == 0)
	  {
	    sumTaxable += laborTaxStatus ? laborCharge : 0;
	  }
	  else
	  {
	    sumTaxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
	  }
	  decimal taxableExtended = sumTaxable * Convert.ToDecimal(quantity);

	  return taxableExtended;
	}

	/// <summary>
	/// Repeats only the non-taxable half, counting each component whose flag is false. With the
	/// numbers from ExtendedPriceCalc this returns 15.
	/// </summary>
	public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus
  , bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge
  , decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
	{
	  //nonTaxable
	  decimal sumNonTaxable = 0;
	  sumNonTaxable += !taxStatusMaterial ? netPrice : 0;
	  sumNonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
	  sumNonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
	  sumNonTaxable += !installTaxStatus ? installCharge : 0;

	  // Applies the same labor-type rule as the taxable methods, so a line's labor cost always
	  // lands in exactly one of the two halves.
	  if (laborType == 0)
	  {
	    sumNonTaxable += !laborTaxStatus ? laborCharge : 0;
	  }
	  else
	  {
	    sumNonTaxable += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
	  }
	  decimal nonTaxableExtended = sumNonTaxable * Convert.ToDecimal(quantity);

	  return nonTaxableExtended;
	}


  }
}
