/*
 * Defines a FastReport quote report whose layout, data source and calculated columns come from an
 * XML definition that is loaded when the object is built. The engine fetches one row per quote
 * detail line, with the quote header, customer and company fields repeated on each row. It then
 * evaluates each calculated-column or total expression by passing its text to CalcExpression.
 * CalcExpression matches that text and calls the static helpers at the end of the class, such as
 * the address, contact and price functions. Those helpers split each line's charges into taxable
 * and exempt parts and derive the unit price and tax. The group footer then shows running totals
 * of these values summed over the detail band.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;

namespace FastReport
{
  /// <summary>
  /// Report subclass whose fields name the layout objects and whose private wrappers expose the
  /// library's standard functions to report expressions.
  /// </summary>
  public class Quote_ProjectPictureBrownNoSKU : FastReport.Report
  {
    /// <summary>
    /// CalcExpression and IsNull read columns and totals through this field, so it must refer to
    /// the running report before any expression is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each field from here to UnitPrice1 has the same name as an object in the layout XML built by
    /// InitializeComponent.
    /// </summary>
    public ShapeObject Box1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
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
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field41;
    public TextObject Field42;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line3;
    public LineObject Line4;
    public LineObject Line5;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public PictureObject Picture2;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SizeUnit1;
    public TextObject Subtotal1;
    public TextObject Tax1;
    public TextObject Text2;
    public TextObject Total1;
    public TextObject UnitPrice1;
    
    #region Expression Evaluator
    
    /// <summary>
    /// Turns an expression's source text into a value by exact string comparison, so each literal
    /// here must match the Expression attribute in the dictionary character for character. Any text
    /// that matches none of them returns null. Column values are unboxed with direct casts, so each
    /// column must hold a value of exactly the cast type: a DBNull, or a Single where a Double is
    /// expected, makes the cast throw.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value) 
    {
      // Company address line for the title band; the company columns are aliases from the Company
      // join in the select command.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
        return FullAddress((System.String)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (System.String)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
      }
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
        return FullCityStateZip((System.String)(this.Report.GetColumnValue("QuoteHeader.CompanyCity")), (System.String)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince")), (System.String)(this.Report.GetColumnValue("QuoteHeader.CompanyZip")));
      }
      // CustomerType comes from a bit column and is unboxed as Boolean; it decides between
      // person-only and company-plus-contact text.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
        return CompanyAndContact((System.Boolean)(this.Report.GetColumnValue("QuoteHeader.CustomerType")), (System.String)(this.Report.GetColumnValue("QuoteHeader.FirstName")), (System.String)(this.Report.GetColumnValue("QuoteHeader.LastName")), (System.String)(this.Report.GetColumnValue("QuoteHeader.Company")));
      }
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
        return FullAddress((System.String)(this.Report.GetColumnValue("QuoteHeader.Address1")), (System.String)(this.Report.GetColumnValue("QuoteHeader.Address2")));
      }
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
        return FullCityStateZip((System.String)(this.Report.GetColumnValue("QuoteHeader.City")), (System.String)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince")), (System.String)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode")));
      }
      // Same fourteen arguments in the same order as ExtendedPriceCalc; only the charges whose tax
      // flag is true are kept, then multiplied by Quantity.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedTaxablePriceCalc((System.Boolean)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (System.Int32)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (System.Single)(this.Report.GetColumnValue("QuoteHeader.Hours")), (System.Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
      }
      // Mirror of the taxable branch, keeping the charges whose flag is false, so for any row
      // taxable plus exempt equals ExtendedPrice.
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedNonTaxablePriceCalc((System.Boolean)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (System.Int32)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (System.Single)(this.Report.GetColumnValue("QuoteHeader.Hours")), (System.Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
      }
      // Full line amount; LoadedUnitPrice reads this calculated column back, so it has to be
      // resolvable before UnitPrice runs.
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedPriceCalc((System.Boolean)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (System.Boolean)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (System.Int32)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (System.Single)(this.Report.GetColumnValue("QuoteHeader.Hours")), (System.Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
      }
      // Divides the line amount by Quantity; see UnitPrice for the zero-quantity case.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
        return UnitPrice((System.Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice")));
      }
      // Tax is computed per line from that line's taxable amount, and SumTax then adds the
      // per-line results.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
        return TaxCalc((System.Boolean)(this.Report.GetColumnValue("QuoteHeader.TaxExempt")), (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (System.Double)(this.Report.GetColumnValue("QuoteHeader.TaxRate")));
      }
      // Per-row subtotal feeding the SumExtendedTaxableplusExempt total; both operands are
      // calculated decimal columns.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]") {
        return (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")) + (System.Decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"));
      }
      // Total column: adds the two running totals, so its value depends on how many Data1 rows
      // have been accumulated when it is read. Shown in the group footer, after every row of the
      // quote, it gives the full quote total.
      if (expression == "[SumExtendedTaxableplusExempt]+[SumTax]") {
        return this.Report.GetTotalValue("SumExtendedTaxableplusExempt") + (System.Object)this.Report.GetTotalValue("SumTax");
      }
      // Expression of the ParamQuoteID parameter, which the select command's QuoteID placeholder
      // is bound to.
      if (expression == "8") {
        return 8;
      }
      // Unrecognised expression text yields null, leaving the engine with no value for it.
      return null;
    }
    #endregion
    
    #region Report_Script
    #region Math Functions
    /// <summary>
    /// System.Math.Abs throws OverflowException for sbyte.MinValue, since +128 cannot be
    /// represented; the same holds for the short, int and long overloads at their minimum values.
    /// </summary>
    private sbyte Abs(sbyte value) {
      return (sbyte)System.Math.Abs(value);
    }

    private short Abs(short value) {
      return (short)System.Math.Abs(value);
    }

    private int Abs(int value) {
      return (int)System.Math.Abs(value);
    }

    private long Abs(long value) {
      return (long)System.Math.Abs(value);
    }

    private float Abs(float value) {
      return (float)System.Math.Abs(value);
    }

    private double Abs(double value) {
      return System.Math.Abs(value);
    }

    /// <summary>
    /// Decimal has a symmetric range, so this overload cannot overflow.
    /// </summary>
    private decimal Abs(decimal value) {
      return (decimal)System.Math.Abs(value);
    }

    /// <summary>
    /// Returns the angle whose cosine is the specified number.
    /// </summary>
    /// <param name="d">A number. (d must be greater than or equal to -1, but less than or equal to 1.)</param>
    /// <returns>The angle whose cosine is specified by d.</returns>
    private double Acos(double d) {
      // Out-of-range input such as 1.5 gives NaN rather than an exception.
      return System.Math.Acos(d);
    }

    /// <summary>
    /// Returns the angle whose sine is the specified number.
    /// </summary>
    /// <param name="d">A number. (d must be greater than or equal to -1, but less than or equal to 1.)</param>
    /// <returns>The angle whose sine is d.</returns>
    private double Asin(double d) {
      return System.Math.Asin(d);
    }

    /// <summary>
    /// Returns the angle whose tangent is the specified number.
    /// </summary>
    /// <param name="d">A number.</param>
    /// <returns>The angle whose tangent is spexified by d.</returns>
    private double Atan(double d) {
      return System.Math.Atan(d);
    }

    /// <summary>
    /// Returns the smallest integral value that is greater than or equal to the specified number.
    /// </summary>
    private double Ceiling(double a) {
      // Moves toward positive infinity: Ceiling(-2.3) is -2 and Ceiling(2.3) is 3.
      return System.Math.Ceiling(a);
    }

    private decimal Ceiling(decimal d) {
      return System.Math.Ceiling(d);
    }

    /// <summary>
    /// Returns the cosine of the specified angle.
    /// </summary>
    /// <param name="d">An angle, measured in radians.</param>
    /// <returns>The cosine of d. C# method returns NaN if d is equal to NaN, NegativeInfinity, or PositiveInfinity.</returns>
    private double Cos(double d) {
      return System.Math.Cos(d);
    }

    /// <summary>
    /// Returns e raised to d; large inputs such as 1000 give PositiveInfinity.
    /// </summary>
    private double Exp(double d) {
      return System.Math.Exp(d);
    }

    /// <summary>
    /// Returns the largest integer less than or equal to the specified number.
    /// </summary>
    private double Floor(double d) {
      // Moves toward negative infinity: Floor(-2.3) is -3, whereas Truncate(-2.3) is -2.
      return System.Math.Floor(d);
    }

    private decimal Floor(decimal d) {
      return System.Math.Floor(d);
    }

    /// <summary>
    /// Natural logarithm: Log(0) is NegativeInfinity and a negative input gives NaN.
    /// </summary>
    private double Log(double d) {
      return System.Math.Log(d);
    }

    /// <summary>
    /// Maximum and Minimum overloads pass straight through to the library, with one overload per
    /// numeric type so that report expressions bind without casts.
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
    /// Rounds a value to the nearest integer.
    /// </summary>
    private double Round(double a) {
      // System.Math.Round defaults to banker's rounding: Round(2.5) is 2 and Round(3.5) is 4, not
      // the schoolbook result.
      return System.Math.Round(a);
    }

    private decimal Round(decimal d) {
      // Decimal rounding also goes to even at the midpoint: 0.5 becomes 0 and 1.5 becomes 2.
      return System.Math.Round(d);
    }

    /// <summary>
    /// Rounds a value to a specified number of fractional digits.
    /// </summary>
    private double Round(double value, int digits) {
      // Digits must be 0 to 15 for double; Round(2.345, 2) may give 2.34 because 2.345 has no
      // exact binary form.
      return System.Math.Round(value, digits);
    }

    private decimal Round(decimal d, int decimals) {
      // Decimals must be 0 to 28; Round(2.345m, 2) gives 2.34 under round-half-to-even.
      return System.Math.Round(d, decimals);
    }

    /// <summary>
    /// Returns the sine of the specified angle.
    /// </summary>
    private double Sin(double a) {
      return System.Math.Sin(a);
    }

    /// <summary>
    /// Returns the square root of the specified number.
    /// </summary>
    private double Sqrt(double d) {
      // Negative input returns NaN.
      return System.Math.Sqrt(d);
    }

    /// <summary>
    /// Returns the tangent of the specified angle.
    /// </summary>
    private double Tan(double a) {
      return System.Math.Tan(a);
    }

    /// <summary>
    /// Drops the fractional part toward zero: Truncate(-2.7) is -2 and Truncate(2.7) is 2.
    /// </summary>
    private double Truncate(double d) {
      return System.Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d) {
      return System.Math.Truncate(d);
    }
    #endregion
    #region String Functions
    /// <summary>
    /// String helpers delegate to the library so report expressions can call them by short name.
    /// </summary>
    private int Asc(char c) {
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    /// <summary>
    /// Returns the character specified by char code. 
    /// </summary>
    private char Chr(int i) {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

    /// <summary>
    /// Inserts value into s at startIndex by delegating to the library.
    /// </summary>
    private string Insert(string s, int startIndex, string value) {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    }

    /// <summary>
    /// Returns the number of characters in the specified String object. 
    /// </summary>
    private int Length(string s) {
      return FastReport.Functions.StdFunctions.Length(s);
    }

    /// <summary>
    /// Converts a string to all lowercase. 
    /// </summary>
    private string LowerCase(string s) {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }

    /// <summary>
    /// Right-aligns the characters in this string by padding them on the left with spaces. 
    /// </summary>
    private string PadLeft(string s, int totalWidth) {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    }

    private string PadLeft(string s, int totalWidth, char paddingChar) {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }

    /// <summary>
    /// Left-aligns the characters in this string by padding them on the right with spaces.
    /// </summary>
    private string PadRight(string s, int totalWidth) {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    }

    private string PadRight(string s, int totalWidth, char paddingChar) {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    /// <summary>
    /// Deletes all characters from a specified position to the end of this string. 
    /// </summary>
    private string Remove(string s, int startIndex) {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    }

    /// <summary>
    /// Deletes a specified number of characters from this string beginning at a specified position. 
    /// </summary>
    private string Remove(string s, int startIndex, int count) {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    }

    /// <summary>
    /// Replaces all occurrences of a specified string in this instance with another specified string. 
    /// </summary>
    private string Replace(string s, string oldValue, string newValue) {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    }

    /// <summary>
    /// Retrieves a substring from this instance. The starting position is specified by a zero-based index into 
    /// the character array of this string. 
    /// </summary>
    private string Substring(string s, int startIndex) {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    }

    private string Substring(string s, int startIndex, int length) {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    }

    /// <summary>
    /// Capitalizes the first letter of each word in the string.
    /// </summary>
    private string TitleCase(string s) {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }

    /// <summary>
    /// Delegates whitespace trimming of s to the library.
    /// </summary>
    private string Trim(string s) {
      return FastReport.Functions.StdFunctions.Trim(s);
    }

    /// <summary>
    /// Converts a string to all uppercase.
    /// </summary>
    private string UpperCase(string s) {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }
    #endregion
    #region Date Functions
    /// <summary>
    /// Returns a DateTime object with value of the new calculated date.
    /// </summary>
    private DateTime AddDays(DateTime date, double value) {
      // Date helpers forward to the library; the double overloads accept fractional amounts such
      // as 1.5 days.
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }

    /// <summary>
    /// Returns a DateTime object with value of the calculated date after adding the specified hours.
    /// </summary>
    private DateTime AddHours(DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }

    /// <summary>
    /// Returns a DateTime object with value of the calculated date after adding the specified minutes.
    /// </summary>
    private DateTime AddMinutes(DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }

    /// <summary>
    /// Returns a DateTime object with value of the calculated date after adding the specified months.
    /// </summary>
    private DateTime AddMonths(DateTime date, int value) {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }

    /// <summary>
    /// Returns a DateTime object with value of the calculated date after adding the specified seconds.
    /// </summary>
    private DateTime AddSeconds(DateTime date, double value) {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }

    /// <summary>
    /// Returns a DateTime object with value of the calculated date after adding the specified years.
    /// </summary>
    private DateTime AddYears(DateTime date, int value) {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }

    /// <summary>
    /// Subtracts the second date from the first and returns the time interval. 
    /// </summary>
    private TimeSpan DateDiff(DateTime date1, DateTime date2) {
      // Result is date1 minus date2, so a later date1 gives a positive interval.
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }

    /// <summary>
    /// Creates a DateTime object with specified year, month and day.
    /// </summary>
    private DateTime DateSerial(int year, int month, int day) {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }

    /// <summary>
    /// Returns the day component of the specified date. 
    /// </summary>
    private int Day(DateTime date) {
      return FastReport.Functions.StdFunctions.Day(date);
    }

    /// <summary>
    /// Returns the day of the week of the specified date. 
    /// </summary>
    private string DayOfWeek(DateTime date) {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }

    /// <summary>
    /// Returns the day of the year of the specified date. 
    /// </summary>
    private int DayOfYear(DateTime date) {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }

    /// <summary>
    /// Returns the number of days in the specified month and year. 
    /// </summary>
    private int DaysInMonth(int year, int month) {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }

    /// <summary>
    /// Returns the hour component of the specified date. 
    /// </summary>
    private int Hour(DateTime date) {
      return FastReport.Functions.StdFunctions.Hour(date);
    }

    /// <summary>
    /// Returns the minute component of the specified date. 
    /// </summary>
    private int Minute(DateTime date) {
      return FastReport.Functions.StdFunctions.Minute(date);
    }

    /// <summary>
    /// Returns the month component of the specified date. 
    /// </summary>
    private int Month(DateTime date) {
      return FastReport.Functions.StdFunctions.Month(date);
    }

    /// <summary>
    /// Returns the name of the specified month as string.
    /// </summary>
    private string MonthName(int month) {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }

    /// <summary>
    /// Returns the seconds component of the specified date. 
    /// </summary>
    private int Second(DateTime date) {
      return FastReport.Functions.StdFunctions.Second(date);
    }

    /// <summary>
    /// Returns the week of the year of the specified date.
    /// </summary>
    private int WeekOfYear(DateTime date) {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }

    /// <summary>
    /// Returns the year component of the specified date. 
    /// </summary>
    private int Year(DateTime date) {
      return FastReport.Functions.StdFunctions.Year(date);
    }
    #endregion
    #region Conversion
    /// <summary>
    /// Formatting helpers forward their arguments unchanged to the library formatter.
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

    private string FormatDateTime(DateTime value) {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }

    private string FormatDateTime(DateTime value, string format) {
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
    /// System.Convert returns the type's default for a null argument: false here, 0 for the numeric
    /// versions and DateTime.MinValue for ToDateTime.
    /// </summary>
    private bool ToBoolean(object value) {
      return System.Convert.ToBoolean(value);
    }
    
    /// <summary>
    /// Throws OverflowException outside 0 to 255, and rounds fractions to even, so 2.5 becomes 2.
    /// </summary>
    private byte ToByte(object value) {
      return System.Convert.ToByte(value);
    }

    private char ToChar(object value) {
      return System.Convert.ToChar(value);
    }

    private DateTime ToDateTime(object value) {
      return System.Convert.ToDateTime(value);
    }

    private decimal ToDecimal(object value) {
      return System.Convert.ToDecimal(value);
    }

    private double ToDouble(object value) {
      return System.Convert.ToDouble(value);
    }

    /// <summary>
    /// Fractional input rounds to even: 2.5 becomes 2 and 3.5 becomes 4.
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
    /// A null argument yields an empty string rather than null.
    /// </summary>
    private string ToString(object value) {
      return System.Convert.ToString(value);
    }

    /// <summary>
    /// Number-to-words helpers, one group of overloads per language, each delegating to the library
    /// with the same arguments.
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
    /// The Russian and Ukrainian forms take three noun forms plus a gender flag, as those languages
    /// need separate plural forms.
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
    private string ToWordsSp(object value, string one, string many)
    {
    	return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    }

    private string ToWordsPersian(object value, string currencyName) {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    }
    
    private string ToWordsPersian(object value) {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    }
    private string ToWordsPersian(object value, string one, string many)
    {
    	return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    }

    /// <summary>
    /// Letter conversions delegate to the library; isUpper selects the letter case.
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
    
    private string ToWordsPl(object value, string one, string many)
    {
    	return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    }
    #endregion
    #region Other
    /// <summary>
    /// Selects one of the choice values by index; the lookup itself is done by the library.
    /// </summary>
    private object Choose(double index, params object[] choice) {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Both truePart and falsePart are evaluated before the call, because they are ordinary
    /// arguments.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart) {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions) {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// Checks the named column through the Report field, so it works only while a report is bound.
    /// </summary>
    private bool IsNull(string name) {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
    #endregion
    #endregion
    
    #region Report Designer generated code
    /// <summary>
    /// Builds the report definition as XML and loads it with LoadFromString, then calls
    /// InternalInit. The dictionary defines an ODBC connection and two table sources. QuoteHeader
    /// joins the quote header, its detail lines, the customer and the company, filtered by QuoteID,
    /// and adds the calculated columns resolved in CalcExpression. Translation reads localized
    /// captions, many marked Enabled false. The layout groups first by CustomerID and then by
    /// QuoteID, and lists the rows sorted by RowNumber. It ends with a footer holding the note,
    /// subtotal, tax and total, while GroupFooter1 and ReportSummary1 are hidden.
    /// </summary>
    private void InitializeComponent()
    {
      string Source = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=" +
    "\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Repo" +
    "rt\" ReportInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/28/202" +
    "5 17:33:13\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <Odb" +
    "cDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexc" +
    "WMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFx" +
    "jZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJe" +
    "dmlEDHn1c8g0P2CQy7wdhThcliS+y\">\r\n      <TableDataSource Name=\"QuoteHeader\" Dat" +
    "aType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=" +
    "\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate" +
    ", Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU," +
    " Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial" +
    ", Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStat" +
    "us, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStat" +
    "us, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.Custom";
      Source += "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.Cit" +
    "y, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt," +
    " C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress" +
    "2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.Zip" +
    "OrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.Com" +
    "panyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1" +
    " ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.Custom" +
    "erID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.Quote" +
    "ID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <" +
    "Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=" +
    "\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" " +
    "DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataTy" +
    "pe=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Do";
      Source += "uble\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <" +
    "Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name" +
    "=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n      " +
    "  <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=" +
    "\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataTyp" +
    "e=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.St" +
    "ring\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        " +
    "<Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=" +
    "\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
    "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        " +
    "<Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"" +
    "CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"" +
    "/>\r\n        <Column Name=\"InstallTaxStatus\" DataType";
      Source += "=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=" +
    "\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"Guara" +
    "nteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n       " +
    " <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Na" +
    "me=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n " +
    "       <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column N" +
    "ame=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" Dat" +
    "aType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System" +
    ".Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r" +
    "\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column" +
    " Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName" +
    "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"Syste" +
    "m.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"";
      Source += "System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/" +
    ">\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n       " +
    " <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column " +
    "Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" D" +
    "ataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name" +
    "=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <" +
    "Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=" +
    "\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyA" +
    "ddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataTy" +
    "pe=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"" +
    "System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"" +
    "/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <C" +
    "olumn Name=\"WebSite\" DataType=\"System.String";
      Source += "\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean" +
    "\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=" +
    "\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAdd" +
    "ress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expressio" +
    "n=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>" +
    "\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName" +
    "=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.Company" +
    "City],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n      " +
    "  <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\"" +
    " Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[Q" +
    "uoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n       " +
    " <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Ca" +
    "lculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Ad" +
    "dress2])\"/>\r\n        <Column Name=\"Cust";
      Source += "omerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculate" +
    "d=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrPr" +
    "ovince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxabl" +
    "e\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=" +
    "\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.Delivery" +
    "TaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[Quo" +
    "teHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteH" +
    "eader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge]" +
    ",[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteH" +
    "eader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Dec" +
    "imal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePrice" +
    "Calc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHead" +
    "er.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStat" +
    "us],[QuoteHeader.LaborType]";
      Source += ",[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.Guarantee" +
    "Charge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Hour" +
    "lyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"E" +
    "xtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" E" +
    "xpression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.Deliv" +
    "eryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[" +
    "QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[Quo" +
    "teHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharg" +
    "e],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[Quot" +
    "eHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.D" +
    "ecimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader" +
    ".Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataTy" +
    "pe=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([" +
    "QuoteHeader.TaxExempt]";
      Source += ",[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Colum" +
    "n Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\"" +
    " Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.Exte" +
    "ndedExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropNam" +
    "e=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxableplusExempt]+[SumTa" +
    "x]\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[Para" +
    "mQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSourc" +
    "e Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" Sel" +
    "ectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration " +
    "Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description" +
    ", &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R" +
    ".Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13" +
    ";&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Materia";
      Source += "l], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.L" +
    "abor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Descriptio" +
    "n], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.S" +
    "un, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common N" +
    "ame], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit," +
    " R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guaran" +
    "tee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Sum" +
    "mary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name]" +
    ", R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R" +
    ".Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web S" +
    "ite], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open" +
    " Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[" +
    "Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report";
      Source += "], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report" +
    "], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;" +
    "&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hour" +
    "s], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [Repo" +
    "rtHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" Da" +
    "taType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.Stri" +
    "ng\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n    " +
    "    <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column" +
    " Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal " +
    "Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType" +
    "=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n    " +
    "    <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name" +
    "=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" D" +
    "ataType=\"Syst";
      Source += "em.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>" +
    "\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
    "      <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
    "Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Per" +
    "son\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" D" +
    "ataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false" +
    "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" Data" +
    "Type=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"false\" DataTy" +
    "pe=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataTy" +
    "pe=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" Data" +
    "Type=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" Da" +
    "taType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"Sys" +
    "tem.String";
      Source += "\"/>\r\n        <Column Name=\"Other Material\" Ena" +
    "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"" +
    "false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=" +
    "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"f" +
    "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"fa" +
    "lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"fal" +
    "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" D" +
    "ataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" Data" +
    "Type=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataTyp" +
    "e=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=" +
    "\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataTy" +
    "pe=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" Dat" +
    "aType=\"System.String\"/>\r\n        <Column ";
      Source += "Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
    " Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
    "e=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flo" +
    "wer Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
    "\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
    "ame=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"S" +
    "un\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Info" +
    "rmation\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Clima" +
    "te Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Bot" +
    "anical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"C" +
    "ommon Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"C" +
    "ost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Pr" +
    "ice\" Enabled=\"false\" ";
      Source += "DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"" +
    "false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled" +
    "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false" +
    "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"fa" +
    "lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=" +
    "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabl" +
    "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" En" +
    "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" E" +
    "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabl" +
    "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabl" +
    "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabl" +
    "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enable";
      Source += "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email " +
    "List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email" +
    "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name" +
    "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" " +
    "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" En" +
    "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enable" +
    "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false" +
    "\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"f" +
    "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false" +
    "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled" +
    "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=" +
    "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" D" +
    "ataType=\"Syst";
      Source += "em.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"S" +
    "ystem.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"Syste" +
    "m.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"Syst" +
    "em.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=" +
    "\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" Data" +
    "Type=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataTy" +
    "pe=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataTyp" +
    "e=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=" +
    "\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"Sy" +
    "stem.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System" +
    ".String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System" +
    ".String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"Sys" +
    "tem.Str";
      Source += "ing\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.Stri" +
    "ng\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.St" +
    "ring\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String" +
    "\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.Stri" +
    "ng\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.St" +
    "ring\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=" +
    "\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=" +
    "\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"Syst" +
    "em.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String" +
    "\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>" +
    "\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/" +
    ">\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
    "        ";
      Source += "<Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
    "<Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n" +
    "    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System" +
    ".Int32\" Expression=\"8\"/>\r\n    <Total Name=\"SumExtendedTaxableplusExempt\" Expres" +
    "sion=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n    <Total" +
    " Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total N" +
    "ame=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=" +
    "\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMa" +
    "rgin=\"12\" RightMa";
      Source += "rgin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518" +
    ".46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,633.15,708.7" +
    "5,554,629,485,100.55,270.55,18.47,63.83,616.9,694.9,542.81,617.81,473.63,542.6" +
    "3,94.28,470.98,4,73,0,703.08,481,721,497,598,603,590,701,591,700,443,2,595,590" +
    ".28,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportT" +
    "itle1\" Top=\"20\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"2.5499" +
    "99,21.45,40.35,59.25,78.15,97.05,6,100,104,4.27,100.28\">\r\n      <TextObject Name" +
    "=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Te" +
    "xt=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextOb" +
    "ject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"" +
    "White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n " +
    "     <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fil" +
    "l.Color=\"White\" T";
      Source += "ext=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r" +
    "\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" " +
    "Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=I" +
    "talic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Heigh" +
    "t=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, styl" +
    "e=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Heigh" +
    "t=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" " +
    "Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104" +
    "\" Width=\"718\" Border.Color=\"191, 165, 125\" Border.Width=\"4\"/>\r\n      <PictureObje" +
    "ct Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColum" +
    "n=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=" +
    "\"PageHeader1\" Top=\"148\" Width=\"703.08\" Height=\"9.2\" Fill.Color=\"White\"/>\r\n";
      Source += "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"177.2\" Width=\"703.08\" Height" +
    "=\"248\" Fill.Color=\"White\" Guides=\"153,167,171.67,185.67,190.34,204.34,209,223" +
    ",18,33,103,118,65,80.00002,84.00002,99.00002,46,61,190.57,209.24,171.9,227.9,133" +
    ",3.869995,243.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=" +
    "\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Height=\"14\" Fill.Color=\"White" +
    "\" Text=\"Customer Number:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Na" +
    "me=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"White\"" +
    " Text=\"Quote Date:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Expi" +
    "rationDate1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Tex" +
    "t=\"Expiration Date:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Pr" +
    "oposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=" +
    "\"Proposal #:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\"";
      Source += " Left=\"6\" Top=\"18\" Width=\"135\" Height=\"15\" Fill.Color=\"191, 165, 125\" Text=" +
    "\"Customer:\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <Tex" +
    "tObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"Wh" +
    "ite\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Fie" +
    "ld2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHe" +
    "ader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=" +
    "\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Cust" +
    "omerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\"" +
    " Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Companyand" +
    "Contact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"1" +
    "71.67\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" " +
    "Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      ";
      Source += "<TextObject Name=\"Field20\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9" +
    "\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Fo" +
    "rmat=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159" +
    "\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Custo" +
    "merNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=" +
    "\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumbe" +
    "r]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Widt" +
    "h=\"266.8\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Border.Sty" +
    "le=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"400.12\" To" +
    "p=\"3.87\" Width=\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>" +
    "\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"445.2\" Width=\"703.08\" Height=\"42\" Fi" +
    "ll.Color=\"191, 165, 125\" Guides=\"3.329987,35.32999,22.229";
      Source += "98,30.54999\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"Exte" +
    "ndedPrice1\" Left=\"633.15\" Top=\"3.33\" Width=\"75.6\" Height=\"32\" Text=\"Extended Price" +
    "\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n    " +
    "    <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"3.33\" Width=\"75\" Height=\"32\" CanGr" +
    "ow=\"true\" Text=\"Unit Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFil" +
    "l.Color=\"White\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"485\" Top=\"3.33\" Width=" +
    "\"69\" Height=\"18.9\" Text=\"Quantity\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold" +
    "\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=\"100.55\" To" +
    "p=\"3.33\" Width=\"170\" Height=\"18.9\" Fill.Color=\"191, 165, 125\" Text=\"Description\" Font=" +
    "\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"SizeUn" +
    "it1\" Left=\"18.47\" Top=\"3.33\" Width=\"45.36\" Height=\"27.22\" CanGrow=\"true\" Text=\"Size/" +
    "Unit\" HorzAlign=\"Center\" Font=\"Arial, 10pt, ";
      Source += "style=Bold\" TextFill.Color=\"White\"/>\r\n        <DataBand Name=\"Data1\" Top=" +
    "\"507.2\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"" +
    "true\" Guides=\"5,20,23.90002,0\" DataSource=\"QuoteHeader\">\r\n          <TextObject Na" +
    "me=\"Field42\" Left=\"616.9\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=" +
    "\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Dec" +
    "imalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=" +
    "\"Field28\" Left=\"542.81\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"" +
    "[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.D" +
    "ecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Na" +
    "me=\"Field16\" Left=\"473.63\" Top=\"5\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=" +
    "\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>" +
    "\r\n          <TextObject Name=\"Field15\" Left=\"94.28\" Top=\"5\" Width=\"376.7\" H";
      Source += "eight=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Descrip" +
    "tion]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"4\" Top=\"5\"" +
    " Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font" +
    "=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.ShadowCol" +
    "or=\"191, 165, 125\" Border.Color=\"191, 165, 125\"/>\r\n          <Sort>\r\n            <So" +
    "rt Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>" +
    "\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"551.1\" Width=\"703.08\" Height=\"120" +
    "\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,86.33997,100.34" +
    ",62.21002,76.21002,77.21002,86,101,111,1,38,52,56.90002\">\r\n          <ShapeObject Na" +
    "me=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border" +
    ".ShadowWidth=\"6\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Fill" +
    ".Color=\"White\"/>\r\n          <TextObject Name=\"Total1\" Left=";
      Source += "\"497\" Top=\"86.34\" Width=\"101\" Height=\"14\" Fill.Color=\"White\" Text=\"Total:" +
    "\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=" +
    "\"497\" Top=\"62.21\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=\"Tax:\" Font=\"Ar" +
    "ial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"590\" Top=\"62.2" +
    "1\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]" +
    "\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Rig" +
    "ht\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591" +
    "\" Top=\"86\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Fo" +
    "rmat=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" F" +
    "ont=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" " +
    "Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=" +
    "\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Fon";
      Source += "t=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=" +
    "\"717\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\"/>\r\n          " +
    "<TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"38\" Width=\"98\" Height=\"14\" Fill.Color" +
    "=\"White\" Text=\"Subtotal:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject" +
    " Name=\"Text2\" Left=\"590.28\" Top=\"38\" Width=\"110.72\" Height=\"18.9\" Text=\"[SumExten" +
    "dedTaxableplusExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigit" +
    "s=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBa" +
    "nd>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"691" +
    ".1\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHea" +
    "derBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"776.1\" Width=\"703.08" +
    "\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"Page" +
    "Footer1\" Top=\"857.1\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White";
      Source += "\" Guides=\"14,32.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top" +
    "=\"14\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"" +
    "/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(Source);
      this.InternalInit();
    }
    #endregion

   
    /// <summary>
    /// The layout is loaded as part of construction, so a new instance already has its dictionary
    /// and bands.
    /// </summary>
    public Quote_ProjectPictureBrownNoSKU()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Trims each part and then the joined string, so a blank first name gives just the last name
    /// without a leading space.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// A blank second line returns address1 exactly as given; otherwise the two are joined with a
    /// comma and a space, untrimmed.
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
    /// A blank city suppresses the whole line even if state or zip are present. Otherwise state and
    /// zip are trimmed as well, so all three arguments are expected to be non-null.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";

      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// With customerType true, or no company, only the person's name is returned. With a company
    /// but a blank last name, only the company is returned. Otherwise the result is the company, a
    /// slash and a space, then the full name.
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
    /// Returns zero when deliveryTax is true; otherwise it multiplies the charge by the quantity,
    /// so 4 at quantity 2.5 gives 10.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
      if (deliveryTax)
      {
        return 0;
      }

      return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
    }
    /// <summary>
    /// A zero quantity returns 0 instead of dividing by zero. For example, 75 over quantity 3 gives
    /// 25 with no rounding, and the layout's Currency format then shows two decimals.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0)
      {
        return extendedPrice / Convert.ToDecimal(quantity);
      }
      return 0;
    }
    /// <summary>
    /// taxRate is a percentage, so a taxable amount of 60 at rate 7.5 gives 60 * 7.5 / 100 = 4.5.
    /// An exempt customer gets 0 regardless of the amount.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
      {
        return 0;
      }
      else
      {
        // Convert.ToDecimal on a double throws OverflowException for NaN, infinities or magnitudes
        // beyond decimal's range.
        return extendedTaxable * Convert.ToDecimal(taxRate) / 100;
      }
    }
    /// <summary>
    /// Adds the tax after converting it from double to decimal, so the sum stays in decimal.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }
    /// <summary>
    /// Blank PO number yields an empty string; otherwise the caption and number are separated by a
    /// fixed run of spaces for alignment.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
        return "";
      else
        return translationPO + "                   " + poNumber;
    }
    /// <summary>
    /// Same pattern as POCalc, with a slightly shorter run of spaces between caption and version.
    /// </summary>
    public static string VersionCalc(string version,string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
        return "";
      else
        return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Adds the charges whose tax flag is true, then those whose flag is false, and multiplies each
    /// sum by the quantity. Labor is the flat laborCharge when laborType is 0, and hours times
    /// hourlyRate for any other value. For example, with a taxable net price of 20, an exempt
    /// delivery of 5, other charges 0 and quantity 3, the result is 20*3 + 5*3 = 75.
    /// </summary>
    public static decimal ExtendedPriceCalc( bool taxStatusMaterial, bool deliveryTaxStatus,
        bool guaranteeTaxStatus, bool installTaxStatus,  bool laborTaxStatus,  int laborType,
        decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, 
        decimal laborCharge, decimal hourlyRate, float  laborHours, double quantity)
          {
            decimal extendedTaxable;
            decimal extendedExempt;

            // The labor term picks the flat charge or hours times rate according to laborType. It
            // then counts it here only when laborTaxStatus is true, so 2.5 hours at 40 adds 100
            // per unit.
            extendedTaxable = (taxStatusMaterial == true ? netPrice : 0)
                             + (deliveryTaxStatus == true ? deliveryCharge : 0)
                             + (guaranteeTaxStatus == true ? guaranteeCharge : 0)
                             + (installTaxStatus == true ? installCharge : 0)
                             + (laborType == 0 ? (laborTaxStatus == true ? laborCharge : 0) :
                               (laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

            // Quantity is a double, so it is converted to decimal before multiplying; a fractional
            // quantity such as 1.5 scales the charges proportionally.
            decimal extendedTaxablePrice = extendedTaxable * Convert.ToDecimal(quantity);

            // Each charge is counted in exactly one of the two sums, because every flag test here
            // is the negation of the matching test above.
            extendedExempt = (taxStatusMaterial == false ? netPrice : 0)
                            + (deliveryTaxStatus == false ? deliveryCharge : 0)
                            + (guaranteeTaxStatus == false ? guaranteeCharge : 0)
                            + (installTaxStatus == false ? installCharge : 0)
                            + (laborType == 0 ? (laborTaxStatus == false ? laborCharge : 0) :
                            (laborTaxStatus == false ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

            decimal extendedExemptPrice = extendedExempt * Convert.ToDecimal(quantity);

            // Because every charge lands in one sum or the other, this equals the sum of all
            // charges times the quantity.
            return extendedTaxablePrice + extendedExemptPrice; 
          }

        /// <summary>
        /// Taxable half of ExtendedPriceCalc; for the same inputs it returns that method's first
        /// product, 60 in the example there.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus,
          bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
          decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, 
          decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
          decimal extendedTaxable;

          // Net price, delivery, guarantee and install each count when their own flag is true.
          // Labor counts under laborTaxStatus, as a flat charge or as hours times rate depending
          // on laborType.
          extendedTaxable = (taxStatusMaterial == true ? netPrice : 0)
                            + (deliveryTaxStatus == true ? deliveryCharge : 0)
                            + (guaranteeTaxStatus == true ? guaranteeCharge : 0)
                            + (installTaxStatus == true ? installCharge : 0)
                            + (laborType == 0 ? (laborTaxStatus == true ? laborCharge : 0) :
                              (laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

          return extendedTaxable * Convert.ToDecimal(quantity);
       }

    /// <summary>
    /// Exempt half of ExtendedPriceCalc; for the same inputs it returns that method's second
    /// product, 15 in the example there.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus,
        bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
        decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, 
        decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extendedExempt;

      // Each term keeps a charge only when its flag is false, complementing
      // ExtendedTaxablePriceCalc term by term.
      extendedExempt = (taxStatusMaterial == false ? netPrice : 0)
                       + (deliveryTaxStatus == false ? deliveryCharge : 0)
                       + (guaranteeTaxStatus == false ? guaranteeCharge : 0)
                       + (installTaxStatus == false ? installCharge : 0)
                       + (laborType == 0 ? (laborTaxStatus == false ? laborCharge : 0) :
                        (laborTaxStatus == false ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

      // Multiplying by the same quantity keeps taxable plus exempt equal to the full extended
      // price for each row.
      return extendedExempt * Convert.ToDecimal(quantity);
    }
  }
}
