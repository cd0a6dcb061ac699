/*
 * Produces a printable quote by loading an XML layout whose ODBC query returns one row per quote
 * line, joined with customer and company details, plus a second table of translated captions. The
 * layout's calculated columns are evaluated through CalcExpression, which matches each expression
 * string and passes the current row's column values to the static pricing and address helpers
 * further down. Each line's charges are split into taxable and non-taxable parts, tax is a
 * percentage of the taxable part, and two running totals over the data band feed the subtotal, tax
 * and grand total in the footer. The long run of private wrappers forwards to Math, Convert or the
 * FastReport standard functions, so expressions can call them by short name.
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
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  /// <summary>
  /// Report subclass whose complete design lives in the string built by InitializeComponent; the
  /// constructor loads that design.
  /// </summary>
  public class Quote_ProjectPictureBrown : FastReport.Report
  {
    /// <summary>
    /// CalcExpression and IsNull read column values and totals through this field, so it must refer
    /// to a report before any expression is evaluated. Otherwise each branch that reads it throws
    /// NullReferenceException.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each field from here down has the same name as one object in the layout string: a shape,
    /// text, line, picture, band or the page itself.
    /// </summary>
    public ShapeObject Box1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    public DataBand Data1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject ExtendedPrice1;
    public TextObject Field1;
    public TextObject Field10;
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
    public TextObject SKU1;
    public TextObject Subtotal1;
    public TextObject SumofExtendedTaxableExempt1;
    public TextObject Tax1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    
    #region Report Expressions
    /// <summary>
    /// Compares the requested text with each known expression string in turn, so these literals
    /// must match the layout's Expression attributes character for character; any text not matched
    /// falls through to null. Each branch reads its inputs from the current row with GetColumnValue
    /// and unboxes them to exact types. A missing value, or a value of another type, makes the
    /// bool, int, decimal, float and double casts throw; the string casts accept null but not other
    /// types.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // Feeds the CompanyAddress column, printed in the title band under the company name; the
      // same helper serves the customer address further down, using the customer's columns.
      if (expression=="FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
      {
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"),(string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      // Feeds CompanyCityStateZip, printed in the title band below the company address.
      if (expression=="FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
      {
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"),(string)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"),(string)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      }
      // Feeds CompanyandContact, the first line of the customer block; CustomerType and the
      // blankness of Company decide whether a person's name, the company alone, or both are shown.
      if (expression=="CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
      {
        return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"),(string)this.Report.GetColumnValue("QuoteHeader.FirstName"),(string)this.Report.GetColumnValue("QuoteHeader.LastName"),(string)this.Report.GetColumnValue("QuoteHeader.Company"));
      }
      // Customer address line in the group header, built by the same joining rule as the company
      // address.
      if (expression=="FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
      {
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.Address1"),(string)this.Report.GetColumnValue("QuoteHeader.Address2"));
      }
      // Customer city, state and postal code line; a blank City leaves the whole line empty.
      if (expression=="FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
      {
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.City"),(string)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"),(string)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      }
      // Feeds ExtendedTaxable, which the Tax column and ExtendedTaxableplusExempt both read. The
      // fourteen values follow the helper's parameter order, and Hours must arrive as a float and
      // Quantity as a double for the unboxing casts to succeed.
      if (expression=="ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(int)this.Report.GetColumnValue("QuoteHeader.LaborType"),(decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(float)this.Report.GetColumnValue("QuoteHeader.Hours"),(double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      // Feeds ExtendedExempt. The taxable and non-taxable helpers test the same flags with
      // opposite results, so for one row their two results always add up to what ExtendedPriceCalc
      // returns.
      if (expression=="ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedNonTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(int)this.Report.GetColumnValue("QuoteHeader.LaborType"),(decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(float)this.Report.GetColumnValue("QuoteHeader.Hours"),(double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      // Feeds ExtendedPrice, printed on each data row and later divided by Quantity to give the
      // unit price.
      if (expression=="ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedPriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(int)this.Report.GetColumnValue("QuoteHeader.LaborType"),(decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(float)this.Report.GetColumnValue("QuoteHeader.Hours"),(double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      // Feeds LoadedUnitPrice: the extended price, which already contains delivery, guarantee,
      // install and labor charges, spread back over the quantity. It depends on the ExtendedPrice
      // column computed by the branch above.
      if (expression=="UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
      {
        return UnitPrice((double)this.Report.GetColumnValue("QuoteHeader.Quantity"),(decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      }
      // Feeds the Tax column, which the SumTax total adds up for the footer. It combines the
      // customer's TaxExempt flag, the calculated ExtendedTaxable value and TaxRate, which is read
      // as a percentage.
      if (expression=="TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
      {
        return TaxCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxExempt"),(decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"),(double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      }
      // Feeds ExtendedTaxableplusExempt, which the SumExtendedTaxableplusExempt total adds up per
      // data row to form the footer subtotal. For example, 60 taxable plus 20 exempt gives 80.
      if (expression=="[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]")
      {
        return (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")+(decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt");
      }
      // Feeds the Total column, printed as the grand total in the inner group footer. It reads the
      // two running totals rather than row columns, so its value reflects whatever the totals have
      // gathered when it is evaluated. A subtotal of 80 and tax of 4.95 give 84.95.
      if (expression=="[SumExtendedTaxableplusExempt]+[SumTax]")
      {
        return this.Report.GetTotalValue("SumExtendedTaxableplusExempt")+this.Report.GetTotalValue("SumTax");
      }
      // Expression of the ParamQuoteID parameter; the QuoteHeader query's single placeholder
      // receives it through its QuoteID command parameter.
      if (expression=="1")
      {
        return 1;
      }
      return null;
    }
    #region Abs Functions
    /// <summary>
    /// Absolute-value overloads, one per numeric type. For each integral type the minimum value,
    /// such as -128 for sbyte, has no positive counterpart, so Math.Abs throws OverflowException on
    /// it.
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
    #endregion
    
    #region Acos Functions
    /// <summary>
    /// Returns NaN when d lies outside -1 to 1; the result is an angle in radians.
    /// </summary>
    private double Acos(double d)
    {
      return Math.Acos(d);
    }
    #endregion
    
    #region Asin Functions
    /// <summary>
    /// Like Acos, returns NaN outside -1 to 1 and gives radians.
    /// </summary>
    private double Asin(double d)
    {
      return Math.Asin(d);
    }
    #endregion
    
    #region Atan Functions
    /// <summary>
    /// Result is in radians, between minus and plus half of pi.
    /// </summary>
    private double Atan(double d)
    {
      return Math.Atan(d);
    }
    #endregion
    
    #region Ceiling Functions
    /// <summary>
    /// Ceiling, Floor and Truncate differ only on fractions. For -2.5 they give -2, -3 and -2; for
    /// 2.5 they give 3, 2 and 2.
    /// </summary>
    private double Ceiling(double a)
    {
      return Math.Ceiling(a);
    }
    
    private decimal Ceiling(decimal d)
    {
      return Math.Ceiling(d);
    }
    #endregion
    
    #region Cos Functions
    /// <summary>
    /// Takes the angle in radians, as Sin and Tan do.
    /// </summary>
    private double Cos(double d)
    {
      return Math.Cos(d);
    }
    #endregion
    
    #region Exp Functions
    /// <summary>
    /// Large arguments overflow to positive infinity for double instead of throwing.
    /// </summary>
    private double Exp(double d)
    {
      return Math.Exp(d);
    }
    #endregion
    
    #region Floor Functions
    private double Floor(double d)
    {
      return Math.Floor(d);
    }
    
    private decimal Floor(decimal d)
    {
      return Math.Floor(d);
    }
    #endregion
    
    #region Log Functions
    /// <summary>
    /// Natural logarithm: zero gives negative infinity and a negative input gives NaN.
    /// </summary>
    private double Log(double d)
    {
      return Math.Log(d);
    }
    #endregion
    
    #region Maximum Functions
    /// <summary>
    /// Maximum and Minimum forward to the FastReport standard functions, with one overload per
    /// numeric type so the argument types in an expression select the matching one.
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
    #endregion
    
    #region Minimum Functions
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
    #endregion
    
    #region Round Functions
    /// <summary>
    /// Math.Round rounds halves to the even neighbour by default: 2.5 becomes 2 and 3.5 becomes 4,
    /// for double and decimal alike.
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
    /// digits must be 0 to 15, otherwise Math.Round throws ArgumentOutOfRangeException.
    /// </summary>
    private double Round(double value, int digits)
    {
      return Math.Round(value, digits);
    }
    
    /// <summary>
    /// decimals must be 0 to 28, otherwise Math.Round throws ArgumentOutOfRangeException.
    /// </summary>
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }
    #endregion
    
    #region Sin Functions
    private double Sin(double a)
    {
      return Math.Sin(a);
    }
    #endregion
    
    #region Sqrt Functions
    /// <summary>
    /// A negative input gives NaN rather than an exception.
    /// </summary>
    private double Sqrt(double d)
    {
      return Math.Sqrt(d);
    }
    #endregion
    
    #region Tan Functions
    private double Tan(double a)
    {
      return Math.Tan(a);
    }
    #endregion
    
    #region Truncate Functions
    private double Truncate(double d)
    {
      return Math.Truncate(d);
    }
    
    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d);
    }
    #endregion
    
    #region Asc Functions
    /// <summary>
    /// The character and string helpers from here up to the date functions pass their arguments
    /// unchanged to the FastReport standard functions, which decide how null strings and
    /// out-of-range indexes are handled.
    /// </summary>
    private int Asc(char c)
    {
      return FastReport.Functions.StdFunctions.Asc(c);
    }
    #endregion
    
    #region Chr Functions
    private char Chr(int i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }
    #endregion
    
    #region Insert Functions
    private string Insert(string s, int startIndex, string value)
    {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    }
    #endregion
    
    #region Length Functions
    private int Length(string s)
    {
      return FastReport.Functions.StdFunctions.Length(s);
    }
    #endregion
    
    #region LowerCase Functions
    private string LowerCase(string s)
    {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }
    #endregion
    
    #region PadLeft Functions
    private string PadLeft(string s, int totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    }
    
    private string PadLeft(string s, int totalWidth, char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }
    #endregion
    
    #region PadRight Functions
    private string PadRight(string s, int totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    }
    
    private string PadRight(string s, int totalWidth, char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    }
    #endregion
    
    #region Remove Functions
    private string Remove(string s, int startIndex)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    }
    
    private string Remove(string s, int startIndex, int count)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    }
    #endregion
    
    #region Replace Functions
    private string Replace(string s, string oldValue, string newValue)
    {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    }
    #endregion
    
    #region Substring Functions
    private string Substring(string s, int startIndex)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    }
    
    private string Substring(string s, int startIndex, int length)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    }
    #endregion
    
    #region TitleCase Functions
    private string TitleCase(string s)
    {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }
    #endregion
    
    #region Trim Functions
    private string Trim(string s)
    {
      return FastReport.Functions.StdFunctions.Trim(s);
    }
    #endregion
    
    #region UpperCase Functions
    private string UpperCase(string s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }
    #endregion
    
    #region AddDays Functions
    /// <summary>
    /// Date helpers forward to the FastReport standard functions. AddMonths and AddYears take whole
    /// numbers, while the other Add functions accept fractional amounts.
    /// </summary>
    private DateTime AddDays(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }
    #endregion
    
    #region AddHours Functions
    private DateTime AddHours(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }
    #endregion
    
    #region AddMinutes Functions
    private DateTime AddMinutes(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }
    #endregion
    
    #region AddMonths Functions
    private DateTime AddMonths(DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }
    #endregion
    
    #region AddSeconds Functions
    private DateTime AddSeconds(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }
    #endregion
    
    #region AddYears Functions
    private DateTime AddYears(DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }
    #endregion
    
    #region DateDiff Functions
    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }
    #endregion
    
    #region DateSerial Functions
    private DateTime DateSerial(int year, int month, int day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }
    #endregion
    
    #region Day Functions
    private int Day(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }
    #endregion
    
    #region DayOfWeek Functions
    /// <summary>
    /// Returns a string rather than the System.DayOfWeek enum, so an expression compares the result
    /// as text.
    /// </summary>
    private string DayOfWeek(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }
    #endregion
    
    #region DayOfYear Functions
    private int DayOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }
    #endregion
    
    #region DaysInMonth Functions
    private int DaysInMonth(int year, int month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }
    #endregion
    
    #region Hour Functions
    private int Hour(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }
    #endregion
    
    #region Minute Functions
    private int Minute(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }
    #endregion
    
    #region Month Functions
    private int Month(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }
    #endregion
    
    #region MonthName Functions
    private string MonthName(int month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }
    #endregion
    
    #region Second Functions
    private int Second(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }
    #endregion
    
    #region WeekOfYear Functions
    private int WeekOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }
    #endregion
    
    #region Year Functions
    private int Year(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }
    #endregion
    
    #region Format Functions
    /// <summary>
    /// Formatting helpers hand their arguments to the FastReport standard functions; the params
    /// array lets an expression supply any number of values to format.
    /// </summary>
    private string Format(string format, params object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format, args);
    }
    #endregion
    
    #region FormatCurrency Functions
    private string FormatCurrency(object value)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    }
    
    private string FormatCurrency(object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    }
    #endregion
    
    #region FormatDateTime Functions
    private string FormatDateTime(DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }
    
    private string FormatDateTime(DateTime value, string format)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    }
    #endregion
    
    #region FormatNumber Functions
    private string FormatNumber(object value)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    }
    
    private string FormatNumber(object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    }
    #endregion
    
    #region FormatPercent Functions
    private string FormatPercent(object value)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    }
    
    private string FormatPercent(object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    }
    #endregion
    
    #region ToBoolean Functions
    /// <summary>
    /// Convert.ToBoolean returns false for null and throws FormatException for strings other than
    /// true or false, in any letter case.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return Convert.ToBoolean(value);
    }
    #endregion
    
    #region ToByte Functions
    /// <summary>
    /// Convert.ToByte gives 0 for null and throws OverflowException for numbers outside 0 to 255.
    /// </summary>
    private byte ToByte(object value)
    {
      return Convert.ToByte(value);
    }
    #endregion
    
    #region ToChar Functions
    /// <summary>
    /// Convert.ToChar gives the zero character for null and throws InvalidCastException for
    /// floating-point, decimal, bool and DateTime values.
    /// </summary>
    private char ToChar(object value)
    {
      return Convert.ToChar(value);
    }
    #endregion
    
    #region ToDateTime Functions
    /// <summary>
    /// Convert.ToDateTime gives DateTime.MinValue for null and parses strings with the current
    /// culture.
    /// </summary>
    private DateTime ToDateTime(object value)
    {
      return Convert.ToDateTime(value);
    }
    #endregion
    
    #region ToDecimal Functions
    /// <summary>
    /// Convert.ToDecimal gives 0 for null and throws OverflowException beyond decimal's range.
    /// </summary>
    private decimal ToDecimal(object value)
    {
      return Convert.ToDecimal(value);
    }
    #endregion
    
    #region ToDouble Functions
    private double ToDouble(object value)
    {
      return Convert.ToDouble(value);
    }
    #endregion
    
    #region ToInt32 Functions
    /// <summary>
    /// Fractions are rounded half to even, so 2.5 gives 2 and 3.5 gives 4; null gives 0.
    /// </summary>
    private int ToInt32(object value)
    {
      return Convert.ToInt32(value);
    }
    #endregion
    
    #region ToRoman Functions
    private string ToRoman(object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }
    #endregion
    
    #region ToSingle Functions
    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }
    #endregion
    
    #region ToString Functions
    /// <summary>
    /// Convert.ToString returns an empty string for null, so expressions can concatenate the result
    /// without a null check.
    /// </summary>
    private string ToString(object value)
    {
      return Convert.ToString(value);
    }
    #endregion
    
    #region ToWords Functions
    /// <summary>
    /// Number-to-words helpers for several languages forward unchanged. The one and many strings
    /// name the unit in singular and plural, and the Russian and Ukrainian overloads also pass on
    /// the male flag and a separate two form.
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
    #endregion
    
    #region Misc Functions
    /// <summary>
    /// Choose, IIf and Switch forward to the standard functions. Because truePart and falsePart are
    /// ordinary arguments, IIf evaluates both of them before the call, whichever one it returns.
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
    /// Passes the Report field along with the name, so like CalcExpression it needs that field set.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
    #endregion
    #endregion
    
    #region Report Script
    #region User Functions
    /// <summary>
    /// Trims each part, joins them with a space, then trims again so a missing half leaves no stray
    /// space: " Jo " and "" give "Jo". A null for either name makes Trim throw
    /// NullReferenceException.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }
    
    /// <summary>
    /// A blank or whitespace second line returns the first line untouched, untrimmed and possibly
    /// null. Otherwise the two are joined with a comma: "12 Main St" and "Suite 4" give "12 Main
    /// St, Suite 4".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2))
        return address1;
      return address1 + ", " + address2;
    }
    
    /// <summary>
    /// A blank city empties the whole line even when state and zip are present. Otherwise all three
    /// parts are trimmed: " Springfield ", "IL", "62701" give "Springfield, IL 62701". A null state
    /// or zip then makes Trim throw.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";
      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }
    
    /// <summary>
    /// Three cases in order. First, a true customerType or a blank company gives only the person's
    /// name. Second, a blank last name gives only the trimmed company. Otherwise the result is
    /// company, slash, space and the name, as in "Acme/ Jo Smith".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType == true || string.IsNullOrWhiteSpace(company))
        return FullName(firtName, lastName);
      if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        return company.Trim();
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }
    
    /// <summary>
    /// Returns 0 when deliveryTax is true; otherwise the charge times the quantity, so 12.50 and 3
    /// give 37.50. Convert.ToDecimal throws OverflowException for NaN, infinity or a quantity
    /// beyond decimal's range.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
      if (deliveryTax == true)
        return 0;
      return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
    }

    /// <summary>
    /// The zero check turns a zero quantity into 0 instead of a DivideByZeroException. For example,
    /// 80 over 4 gives 20, and 80 over a fractional 2.5 gives 32.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0)
        return extendedPrice / Convert.ToDecimal(quantity);
      return 0;
    }
    
    /// <summary>
    /// An exempt customer pays 0 whatever the amount. Otherwise the rate is a percentage, so
    /// taxable 60 at 8.25 gives 60 × 8.25 × 0.01 = 4.95; converting the double rate keeps up to 15
    /// significant digits.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt == true)
        return 0;
      return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
    }
    
    /// <summary>
    /// Adds both line shares and a tax given as a double, so 60, 20 and 4.95 give 84.95. The
    /// report's own Total column adds the two running totals instead.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);   
    }
    
    /// <summary>
    /// An empty or whitespace PO number returns an empty string, so the label disappears with it.
    /// Otherwise the result is the translated label, a fixed run of spaces, then the number.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
        return "";
      return translationPO + "                   " + poNumber;        
    }
    
    /// <summary>
    /// Same rule as POCalc for the version, with a slightly shorter run of spaces between label and
    /// value.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
        return "";
      return translationVersion + "                 " + version;
    }    

    /// <summary>
    /// Sorts each of the five charges into a taxable or a non-taxable bucket by its flag, then
    /// scales both buckets by the quantity and adds them. Every charge lands in exactly one bucket,
    /// so the flags change the split but never the result, which is the sum of all charges times
    /// the quantity.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, 
    decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal TaxableAmount = 0;
      decimal NonTaxableAmount = 0;
      decimal extended = 0;
      // Material, delivery, guarantee and install follow the same pattern: true adds to the
      // taxable bucket, false to the non-taxable one.
      if (taxStatusMaterial == true)
        TaxableAmount += netPrice;
      else
        NonTaxableAmount += netPrice;
      
      if (deliveryTaxStatus == true)
        TaxableAmount += deliveryCharge;
      else
        NonTaxableAmount += deliveryCharge;
        
      if (guaranteeTaxStatus == true)
        TaxableAmount += guaranteeCharge;
      else
        NonTaxableAmount += guaranteeCharge;
        
      if (installTaxStatus == true)
        TaxableAmount += installCharge;
      else
        NonTaxableAmount += installCharge;
      
      // laborType 0 uses the flat laborCharge; any other value ignores laborCharge and uses hours
      // times hourlyRate, so 2.5 hours at 40 adds 100. The float hours pass through
      // Convert.ToDecimal, which keeps about seven significant digits.
      if (laborType == 0) // Flat Rate
      { 
        if (laborTaxStatus == true)
          TaxableAmount += laborCharge;
        else
          NonTaxableAmount += laborCharge;
      }
      else
      {
        if (laborTaxStatus == true)
          TaxableAmount += Convert.ToDecimal(laborHours) * hourlyRate;
        else
          NonTaxableAmount += Convert.ToDecimal(laborHours) * hourlyRate;      
      }
      // Example: material 10, guarantee 2 and flat labor 3 taxable, delivery 5 not taxable,
      // quantity 4, gives 15 × 4 + 5 × 4 = 80. A NaN or infinite quantity makes Convert.ToDecimal
      // throw OverflowException.
      extended = (TaxableAmount * Convert.ToDecimal(quantity)) + (NonTaxableAmount * Convert.ToDecimal(quantity));
      return extended;
    }
    
    /// <summary>
    /// Same bucket rules as ExtendedPriceCalc, but only charges whose flag is true count, and the
    /// rest are dropped. With the example numbers there it returns 15 × 4 = 60.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, 
    decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal TaxableAmount = 0;
      decimal extended = 0;
      if (taxStatusMaterial == true)
        TaxableAmount += netPrice;
      
      if (deliveryTaxStatus == true)
        TaxableAmount += deliveryCharge;
        
      if (guaranteeTaxStatus == true)
        TaxableAmount += guaranteeCharge;
        
      if (installTaxStatus == true)
        TaxableAmount += installCharge;
      
      // The flat-rate versus hourly choice must stay identical in all three pricing helpers, or
      // taxable plus exempt would stop matching the extended price.
      if (laborType == 0) // Flat Rate
      { 
        if (laborTaxStatus == true)
          TaxableAmount += laborCharge;
      }
      else
      {
        if (laborTaxStatus == true)
          TaxableAmount += Convert.ToDecimal(laborHours) * hourlyRate;      
      }
      extended = TaxableAmount * Convert.ToDecimal(quantity);
      return extended;
    }
    
    /// <summary>
    /// Mirror of ExtendedTaxablePriceCalc that counts only charges whose flag is false. With the
    /// same example, only the delivery of 5 counts, giving 5 × 4 = 20.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, 
    decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal NonTaxableAmount = 0;
      decimal extended = 0;
      if (taxStatusMaterial == false)
        NonTaxableAmount += netPrice;
      
      if (deliveryTaxStatus == false)
        NonTaxableAmount += deliveryCharge;
        
      if (guaranteeTaxStatus == false)
        NonTaxableAmount += guaranteeCharge;
        
      if (installTaxStatus == false)
        NonTaxableAmount += installCharge;
      
      // Any labor type other than 0 counts as hourly here too, matching the other two pricing
      // helpers.
      if (laborType == 0) // Flat Rate
      { 
        if (laborTaxStatus == false)
          NonTaxableAmount += laborCharge;
      }
      else
      {
        if (laborTaxStatus == false)
          NonTaxableAmount += Convert.ToDecimal(laborHours) * hourlyRate;      

      }
      // Scaled by the same converted quantity as the taxable share, so the two shares add up to
      // the extended price.
      extended = NonTaxableAmount * Convert.ToDecimal(quantity) ;
      return extended;
    }
    
    
    #endregion
    #endregion
    
    /// <summary>
    /// Builds the whole layout as one XML string, loads it with LoadFromString, then calls
    /// InternalInit. The QuoteHeader source inner-joins header, detail, customer and company tables
    /// for one QuoteID, so each detail line becomes a row and a quote missing any joined record
    /// yields no rows. The Translation source supplies the captions. Data1 prints the lines sorted
    /// by RowNumber, both totals accumulate over Data1, and the inner group footer shows subtotal,
    /// tax, total and the quote note.
    /// </summary>
    private void InitializeComponent()
    {
      string reportXml =
        "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
        "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/25/2025 13:44:13\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n" +
        "  <Dictionary>\r\n" +
        "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3TF7iTpOCOjdCyMfUzICOH\">\r\n" +
        "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"" +
        "SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, " +
        "Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, " +
        "Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, " +
        "C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, " +
        "C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, " +
        "C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;" +
        "FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;" +
        "INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;" +
        "INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;" +
        "WHERE Q.QuoteID=?&#13;&#10;\">\r\n" +
        "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n" +
        "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n" +
        "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n" +
        "        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n" +
        "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n" +
        "        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n" +
        "        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n" +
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
        "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n" +
        "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n" +
        "        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n" +
        "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n" +
        "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n" +
        "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n" +
        "        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxableplusExempt]+[SumTax]\"/>\r\n" +
        "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"" +
        "SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;" +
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
        "        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n" +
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
        "        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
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
        "        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "    </OdbcDataConnection>\r\n" +
        "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n" +
        "    <Total Name=\"SumExtendedTaxableplusExempt\" Expression=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n" +
        "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n" +
        "  </Dictionary>\r\n" +
        "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,4,100,628.24,703.84,554,629,485,184.55,354.55,97.1,172.55,706.24,184.46,504.46,116,97.15,166.15,0,703.08,481,721,497,598,603,590,701,591,700,443,2,595,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n" +
        "    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n" +
        "      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n" +
        "      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104\" Width=\"718\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Border.Width=\"4\"/>\r\n" +
        "      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n" +
        "    </ReportTitleBand>\r\n" +
        "    <PageHeaderBand Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"26.6\" Fill.Color=\"White\"/>\r\n" +
        "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"141.25\" Width=\"703.08\" Height=\"248\" Fill.Color=\"White\" Guides=\"153,167,172,186,192,206,209,223,18,33,103,118,65,80,84,99,46,61,190.9,210.9,171.9,210,228.9,133,3.869995,243.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n" +
        "      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"17.01\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Fill.Color=\"191, 165, 125\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field19\" Left=\"159\" Top=\"171.67\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field20\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field13\" Left=\"159\" Top=\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n" +
        "      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border.Color=\"191, 165, 125\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n" +
        "      <PictureObject Name=\"Picture1\" Left=\"400.12\" Top=\"3.87\" Width=\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n" +
        "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"392.57\" Width=\"703.08\" Height=\"42\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Fill.Color=\"191, 165, 125\" Guides=\"4,19,36,18\" Condition=\"[QuoteHeader.QuoteID]\">\r\n" +
        "        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"4\" Width=\"96\" Height=\"15\" Fill.Color=\"191, 165, 125\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "        <TextObject Name=\"ExtendedPrice1\" Left=\"628.24\" Top=\"4\" Width=\"75.6\" Height=\"32\" Fill.Color=\"191, 165, 125\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"4\" Width=\"75\" Height=\"32\" Fill.Color=\"191, 165, 125\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "        <TextObject Name=\"Quantity1\" Left=\"485\" Top=\"4\" Width=\"69\" Height=\"14\" Fill.Color=\"191, 165, 125\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "        <TextObject Name=\"Description1\" Left=\"175.1\" Top=\"4\" Width=\"170\" Height=\"14\" Fill.Color=\"191, 165, 125\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "        <TextObject Name=\"SizeUnit1\" Left=\"97.1\" Top=\"4\" Width=\"75.45\" Height=\"32\" Fill.Color=\"191, 165, 125\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n" +
        "        <DataBand Name=\"Data1\" Top=\"437.9\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,23.90002,35.23999,0\" DataSource=\"QuoteHeader\">\r\n" +
        "          <TextObject Name=\"Field42\" Left=\"623\" Top=\"5\" Width=\"78\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field15\" Left=\"175.01\" Top=\"5\" Width=\"320\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field1\" Left=\"97.15\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <LineObject Name=\"Line4\" Width=\"703.08\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\"/>\r\n" +
        "          <TextObject Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <Sort>\r\n" +
        "            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n" +
        "          </Sort>\r\n" +
        "        </DataBand>\r\n" +
        "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"465.12\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,85,99,63,77,62,86,101,111,1,34,48,49\">\r\n" +
        "          <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\" Fill.Color=\"White\"/>\r\n" +
        "          <TextObject Name=\"Total1\" Left=\"497\" Top=\"85\" Width=\"101\" Height=\"17.01\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n" +
        "          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"59.5\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field44\" Left=\"590\" Top=\"59.5\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field45\" Left=\"591\" Top=\"85\" Width=\"109\" Height=\"17.01\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n" +
        "          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n" +
        "          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"717\" Border.ShadowColor=\"191, 165, 125\" Border.Color=\"191, 165, 125\"/>\r\n" +
        "          <TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"34\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"SumofExtendedTaxableExempt1\" Left=\"591\" Top=\"34\" Width=\"110\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxableplusExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        </GroupFooterBand>\r\n" +
        "      </GroupHeaderBand>\r\n" +
        "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"588.45\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n" +
        "    </GroupHeaderBand>\r\n" +
        "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"656.77\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n" +
        "    <PageFooterBand Name=\"PageFooter1\" Top=\"721.1\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,32.90002\">\r\n" +
        "      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n" +
        "    </PageFooterBand>\r\n" +
        "  </ReportPage>\r\n" +
        "</Report>\r\n";
      base.LoadFromString(reportXml);
      base.InternalInit();
    }
    
    /// <summary>
    /// Each new instance loads the embedded definition afresh, so every object field and data
    /// source starts from the layout string.
    /// </summary>
    public Quote_ProjectPictureBrown()
    {
      InitializeComponent();
    }
  }
}
