/*
 * Defines a printable quote report whose layout and data dictionary are rebuilt from an embedded
 * XML string whenever the class is constructed. While the report runs, the engine passes each
 * calculated-column, parameter or total expression text to CalcExpression. That method matches the
 * text literally and evaluates it by reading current column or total values and calling the static
 * pricing and address helpers at the end of the class. Those helpers split each quote line into
 * taxable and exempt amounts, derive unit price and tax, and build address and contact lines. The
 * many private wrappers in between forward standard math, string, date, formatting and conversion
 * calls to Math, Convert or FastReport's StdFunctions, so layout expressions can call them by
 * short name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using System.Data.SqlClient;
using FastReport.Design.PageDesigners;
using FastReport.Design.PageDesigners.Page;
using FastReport.Design.StandardDesigner;
using FastReport.Format;

namespace FastReport
{
  /// <summary>
  /// Inherits Report so the engine's expression evaluation reaches the overridden CalcExpression
  /// below; the constructor is the only place the layout is loaded.
  /// </summary>
  public class Quote_ProjectPictureGreenNoSKU : FastReport.Report
  {
    
    /// <summary>
    /// CalcExpression reads every column and total through this field rather than through the
    /// instance itself, so it must refer to a live report before any expression is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each of these fields shares its name with a band or object declared in the serialized
    /// layout; Data1 is the band named as evaluator for all three totals.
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
    public TextObject SumofExtendedTaxableExempt1;
    public TextObject Tax1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    
    /// <summary>
    /// Compares the expression text character for character against the Expression attributes
    /// stored in the layout. An edit to one of those attributes must be mirrored here, or the
    /// lookup falls through to the final null.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
        // Supplies the company's two address lines to FullAddress for the calculated
        // CompanyAddress column printed in the title band.
        return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
      }
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
        return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
      }
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
        // Each cast unboxes to the column's declared DataType, so CustomerType must arrive as a
        // boxed Boolean and the name fields as strings.
        return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
      }
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
        return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
      }
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
        return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
      }
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        // The casts follow the declared column types: LaborType is Int32, Hours is Single and so
        // becomes float, Quantity is Double, and every money column is Decimal.
        return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
        return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      // ExtendedPrice is itself a calculated column defined just above, so the unit price shown in
      // the detail rows rests on ExtendedPriceCalc's result.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
        return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
      }
      // Tax is taken from ExtendedTaxable only, so exempt charges on a line never add to its tax.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
        return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
      }
      // Because every charge lands in exactly one of the taxable or exempt parts, this sum adds up
      // to the same value as the line's ExtendedPrice.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]") {
        return ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
      }
      // Combines two dictionary totals rather than columns; both are accumulated over Data1 rows,
      // and GetTotalValue yields FastReport.Variant values, so the result is a Variant sum.
      if (expression == "[SumExtendedTaxableplusExempt]+[SumTax]") {
        return ((FastReport.Variant)(this.Report.GetTotalValue("SumExtendedTaxableplusExempt"))) + ((FastReport.Variant)(this.Report.GetTotalValue("SumTax")));
      }
      // The literal is the ParamQuoteID parameter's expression, which the QuoteHeader command
      // parameter reads through [ParamQuoteID].
      if (expression == "8") {
        return 8;
      }
      // An expression that matches none of the cases above evaluates to null rather than raising
      // an error.
      return null;
    }
    
    /// <summary>
    /// Math.Abs throws OverflowException for the minimum value of sbyte, short, int and long,
    /// because the positive counterpart does not fit; Abs((sbyte)-128) is one such case.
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
    /// Acos and Asin return NaN for inputs outside [-1, 1]; the trigonometric wrappers work in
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
    /// Ceiling moves toward positive infinity and Floor toward negative infinity, so Ceiling(-1.5)
    /// is -1 while Floor(-1.5) is -2.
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
    
    private double Floor(double d)
    {
      return Math.Floor(d);
    }
    
    private decimal Floor(decimal d)
    {
      return Math.Floor(d);
    }
    
    /// <summary>
    /// Math.Log is the natural logarithm; it returns NaN for negative input and negative infinity
    /// for 0.
    /// </summary>
    private double Log(double d)
    {
      return Math.Log(d);
    }
    
    /// <summary>
    /// Separate overloads per numeric type let an expression keep its operand type instead of being
    /// widened to double.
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
    /// Without a MidpointRounding argument Math.Round sends halves to the even neighbour:
    /// Round(2.5) is 2, Round(3.5) is 4, and Round(2.345m, 2) is 2.34.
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
    
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }
    
    private double Sin(double a)
    {
      return Math.Sin(a);
    }
    
    private double Sqrt(double d)
    {
      return Math.Sqrt(d);
    }
    
    private double Tan(double a)
    {
      return Math.Tan(a);
    }
    
    /// <summary>
    /// Truncate drops the fraction toward zero, so Truncate(-1.7) is -1, unlike Floor.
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
    /// The string wrappers delegate to StdFunctions under the names layout expressions use.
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
    /// Date helpers return new DateTime values; the DateTime passed in is a value type and keeps
    /// its own value.
    /// </summary>
    private System.DateTime AddDays(System.DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }
    
    private System.DateTime AddHours(System.DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }
    
    private System.DateTime AddMinutes(System.DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }
    
    private System.DateTime AddMonths(System.DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }
    
    private System.DateTime AddSeconds(System.DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }
    
    private System.DateTime AddYears(System.DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }
    
    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }
    
    private System.DateTime DateSerial(int year, int month, int day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }
    
    private int Day(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }
    
    private string DayOfWeek(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }
    
    private int DayOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }
    
    private int DaysInMonth(int year, int month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }
    
    private int Hour(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }
    
    private int Minute(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }
    
    private int Month(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }
    
    private string MonthName(int month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }
    
    private int Second(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }
    
    private int WeekOfYear(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }
    
    private int Year(System.DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }
    
    /// <summary>
    /// Format takes params, so an expression may pass any number of values after the format string.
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
    
    private string FormatDateTime(System.DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }
    
    private string FormatDateTime(System.DateTime value, string format)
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
    /// The Convert wrappers throw FormatException or InvalidCastException when a value cannot be
    /// converted. Conversions to integers round halves to even, so ToInt32(2.5) is 2.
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
    
    private System.DateTime ToDateTime(object value)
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
    
    /// <summary>
    /// Takes an argument, so it is an overload beside the inherited parameterless ToString and does
    /// not replace it.
    /// </summary>
    private string ToString(object value)
    {
      return Convert.ToString(value);
    }
    
    /// <summary>
    /// Each language has up to three overloads: value only, value with a currency name, and value
    /// with explicit singular and plural words; the Ru and Ukr forms also take a gender flag and a
    /// second plural.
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
    
    /// <summary>
    /// All three take ordinary arguments, so every branch expression is evaluated before the call,
    /// even the parts that are not returned.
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
    /// Passes this.Report so StdFunctions can look the named value up in the running report.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    
    /// <summary>
    /// Assembles the report definition in pieces. It declares one ODBC connection with a
    /// QuoteHeader source joining quote header, detail, customer and company rows for the QuoteID
    /// bound to ParamQuoteID, and a Translation source. It also holds calculated columns whose
    /// Expression strings are those CalcExpression matches, and totals evaluated by Data1. The page
    /// groups by CustomerID, then by QuoteID, around detail rows sorted by RowNumber; the inner
    /// footer shows subtotal, tax and total. The string is parsed before InternalInit runs, so
    /// layout edits must keep the XML well formed.
    /// </summary>
    private void InitializeComponent()
    {
      string Serialized = "\ufeff<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo." +
        "Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2" +
        "022 11:29:32\" ReportInfo.Modified=\"02/28/2025 17:32:50\" ReportInfo.CreatorVersion" +
        "=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" Conn" +
        "ectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87" +
        "n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdi" +
        "JRpaz7ac5nJedmlEDHn3UZe95iiXZ4fdcATBDp4vT\">\r\n      <TableDataSource Name=\"QuoteHeader\" Da" +
        "taType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT " +
        "Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q." +
        "Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.De" +
        "scription, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.Deli" +
        "veryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.Guarant" +
        "eeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate" +
        ", Q1.LaborType, C.Custom";
      Serialized += "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C" +
        ".StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.Compan" +
        "yName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS Co" +
        "mpanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS Compa" +
        "nyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLo" +
        "go&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;I" +
        "NNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q." +
        "CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Na" +
        "me=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"S" +
        "ystem.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"Expiratio" +
        "nDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Do" +
        "uble\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"P" +
        "roposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataTy" +
        "pe=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyID\" DataType=" +
        "\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column" +
        " Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataTyp" +
        "e=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <" +
        "Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMateri" +
        "al\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Deliver" +
        "yCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"" +
        "System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataT" +
        "ype=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType";
      Serialized += "=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Guaran" +
        "teeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataTy" +
        "pe=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" Da" +
        "taType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolea" +
        "n\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int3" +
        "2\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"Ho" +
        "urlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System." +
        "Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Colu" +
        "mn Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=" +
        "\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataTyp" +
        "e=\"";
      Serialized += "System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPos" +
        "talCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String" +
        "\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"Check" +
        "Box\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"Check" +
        "Box\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" Data" +
        "Type=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n     " +
        "   <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"S" +
        "ystem.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String";
      Serialized += "\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" Bindabl" +
        "eControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" Binda" +
        "bleControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" Pr" +
        "opName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1]" +
        ",[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"" +
        "System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([Quote" +
        "Header.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n" +
        "        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Ca" +
        "lculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.Fi" +
        "rstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"Customer" +
        "Address\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullA" +
        "ddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"Cust";
      Serialized += "omerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true" +
        "\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHe" +
        "ader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decima" +
        "l\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader." +
        "TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[Quot" +
        "eHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHead" +
        "er.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Insta" +
        "llCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHea" +
        "der.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropN" +
        "ame=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxSt" +
        "atusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeade" +
        "r.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType]";
      Serialized += ",[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCha" +
        "rge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[Quote" +
        "Header.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"" +
        "System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([Quote" +
        "Header.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus]" +
        ",[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[Quot" +
        "eHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader." +
        "InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[Quo" +
        "teHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" " +
        "PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHea" +
        "der.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Colu" +
        "mn\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt]";
      Serialized += ",[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"E" +
        "xtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true" +
        "\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n        <Colu" +
        "mn Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expressio" +
        "n=\"[SumExtendedTaxableplusExempt]+[SumTax]\"/>\r\n        <CommandParameter Name=\"QuoteID\" Da" +
        "taType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <T" +
        "ableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" Se" +
        "lectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R." +
        "[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quanti" +
        "ty, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Pers" +
        "on], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Pla" +
        "nt Material], R.[Version Number], R.[Accepted By], R.[Other Materia";
      Serialized += "l], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, " +
        "R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height," +
        " R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Inf" +
        "ormation], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material" +
        " Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Q" +
        "uantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R" +
        ".[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;" +
        "&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State o" +
        "r Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web S" +
        "ite], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R." +
        "[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Cu" +
        "stomers], &#13;&#10;R.Layer, R.[Profit Report";
      Serialized += "], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[C" +
        "ustomer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate]," +
        " R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R." +
        "Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.Loca" +
        "leID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Cu" +
        "stomer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Numb" +
        "er\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Descriptio" +
        "n\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/" +
        ">\r\n        <Column Name=\"Extended Price\" DataType=\"Syst";
      Serialized += "em.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n    " +
        "    <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
        "Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" Dat" +
        "aType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column N" +
        "ame=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Term" +
        "s\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"" +
        "false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" Da" +
        "taType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"" +
        "System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.S" +
        "tring\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"Sys";
      Serialized += "tem.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"Syste" +
        "m.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabl" +
        "ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" Dat" +
        "aType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String" +
        "\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Gu" +
        "arantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Ena" +
        "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"fa" +
        "lse\" DataType=\"System.String\"/>\r\n        <Column ";
      Serialized += "Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Colo" +
        "r\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" D" +
        "ataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"Syste" +
        "m.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
        "       <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Su" +
        "n\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=" +
        "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataT" +
        "ype=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
        "  <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material" +
        " Price\" Enabled=\"false\" ";
      Serialized += "DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataT" +
        "ype=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
        "ame=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total " +
        "Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" " +
        "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String" +
        "\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Accepted Quotes\" Enable";
      Serialized += "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" E" +
        "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" Dat" +
        "aType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System." +
        "String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
        "    <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
        "me=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enable" +
        "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.Strin" +
        "g\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Fax\" Enabled=\"false\" DataType=\"Syst";
      Serialized += "em.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.Str" +
        "ing\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
        "    <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
        " Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"T" +
        "otal Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open " +
        "Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" En" +
        "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" " +
        "DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
        "   <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String";
      Serialized += "\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
        "      <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
        "mn Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total" +
        " Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" " +
        "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" E" +
        "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"fal" +
        "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
        "   <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rat" +
        "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        ";
      Serialized += "<Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
        "mn Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Ho" +
        "urly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" " +
        "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=" +
        "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.Strin" +
        "g\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteI" +
        "D\" DataType=\"System.Int32\" Expression=\"8\"/>\r\n    <Total Name=\"SumExtendedTaxableplusEx" +
        "empt\" Expression=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n    <Tota" +
        "l Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumE" +
        "xtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n  </Dictio" +
        "nary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMa";
      Serialized += "rgin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,18,157,1" +
        "56,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,633.15,708.75,554,629,485,100.55,2" +
        "70.55,18.47,63.83,623,701,542.81,617.81,473.63,542.63,94.28,470.98,4,73,0,703.08,481,721,49" +
        "7,598,603,590,591,700,443,2,595,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBa" +
        "nd Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"2.5" +
        "49999,21.45,40.35,59.25,78.15,97.05,6,100,106.5,4.27,100.28\">\r\n      <TextObject Name=\"Field35" +
        "\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Co" +
        "mpanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" T" +
        "op=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress" +
        "]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35" +
        "\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHe";
      Serialized += "ader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject N" +
        "ame=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Qu" +
        "oteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40" +
        "\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.W" +
        "ebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" To" +
        "p=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAli" +
        "gn=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"1" +
        "06.5\" Width=\"718\" Border.Color=\"0, 96, 0\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Pi" +
        "cture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.Compan" +
        "yLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"148\" Width=\"7" +
        "03.08\" Height=\"9.2\" Fill.Color=\"White\"/>\r\n    <GroupHeader";
      Serialized += "Band Name=\"GroupHeader1\" Top=\"177.2\" Width=\"703.08\" Height=\"248\" Fill.Color=\"Whit" +
        "e\" Guides=\"153,167,171.67,185.67,190.34,204.34,209,223,18,33,103,118,65,80.00002,84.00002,9" +
        "9.00002,46,61,190.57,209.24,171.9,227.9,133,3.869995,243.9\" Condition=\"[QuoteHeader.Custome" +
        "rID]\">\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Height=" +
        "\"14\" Fill.Color=\"White\" Text=\"Customer Number:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <Tex" +
        "tObject Name=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"White" +
        "\" Text=\"Quote Date:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate" +
        "1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"Expiration Dat" +
        "e:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" To" +
        "p=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=\"Proposal #:\" Font=\"Arial, 10pt, s" +
        "tyle=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"1";
      Serialized += "8\" Width=\"135\" Height=\"15\" Fill.Color=\"0, 96, 0\" Text=\"Customer:\" Font=\"Arial, 10" +
        "pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=" +
        "\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 1" +
        "0pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.C" +
        "olor=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Na" +
        "me=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeade" +
        "r.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=" +
        "\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Fon" +
        "t=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"171.67\" Width=\"184\" Hei" +
        "ght=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMM" +
        "M dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Fie";
      Serialized += "ld20\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text" +
        "=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10" +
        "pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fil" +
        "l.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject " +
        "Name=\"Field13\" Left=\"159\" Top=\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Qu" +
        "oteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=" +
        "\"133\" Width=\"266.8\" Border.ShadowColor=\"0, 96, 0\" Border.Color=\"0, 96, 0\" Border.Style=\"Dot\"" +
        " Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"400.12\" Top=\"3.87\" Width=" +
        "\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand" +
        " Name=\"GroupHeader2\" Top=\"445.2\" Width=\"703.08\" Height=\"42\" Fill.Color=\"0, 96, 0\" Guides=\"3" +
        ".329987,35.32999,22.22998,30.54999\" Condition=\"[QuoteHeader";
      Serialized += ".QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"633.15\" Top=\"3.33\" Widt" +
        "h=\"75.6\" Height=\"32\" Text=\"Extended Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold" +
        "\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"3.33\" Width" +
        "=\"75\" Height=\"32\" CanGrow=\"true\" Text=\"Unit Price\" HorzAlign=\"Center\" Font=\"Arial, 10pt, sty" +
        "le=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"485\" Top=\"3.3" +
        "3\" Width=\"69\" Height=\"18.9\" Text=\"Quantity\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold" +
        "\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=\"100.55\" Top=\"3.33\"" +
        " Width=\"170\" Height=\"18.9\" Text=\"Description\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color" +
        "=\"White\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"18.47\" Top=\"3.33\" Width=\"45.36\" Heig" +
        "ht=\"27.22\" CanGrow=\"true\" Text=\"Size/Unit\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"Whi" +
        "te\"/>\r\n        <DataBand Name=\"Data1\" Top=\"507.2\" W";
      Serialized += "idth=\"703.08\" Height=\"27.44\" Fill.Color=\"White\" Guides=\"5,20,23.90002,0\" DataSourc" +
        "e=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"623\" Top=\"5\" Width=\"78\" Height=" +
        "\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale" +
        "=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObje" +
        "ct Name=\"Field28\" Left=\"542.81\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[Qu" +
        "oteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" H" +
        "orzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"473.63\" Top" +
        "=\"5\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\"" +
        " HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"94.28\" To" +
        "p=\"5\" Width=\"376.7\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Description]\" Font=\"Ar" +
        "ial, 10pt\"/>\r\n          <TextObject Name=";
      Serialized += "\"Field1\" Left=\"4\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quote" +
        "Header.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" B" +
        "order.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\"/>\r\n          <Sort>\r\n            <S" +
        "ort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <G" +
        "roupFooterBand Name=\"GroupFooter2\" Top=\"554.64\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\"" +
        " CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,86.33997,100.34,62.16998,76.16998,77.16998,101.3" +
        "4,111,1,38,52,53\">\r\n          <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height" +
        "=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Border.ShadowColor=\"0, 96, 0\" Border.Color=\"" +
        "0, 96, 0\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\"/>\r\n          <TextObject Name=\"Tot" +
        "al1\" Left=\"497\" Top=\"86.34\" Width=\"101\" Height=\"14\" Fill.Color=\"White\" Text=\"Total:\" Font=" +
        "\"Arial, 10pt, style=Bold, Italic\"/";
      Serialized += ">\r\n          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"62.17\" Width=\"106\" Height=\"1" +
        "4\" Fill.Color=\"White\" Text=\"Tax:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name" +
        "=\"Field44\" Left=\"590\" Top=\"62.17\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=" +
        "\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Hor" +
        "zAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"" +
        "591\" Top=\"86.34\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format" +
        "=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 1" +
        "0pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439" +
        "\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Tex" +
        "t=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=" +
        "\"1\" Width=\"717\" Border.ShadowColor=\"64, 128, ";
      Serialized += "128\" Border.Color=\"64, 128, 128\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"497" +
        "\" Top=\"38\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"Subtotal:\" Font=\"Arial, 10pt, st" +
        "yle=Bold\"/>\r\n          <TextObject Name=\"SumofExtendedTaxableExempt1\" Left=\"591\" Top=\"38\" Wi" +
        "dth=\"110\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxableplusExempt]\" Format=\"Curren" +
        "cy\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, styl" +
        "e=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=" +
        "\"GroupFooter1\" Top=\"694.64\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>" +
        "\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"779.64\" Width=\"7" +
        "03.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter" +
        "1\" Top=\"860.64\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,32.90002\">\r\n      <" +
        "TextObject Name=\"Field37\" Left=\"649\" Top=\"14\"";
      Serialized += " Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n " +
        "   </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(Serialized);
      this.InternalInit();
    }
    
    /// <summary>
    /// Layout loading happens only here, so a report object is fully defined as soon as it is
    /// constructed.
    /// </summary>
    public Quote_ProjectPictureGreenNoSKU()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// Trims each part and then the joined result, so a blank part leaves no stray space: ("x ", "
    /// y") gives "x y" and ("x", "") gives "x".
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + (" " + lastName.Trim())).Trim();
    }
    
    /// <summary>
    /// A blank or whitespace second line returns the first line untouched, without trimming;
    /// otherwise the lines are joined with a comma and space, so ("A", "B") gives "A, B".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2)) {
        return address1;
      }
      return address1 + (", " + address2);
    }
    
    /// <summary>
    /// A blank city yields an empty string whatever state and zip hold. Otherwise the three trimmed
    /// parts form "city, state zip", e.g. (" C ", "S", "Z ") gives "C, S Z"; state and zip are
    /// trimmed, so they must be non-null whenever city is present.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city)) {
        return "";
      }
      return city.Trim() + (", " + (state.Trim() + (" " + zip.Trim())));
    }
    
    /// <summary>
    /// Chooses one of three forms for the customer line. When the flag is set or the company is
    /// blank, only the person's name is returned. A company with a blank last name returns the
    /// company alone. Otherwise both are joined, so company "Co" with names "x" and "y" gives "Co/
    /// x y".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || string.IsNullOrWhiteSpace(company)) {
        return FullName(firtName, lastName);
      }
      if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) {
        return company.Trim();
      }
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }
    
    /// <summary>
    /// A set tax flag short-circuits to 0; otherwise the charge is multiplied by the quantity, e.g.
    /// 12.50 charge and 3 units give 37.50.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
      if (deliveryTax) {
        return 0;
      }
      return deliveryCharge * System.Convert.ToDecimal(deliveryQuantity);
    }
    
    /// <summary>
    /// A zero quantity returns 0 instead of dividing; otherwise the extended price is spread over
    /// the units, so 150 over a quantity of 4 gives 37.5.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if ((quantity != 0)) {
        return extendedPrice / System.Convert.ToDecimal(quantity);
      }
      return 0;
    }
    
    /// <summary>
    /// The rate is a percentage, hence the 0.01 factor: 200 taxable at rate 8.25 gives 200 × 8.25 ×
    /// 0.01 = 16.50. An exempt customer gets 0 whatever the rate.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt) {
        return 0;
      }
      return extendedTaxable * System.Convert.ToDecimal(taxRate) * 0.01M;
    }
    
    /// <summary>
    /// Tax arrives as a double and is converted to decimal before the three amounts are added.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + System.Convert.ToDecimal(tax);
    }
    
    /// <summary>
    /// A blank PO number gives an empty string, so no label prints; otherwise the label and number
    /// are separated by a fixed run of spaces.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber)) {
        return "";
      }
      return translationPO + "                   " + poNumber;
    }
    
    /// <summary>
    /// Same pattern as POCalc for the version line: blank input gives an empty string, otherwise
    /// label, fixed spaces, value.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version)) {
        return "";
      }
      return translationVersion + "                 " + version;
    }
    
    /// <summary>
    /// Every charge lands in exactly one of the two sums according to its flag. The result
    /// therefore adds up to (net price + delivery + guarantee + install + labor) × quantity
    /// whatever the flags say. Example: net 10, delivery 2, guarantee 1, install 3, and labor type
    /// 1 with 1.5 hours at 20 gives labor 30. The per-unit sum is 46, and a quantity of 2 returns
    /// 92.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extended = (taxStatusMaterial ? netPrice : 0M);
      extended += (deliveryTaxStatus ? deliveryCharge : 0M);
      extended += (guaranteeTaxStatus ? guaranteeCharge : 0M);
      extended += (installTaxStatus ? installCharge : 0M);
      // Labor type 0 uses the flat labor charge; any other value ignores that charge and prices
      // labor as hours × hourly rate.
      if ((laborType == 0)) {
        extended += (laborTaxStatus ? laborCharge : 0M);
      }
      else {
        // Hours arrive as float; Convert.ToDecimal on a float keeps about seven significant
        // digits, so a value like 1.5 converts exactly.
        extended += (laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0M);
      }
      // Quantity is applied after the charges are summed, so every charge on the line is treated
      // as a per-unit amount.
      decimal taxableCost = extended * System.Convert.ToDecimal(quantity);
      // Mirrors the taxable pass with each flag negated, collecting the charges the first pass
      // skipped.
      decimal extendedExempt = (!taxStatusMaterial ? netPrice : 0M);
      extendedExempt += (!deliveryTaxStatus ? deliveryCharge : 0M);
      extendedExempt += (!guaranteeTaxStatus ? guaranteeCharge : 0M);
      extendedExempt += (!installTaxStatus ? installCharge : 0M);
      if ((laborType == 0)) {
        extendedExempt += (!laborTaxStatus ? laborCharge : 0M);
      }
      else {
        extendedExempt += (!laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0M);
      }
      decimal theExemptCost = extendedExempt * System.Convert.ToDecimal(quantity);
      // Taxable and exempt parts are kept apart up to this point only to be added here; the sum is
      // the full extended price.
      return taxableCost + theExemptCost;
    }
    
    /// <summary>
    /// Returns only the taxable half of ExtendedPriceCalc. With only the material flag set, net 10,
    /// delivery 2 and quantity 2, the result is 20: delivery is left for the exempt side.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extended = (taxStatusMaterial ? netPrice : 0M);
      extended += (deliveryTaxStatus ? deliveryCharge : 0M);
      extended += (guaranteeTaxStatus ? guaranteeCharge : 0M);
      extended += (installTaxStatus ? installCharge : 0M);
      // Same labor rule as in ExtendedPriceCalc: type 0 takes the flat charge, any other type
      // takes hours × hourly rate.
      if ((laborType == 0)) {
        extended += (laborTaxStatus ? laborCharge : 0M);
      }
      else {
        extended += (laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0M);
      }
      return extended * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Complement of ExtendedTaxablePriceCalc: each charge whose flag is false is summed instead.
    /// For the same inputs, the two results add up to ExtendedPriceCalc's value, e.g. 20 taxable
    /// plus 4 exempt for the example above.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extended = (!taxStatusMaterial ? netPrice : 0M);
      extended += (!deliveryTaxStatus ? deliveryCharge : 0M);
      extended += (!guaranteeTaxStatus ? guaranteeCharge : 0M);
      extended += (!installTaxStatus ? installCharge : 0M);
      // Labor is split by the same type rule as the taxable pass, so a line's labor is counted on
      // exactly one side.
      if ((laborType == 0)) {
        extended += (!laborTaxStatus ? laborCharge : 0M);
      }
      else {
        extended += (!laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0M);
      }
      return extended * System.Convert.ToDecimal(quantity);
    }
  }
}
