/*
 * Builds a printable quote report. Construction loads an XML layout and data dictionary. The
 * report engine then resolves each calculated column by passing its exact expression text to
 * CalcExpression, which reads the current row's values and calls the static helpers further down.
 * Rows come from one joined query, one row per quote detail line, and print grouped by customer,
 * then by quote, sorted by row number. Per-line columns split each line's charges into taxable and
 * non-taxable amounts and derive a unit price and a tax. Running totals over the data band feed
 * the subtotal, tax and total in the quote footer, and the private wrappers pass standard math,
 * string, date and conversion calls straight through.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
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
  /// Report subclass whose whole layout and dictionary live in the string built by
  /// InitializeComponent; the fields below share names with the objects declared in that string.
  /// </summary>
  public class Quote_ProjectPictureBlueNoSKU : FastReport.Report
  {
    
    #region Fields

    /// <summary>
    /// CalcExpression and IsNull read every column value and running total through this field, so
    /// it must point at the report whose data is being processed.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Bordered panel behind the subtotal, tax and total labels in GroupFooter2.
    /// </summary>
    public ShapeObject Box1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    /// <summary>
    /// Data band bound to QuoteHeader and sorted by RowNumber; all three totals in the dictionary
    /// name it as their evaluator, so they add one value per detail row it prints.
    /// </summary>
    public DataBand Data1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject ExtendedPrice1;
    public TextObject Field1;
    public TextObject Field11;
    public TextObject Field13;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field28;
    public TextObject Field3;
    public TextObject Field35;
    public TextObject Field36;
    /// <summary>
    /// Prints the SumTax running total in the quote footer.
    /// </summary>
    public TextObject Field37;
    /// <summary>
    /// Prints the calculated Total column, which adds two running totals rather than row values.
    /// </summary>
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field41;
    public TextObject Field42;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    /// <summary>
    /// Declared with Visible set to false in the layout, so it takes no space on the page.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    /// <summary>
    /// Quote footer: the note box on the left and the subtotal, tax and total figures on the right,
    /// printed after the last detail row of each quote.
    /// </summary>
    public GroupFooterBand GroupFooter2;
    /// <summary>
    /// Outer group keyed on CustomerID; shows the customer block, quote dates, proposal number and
    /// the project picture.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    /// <summary>
    /// Inner group keyed on QuoteID, nested inside GroupHeader1; prints the column headings and
    /// owns Data1 and GroupFooter2.
    /// </summary>
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line3;
    public LineObject Line4;
    public LineObject Line5;
    public ReportPage Page1;
    /// <summary>
    /// Shows the page number through the built-in PageN variable.
    /// </summary>
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    /// <summary>
    /// Draws the ProjectThumbnail byte column of the current row.
    /// </summary>
    public PictureObject Picture1;
    /// <summary>
    /// Draws the CompanyLogo byte column in the title band.
    /// </summary>
    public PictureObject Picture2;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    /// <summary>
    /// Declared with Visible set to false, like GroupFooter1.
    /// </summary>
    public ReportSummaryBand ReportSummary1;
    /// <summary>
    /// Title band with the company name, address lines, phone, web site, proposal title and logo.
    /// </summary>
    public ReportTitleBand ReportTitle1;
    public TextObject SizeUnit1;
    public TextObject Subtotal1;
    public TextObject Tax1;
    /// <summary>
    /// Prints the SumExtendedTaxableplusExempt running total as the subtotal.
    /// </summary>
    public TextObject Text1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    #endregion Fields

    #region Public Methods
    
    /// <summary>
    /// Matches the incoming expression by exact, case-sensitive string equality against the
    /// expressions written in the report definition. An expression edited there must be changed
    /// here character for character, or it falls through to null. Each branch fetches the current
    /// row's raw values with GetColumnValue and casts them to the types the dictionary declares
    /// (Boolean, Int32, Decimal, Single, Double, String) before calling a helper. The Value
    /// argument is not read.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      // CompanyAddress column: joins the company's two address lines.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])" ) {
        return FullAddress(((System.String)(Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
      }
      // CompanyCityStateZip column: the company's city, state and zip on one line.
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])" ) {
        return FullCityStateZip(((System.String)(Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CompanyZip"))));
      }
      // CompanyandContact column; the Boolean CustomerType column is passed as the flag that
      // forces the contact name alone.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])" ) {
        return CompanyAndContact(((System.Boolean)(Report.GetColumnValue("QuoteHeader.CustomerType"))), ((System.String)(Report.GetColumnValue("QuoteHeader.FirstName"))), ((System.String)(Report.GetColumnValue("QuoteHeader.LastName"))), ((System.String)(Report.GetColumnValue("QuoteHeader.Company"))));
      }
      // CustomerAddress column: the same join applied to the customer's own address lines.
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])" ) {
        return FullAddress(((System.String)(Report.GetColumnValue("QuoteHeader.Address1"))), ((System.String)(Report.GetColumnValue("QuoteHeader.Address2"))));
      }
      // CustomerCityStateZip column, built from the customer's city, state and postal code.
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])" ) {
        return FullCityStateZip(((System.String)(Report.GetColumnValue("QuoteHeader.City"))), ((System.String)(Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((System.String)(Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
      }
      // ExtendedTaxable column. The five flags are adjacent Booleans and the six money values
      // adjacent Decimals, so swapping two of them here would still compile but move a charge to
      // the wrong side; the order must match the parameter list.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])" ) {
        return ExtendedTaxablePriceCalc(((System.Boolean)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((System.Int32)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((System.Single)(Report.GetColumnValue("QuoteHeader.Hours"))), ((System.Double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      // ExtendedExempt column, fed the same fourteen values in the same order as the taxable
      // branch above.
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])" ) {
        return ExtendedNonTaxablePriceCalc(((System.Boolean)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((System.Int32)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((System.Single)(Report.GetColumnValue("QuoteHeader.Hours"))), ((System.Double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      // ExtendedPrice column, printed on each detail row; for the same row it equals
      // ExtendedTaxable plus ExtendedExempt.
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])" ) {
        return ExtendedPriceCalc(((System.Boolean)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((System.Boolean)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((System.Int32)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((System.Single)(Report.GetColumnValue("QuoteHeader.Hours"))), ((System.Double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      // LoadedUnitPrice column. It reads the calculated ExtendedPrice, which resolves through the
      // branch above, and divides it by Quantity. A zero quantity yields zero instead of the
      // exception decimal division by zero would throw; 216 over 3 gives 72.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])" ) {
        return UnitPrice(((System.Double)(Report.GetColumnValue("QuoteHeader.Quantity"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
      }
      // Tax column: zero when the customer is tax exempt, otherwise ExtendedTaxable × TaxRate ×
      // 0.01, so TaxRate is a percentage; 210 at 7.5 gives 15.75.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])" ) {
        return TaxCalc(((System.Boolean)(Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((System.Decimal)(Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((System.Double)(Report.GetColumnValue("QuoteHeader.TaxRate"))));
      }
      // Per-row ExtendedTaxableplusExempt column; Data1 sums it into SumExtendedTaxableplusExempt,
      // which the footer prints as the subtotal.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]" ) {
        return ((System.Decimal)(Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((System.Decimal)(Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
      }
      // Total column. It adds two running totals fetched with GetTotalValue rather than row
      // columns, so its value reflects what has accumulated when it is printed; in GroupFooter2
      // that is after the quote's detail rows.
      if (expression == "[SumExtendedTaxableplusExempt]+[SumTax]" ) {
        return ((System.Decimal)(Report.GetTotalValue("SumExtendedTaxableplusExempt"))) + ((System.Decimal)(Report.GetTotalValue("SumTax")));
      }
      // ParamQuoteID's expression is the literal text shown, so it evaluates to the boxed integer
      // 8; the QuoteID command parameter takes its value from ParamQuoteID and fills the ? in the
      // select's WHERE clause.
      if (expression == "8" ) {
        return 8;
      }
      // Any expression text not matched above yields null.
      return null;
    }
    #endregion

    #region User code
    
    #region FastReport ICSharpFunctionProvider Members
    /// <summary>
    /// The Abs overloads forward to Math.Abs; the integer ones throw OverflowException for the
    /// type's MinValue, for example Abs(int.MinValue), because its positive value does not fit.
    /// </summary>
    private sbyte Abs(sbyte value) {
      return System.Math.Abs(value);
    }
    
    private short Abs(short value) {
      return System.Math.Abs(value);
    }
    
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
    /// The inverse trig wrappers work in radians; Acos and Asin return NaN for inputs outside -1 to
    /// 1.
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
    /// Rounds toward positive infinity, so Ceiling(-1.5) is -1.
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
    /// Rounds toward negative infinity, so Floor(-1.5) is -2.
    /// </summary>
    private double Floor(double d) {
      return System.Math.Floor(d);
    }
    
    private decimal Floor(decimal d) {
      return System.Math.Floor(d);
    }
    
    /// <summary>
    /// Natural logarithm; 0 gives negative infinity and a negative input gives NaN.
    /// </summary>
    private double Log(double d) {
      return System.Math.Log(d);
    }
    
    /// <summary>
    /// Maximum and Minimum pass both values to StdFunctions unchanged, one overload per numeric
    /// type.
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
    /// Math.Round without a mode rounds midpoints to the nearest even number, so Round(2.5) is 2
    /// and Round(3.5) is 4.
    /// </summary>
    private double Round(double a) {
      return System.Math.Round(a);
    }
    
    private decimal Round(decimal d) {
      return System.Math.Round(d);
    }
    
    /// <summary>
    /// Keeps the same midpoint rule at the given precision; digits must lie in 0 to 15 for double
    /// and 0 to 28 for decimal, or Math.Round throws ArgumentOutOfRangeException.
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
    /// Returns NaN for a negative input.
    /// </summary>
    private double Sqrt(double d) {
      return System.Math.Sqrt(d);
    }
    
    private double Tan(double a) {
      return System.Math.Tan(a);
    }
    
    /// <summary>
    /// Drops the fraction toward zero, so Truncate(-1.7) is -1.
    /// </summary>
    private double Truncate(double d) {
      return System.Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d) {
      return System.Math.Truncate(d);
    }
    
    /// <summary>
    /// The character and string wrappers from here on forward their arguments to StdFunctions
    /// unchanged.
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
    /// Date arithmetic and part extraction, each forwarded to StdFunctions with the same arguments.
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
    /// The formatting wrappers take object values and pass them, with any digit count, to
    /// StdFunctions.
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
    /// The conversion wrappers use System.Convert. A null object gives false, 0 or
    /// DateTime.MinValue, and a double is rounded to the nearest even integer, so ToInt32(2.5) is
    /// 2.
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
    /// Takes an argument, so it is an overload beside the parameterless ToString inherited from
    /// object and does not replace it; Convert.ToString of null returns an empty string.
    /// </summary>
    private string ToString(object value) {
      return System.Convert.ToString(value);
    }
    
    /// <summary>
    /// The number-to-words and number-to-letters wrappers forward to StdFunctions with the value
    /// and any currency or unit names.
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
    /// Both parts of IIf are ordinary arguments, so each is evaluated before the choice is made,
    /// whichever one is returned.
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
    /// Passes this report's Report field so the null check runs against the data of this report.
    /// </summary>
    private bool IsNull(string name) {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
    #endregion
    
    #endregion


    #region Report Constructor
    
    /// <summary>
    /// Trims each part, joins them with one space, then trims again, so a blank first name with
    /// last name "L" gives "L", not " L". Both arguments must be non-null because Trim is called on
    /// them.
    /// </summary>
    public static string FullName(string firstName, string lastName) {
	return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }
    
    /// <param name="address1">Address1</param>
    /// <param name="address2">Address2</param>
    public static string FullAddress(string address1, string address2) {
	///// Adds a comma if there is a value for address2
	
	if (string.IsNullOrWhiteSpace(address2)) { return address1; }
	    // With "A1" and "A2" this gives "A1, A2"; when address2 is blank or whitespace, address1
	    // comes back as it is, untrimmed.
	    return address1 + ", " + address2;
    }
    
    /// <param name="city">City</param>
    /// <param name="state">State Or Province</param>
    /// <param name="zip">Zip</param>
    public static string FullCityStateZip(string city, string state, string zip) {
	///// Returns a blank string if there is not a city to separate the zip code
	
	if (string.IsNullOrWhiteSpace(city)) { return ""; }
	    // A blank city gives an empty string even if state and zip are present. Otherwise each
	    // part is trimmed, so city "A", state "B", zip "C" gives "A, B C"; state and zip must be
	    // non-null here.
	    return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }
    
    /// <param name="customerType">Customer Type</param>
    /// <param name="firtName">First Name</param>
    /// <param name="lastName">Last Name</param>
    /// <param name="company">Company</param>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
	///// Returns contact only if the customer type is individual or there is no company name
	
	if (customerType || (string.IsNullOrWhiteSpace(company))) { return FullName(firtName, lastName); }
	    else if ((string.IsNullOrWhiteSpace(lastName)) && (!string.IsNullOrWhiteSpace(company))) { return company.Trim(); }
	    // Reached only when the customer flag is false, the company is not blank and the last name
	    // is not blank; company "C", first "F", last "L" gives "C/ F L".
	    return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }
    
    /// <param name="deliveryTax">Delivery Tax Status</param>
    /// <param name="deliveryCharge">Delivery Charge</param>
    /// <param name="deliveryQuantity">Delivery Quantity</param>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity) {
	/////   Creates a value to include deliver charge as quantity
	
	if (deliveryTax == true) 
	    return decimal.Zero;
	        // Zero when the delivery is taxable, otherwise charge × quantity, so 5 and 2 give 10;
	        // Convert.ToDecimal throws OverflowException for a double outside the decimal range.
	        return deliveryCharge * System.Convert.ToDecimal(deliveryQuantity);     
    }
    
    /// <param name="quantity">Quantity</param>
    /// <param name="extendedPrice">Extended Price</param>
    public static decimal UnitPrice(double quantity, decimal extendedPrice) {
	////// Returns the unit price, or zero when the quantity is zero

	if (quantity != 0) 
	    return extendedPrice / System.Convert.ToDecimal(quantity);
	        else 
	            return decimal.Zero;
    }
    
    /// <param name="taxExempt">Customer Tax Exempt</param>
    /// <param name="extendedTaxable">Extended Taxable</param>
    /// <param name="taxRate">Tax Rate</param>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {
	///// Returns the tax amount, or zero when the customer is tax exempt

	if (taxExempt == true) 
	    return decimal.Zero;
	        else 
	            return extendedTaxable * System.Convert.ToDecimal(taxRate) * 0.01M;  
    }
    
    /// <param name="extendedTaxable">Extended Taxable</param>
    /// <param name="extendedExempt">Extended Exempt</param>
    /// <param name="tax">Tax</param>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
	///// Adds the value of taxable, extended exempt, and tax
	
	return extendedTaxable + extendedExempt + System.Convert.ToDecimal(tax);
    }
    
    /// <param name="poNumber">PO Number</param>
    /// <param name="translationPO">Translation PO</param>
    public static string POCalc(string poNumber, string translationPO) {
	///// Returns the Purchase Order number with label, if exits
	
	if (string.IsNullOrWhiteSpace(poNumber)) 
	    return "";
	        else 
	            return translationPO + "                   "+ poNumber;
    }
    
    /// <param name="version">Version</param>
    /// <param name="translationVersion">Translation Version</param>
    public static string VersionCalc(string version, string translationVersion) {
	///// Returns the Version number with label, if exists
	
	if (string.IsNullOrWhiteSpace(version)) 
	    return "";
	        else 
	            return translationVersion + "                 " + version;
    }
    
    /// <param name="taxStatusMaterial">Material Tax Status</param>
    /// <param name="deliveryTaxStatus">Delivery Tax Status</param>
    /// <param name="guaranteeTaxStatus">Guarantee Tax Status</param>
    /// <param name="installTaxStatus">Install Tax Status</param>
    /// <param name="laborTaxStatus">Labor Tax Status</param>
    /// <param name="laborType">Labor Type</param>
    /// <param name="netPrice">Net Price (Material)</param>
    /// <param name="deliveryCharge">Delivery Charge</param>
    /// <param name="guaranteeCharge">Guarantee Charge</param>
    /// <param name="installCharge">Install Charge</param>
    /// <param name="laborCharge">Labor Charge</param>
    /// <param name="hourlyRate">Hourly Rate</param>
    /// <param name="laborHours">Hours</param>
    /// <param name="quantity">Quantity</param>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
	/////   Creates the extended price, which combines the selected options for taxable and nontaxable amounts

	decimal taxable, nonTaxable;

	// Each flat charge lands on exactly one side, on the taxable side when its flag is true here
	// and on the non-taxable side when false below, so the two halves together always hold every
	// charge once.
	taxable = taxStatusMaterial == true ? netPrice : decimal.Zero;
	taxable += deliveryTaxStatus == true ? deliveryCharge : decimal.Zero;
	taxable += guaranteeTaxStatus == true ? guaranteeCharge : decimal.Zero;
	taxable += installTaxStatus == true ? installCharge : decimal.Zero;

	// A labor type of 0 uses the flat LaborCharge; any other value prices labor as hours × hourly
	// rate, so 1.5 hours at 40 adds 60.
	if (laborType == 0) 
	    taxable += laborTaxStatus == true ? laborCharge : decimal.Zero;
	        else 
	            taxable += laborTaxStatus == true ? System.Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;

	// Quantity multiplies the whole per-unit sum, so delivery, guarantee, install and labor all
	// scale with quantity along with the net price.
	taxable = taxable * System.Convert.ToDecimal(quantity);

	// Mirror of the taxable half, keyed on the same flags being false.
	nonTaxable = taxStatusMaterial == false ? netPrice : decimal.Zero;
	nonTaxable += deliveryTaxStatus == false ? deliveryCharge : decimal.Zero;
	nonTaxable += guaranteeTaxStatus == false ? guaranteeCharge : decimal.Zero;
	nonTaxable += installTaxStatus == false ? installCharge : decimal.Zero;

	// Uses the same labor-type split as the taxable half, so labor is priced the same way on
	// whichever side its flag puts it.
	if (laborType == 0) 
	    nonTaxable += laborTaxStatus == false ? laborCharge : decimal.Zero;
	        else
	            nonTaxable += laborTaxStatus == false ? System.Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;

	nonTaxable = nonTaxable * System.Convert.ToDecimal(quantity);
	// Net price 10 taxable, delivery 2 not taxable, labor type 1 taxable at 1.5 hours × 40, and
	// quantity 3 give taxable (10 + 60) × 3 = 210 and non-taxable 2 × 3 = 6, returning 216.
	return taxable + nonTaxable;
    }
    
    /// <param name="taxStatusMaterial">Material Tax Status</param>
    /// <param name="deliveryTaxStatus">Delivery Tax Status</param>
    /// <param name="guaranteeTaxStatus">Guarantee Tax Status</param>
    /// <param name="installTaxStatus">Install Tax Status</param>
    /// <param name="laborTaxStatus">Labor Tax Status</param>
    /// <param name="laborType">Labor Type</param>
    /// <param name="netPrice">Net Price (Material)</param>
    /// <param name="deliveryCharge">Delivery Charge</param>
    /// <param name="guaranteeCharge">Guarantee Charge</param>
    /// <param name="installCharge">Install Charge</param>
    /// <param name="laborCharge">Labor Charge</param>
    /// <param name="hourlyRate">Hourly Rate</param>
    /// <param name="laborHours">Hours</param>
    /// <param name="quantity">Quantity</param>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
	/////   Creates the extended taxable amount

	decimal taxable;

	// Repeats the taxable half of ExtendedPriceCalc. A rule changed here must also change there
	// and in ExtendedNonTaxablePriceCalc; otherwise the printed line prices stop adding up to the
	// subtotal, which sums ExtendedTaxable plus ExtendedExempt.
	taxable = taxStatusMaterial == true ? netPrice : decimal.Zero;
	taxable += deliveryTaxStatus == true ? deliveryCharge : decimal.Zero;
	taxable += guaranteeTaxStatus == true ? guaranteeCharge : decimal.Zero;
	taxable += installTaxStatus == true ? installCharge : decimal.Zero;

	// Same labor choice: the flat charge for type 0, hours × rate for any other type.
	if (laborType == 0) 
	    taxable += laborTaxStatus == true ? laborCharge : decimal.Zero;
	        else 
	            taxable += laborTaxStatus == true ? System.Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;

	// With the example traced in ExtendedPriceCalc this returns 210, the base for the 15.75 tax at
	// a 7.5 rate.
	return taxable * System.Convert.ToDecimal(quantity);
    }
    
    /// <param name="taxStatusMaterial">Material Tax Status</param>
    /// <param name="deliveryTaxStatus">Delivery Tax Status</param>
    /// <param name="guaranteeTaxStatus">Guarantee Tax Status</param>
    /// <param name="installTaxStatus">Install Tax Status</param>
    /// <param name="laborTaxStatus">Labor Tax Status</param>
    /// <param name="laborType">Labor Type</param>
    /// <param name="netPrice">Net Price (Material)</param>
    /// <param name="deliveryCharge">Delivery Charge</param>
    /// <param name="guaranteeCharge">Guarantee Charge</param>
    /// <param name="installCharge">Install Charge</param>
    /// <param name="laborCharge">Labor Charge</param>
    /// <param name="hourlyRate">Hourly Rate</param>
    /// <param name="laborHours">Hours</param>
    /// <param name="quantity">Quantity</param>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {
	/////   Creates the extended nontaxable amount

	decimal nonTaxable;

	// Collects each charge whose tax flag is false; a true flag contributes zero here.
	nonTaxable = taxStatusMaterial == false ? netPrice : decimal.Zero;
	nonTaxable += deliveryTaxStatus == false ? deliveryCharge : decimal.Zero;
	nonTaxable += guaranteeTaxStatus == false ? guaranteeCharge : decimal.Zero;
	nonTaxable += installTaxStatus == false ? installCharge : decimal.Zero;

	// Hours × rate applies only when the labor type is not 0 and labor is not taxable.
	if (laborType == 0) 
	    nonTaxable += laborTaxStatus == false ? laborCharge : decimal.Zero;
	        else 
	            nonTaxable += laborTaxStatus == false ? System.Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;

	// With the same example this returns 6, and 210 + 6 matches the 216 from ExtendedPriceCalc.
	return nonTaxable * System.Convert.ToDecimal(quantity);
    }
    #endregion

    /// <summary>
    /// Builds the full report definition as XML text, loads it with LoadFromString and only then
    /// calls InternalInit. It defines an ODBC connection with two table sources. QuoteHeader joins
    /// QuoteHeader, QuoteDetail, Customers and Company for the one quote ID bound to the ?
    /// placeholder. Its calculated columns carry the exact expression strings CalcExpression
    /// matches. Translation holds label columns, most marked disabled. The definition also declares
    /// the ParamQuoteID parameter, three totals evaluated on Data1, and the page bands. Editing an
    /// expression here without matching CalcExpression makes that column evaluate to null.
    /// </summary>
    private void InitializeComponent()
    {
      string reportString = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n";
      reportString += "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/28/2025 17:34:03\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n";
      reportString += "  <Dictionary>\r\n";
      reportString += "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3HkcABoUWhl9KP84+fPfS2\">\r\n";
      reportString += "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"";
      reportString += "SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, ";
      reportString += "Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, ";
      reportString += "C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, ";
      reportString += "C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;";
      reportString += "FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n";
      reportString += "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n";
      reportString += "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n";
      reportString += "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n";
      reportString += "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n";
      reportString += "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n";
      reportString += "        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n";
      reportString += "        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n";
      reportString += "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n";
      reportString += "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n";
      reportString += "        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n";
      reportString += "        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n";
      reportString += "        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n";
      reportString += "        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n";
      reportString += "        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n";
      reportString += "        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n";
      reportString += "        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n";
      reportString += "        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n";
      reportString += "        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"City\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n";
      reportString += "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n";
      reportString += "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n";
      reportString += "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n";
      reportString += "        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n";
      reportString += "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n";
      reportString += "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n";
      reportString += "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n";
      reportString += "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n";
      reportString += "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n";
      reportString += "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n";
      reportString += "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n";
      reportString += "        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n";
      reportString += "        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxableplusExempt]+[SumTax]\"/>\r\n";
      reportString += "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n";
      reportString += "      </TableDataSource>\r\n";
      reportString += "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"";
      reportString += "SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;";
      reportString += "R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;";
      reportString += "R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;";
      reportString += "R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;";
      reportString += "R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;";
      reportString += "R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;";
      reportString += "R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;";
      reportString += "R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;";
      reportString += "R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;";
      reportString += "R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;";
      reportString += "FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n";
      reportString += "        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n";
      reportString += "        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n";
      reportString += "        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n";
      reportString += "      </TableDataSource>\r\n";
      reportString += "    </OdbcDataConnection>\r\n";
      reportString += "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"8\"/>\r\n";
      reportString += "    <Total Name=\"SumExtendedTaxableplusExempt\" Expression=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n";
      reportString += "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n";
      reportString += "    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n";
      reportString += "  </Dictionary>\r\n";
      reportString += "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,633.15,708.75,554,629,485,100.55,270.55,18.47,63.83,623,701,542.81,617.81,473.63,542.63,94.28,470.98,4,73,0,703.08,481,721,497,598,603,587,591,700,443,2,595,591.3,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n";
      reportString += "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"2.549999,21.45,40.35,59.25,78.15,97.05,6,100,104,4.27,100.28\">\r\n";
      reportString += "      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n";
      reportString += "      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n";
      reportString += "      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n";
      reportString += "      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n";
      reportString += "      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n";
      reportString += "      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n";
      reportString += "      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104\" Width=\"718\" Border.Color=\"64, 128, 128\" Border.Width=\"4\"/>\r\n";
      reportString += "      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n";
      reportString += "    </ReportTitleBand>\r\n";
      reportString += "    <PageHeaderBand Name=\"PageHeader1\" Top=\"148\" Width=\"703.08\" Height=\"9.2\" Fill.Color=\"White\"/>\r\n";
      reportString += "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"177.2\" Width=\"703.08\" Height=\"248\" Fill.Color=\"White\" Guides=\"153,167,171.67,185.67,190.34,204.34,209,223,18,33,103,118,65,80.00002,84.00002,99.00002,46,61,190.57,209.24,171.9,227.9,133,3.869995,243.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n";
      reportString += "      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"Customer Number:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"Quote Date:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"Expiration Date:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=\"Proposal #:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"15\" Fill.Color=\"64, 128, 128\" Text=\"Customer:\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n";
      reportString += "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field19\" Left=\"159\" Top=\"171.67\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field20\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <TextObject Name=\"Field13\" Left=\"159\" Top=\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n";
      reportString += "      <PictureObject Name=\"Picture1\" Left=\"400.12\" Top=\"3.87\" Width=\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n";
      reportString += "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"445.2\" Width=\"703.08\" Height=\"42\" Fill.Color=\"64, 128, 128\" Guides=\"3.329987,35.32999,22.22998,30.54999\" Condition=\"[QuoteHeader.QuoteID]\">\r\n";
      reportString += "        <TextObject Name=\"ExtendedPrice1\" Left=\"633.15\" Top=\"3.33\" Width=\"75.6\" Height=\"32\" Text=\"Extended Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n";
      reportString += "        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"3.33\" Width=\"75\" Height=\"32\" Fill.Color=\"64, 128, 128\" CanGrow=\"true\" Text=\"Unit Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n";
      reportString += "        <TextObject Name=\"Quantity1\" Left=\"485\" Top=\"3.33\" Width=\"69\" Height=\"18.9\" Fill.Color=\"64, 128, 128\" Text=\"Quantity\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n";
      reportString += "        <TextObject Name=\"Description1\" Left=\"100.55\" Top=\"3.33\" Width=\"170\" Height=\"18.9\" Fill.Color=\"64, 128, 128\" Text=\"Description\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n";
      reportString += "        <TextObject Name=\"SizeUnit1\" Left=\"18.47\" Top=\"3.33\" Width=\"45.36\" Height=\"27.22\" Fill.Color=\"64, 128, 128\" CanGrow=\"true\" Text=\"Size/Unit\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n";
      reportString += "        <DataBand Name=\"Data1\" Top=\"507.2\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,23.90002,0\" DataSource=\"QuoteHeader\">\r\n";
      reportString += "          <TextObject Name=\"Field42\" Left=\"623\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "          <TextObject Name=\"Field28\" Left=\"542.81\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "          <TextObject Name=\"Field16\" Left=\"473.63\" Top=\"5\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "          <TextObject Name=\"Field15\" Left=\"94.28\" Top=\"5\" Width=\"376.7\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "          <TextObject Name=\"Field1\" Left=\"4\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n";
      reportString += "          <LineObject Name=\"Line4\" Width=\"703.08\" Border.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\"/>\r\n";
      reportString += "          <Sort>\r\n";
      reportString += "            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n";
      reportString += "          </Sort>\r\n";
      reportString += "        </DataBand>\r\n";
      reportString += "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"551.1\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,86.33997,100.34,62.16998,76.16998,62.21002,77.21002,86,101,111,1,38,52,56.90002\">\r\n";
      reportString += "          <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Border.ShadowColor=\"0, 64, 0\" Border.Color=\"0, 64, 0\" Fill.Color=\"White\"/>\r\n";
      reportString += "          <TextObject Name=\"Total1\" Left=\"497\" Top=\"86.34\" Width=\"101\" Height=\"14\" Fill.Color=\"White\" Text=\"Total:\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n";
      reportString += "          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"62.17\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=\"Tax:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "          <TextObject Name=\"Field44\" Left=\"587\" Top=\"62.21\" Width=\"114\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "          <TextObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n";
      reportString += "          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n";
      reportString += "          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"717\" Border.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\"/>\r\n";
      reportString += "          <TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"38\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"Subtotal:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "          <TextObject Name=\"Text1\" Left=\"591.3\" Top=\"38\" Width=\"109.7\" Height=\"18.9\" Text=\"[SumExtendedTaxableplusExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n";
      reportString += "        </GroupFooterBand>\r\n";
      reportString += "      </GroupHeaderBand>\r\n";
      reportString += "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"691.1\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n";
      reportString += "    </GroupHeaderBand>\r\n";
      reportString += "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"776.1\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n";
      reportString += "    <PageFooterBand Name=\"PageFooter1\" Top=\"857.1\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,32.90002\">\r\n";
      reportString += "      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n";
      reportString += "    </PageFooterBand>\r\n";
      reportString += "  </ReportPage>\r\n";
      reportString += "</Report>\r\n";
      LoadFromString(reportString);
      InternalInit();
    }

    /// <summary>
    /// Loads the layout at construction, so the data sources, totals and bands exist as soon as the
    /// object is created.
    /// </summary>
    public Quote_ProjectPictureBlueNoSKU()
    {
      // Everything CalcExpression reads, the columns, the totals and the parameter, is defined by
      // this call.
      InitializeComponent();
    }
  }
}
