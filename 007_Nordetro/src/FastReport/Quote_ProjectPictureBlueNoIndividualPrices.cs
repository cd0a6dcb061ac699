/*
 * Builds a quote printout with FastReport: the constructor loads an embedded XML layout, and the
 * report engine fills it from an ODBC query that joins one quote's header, detail lines, customer
 * and company rows. Each detail row prints SKU, size, description and quantity only. The money
 * figures appear once, in the group footer: subtotal, tax sum and total. The layout's calculated
 * columns and totals are strings that the engine passes to CalcExpression, which matches each one
 * exactly and computes it with the static pricing helpers at the end of the class. The many small
 * private wrappers let layout expressions call Math, Convert and StdFunctions routines without
 * qualification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Functions;

namespace FastReport
{
  /// <summary>
  /// Report subclass whose layout lives as XML text in InitializeComponent. The public fields carry
  /// the same names as the objects declared in that layout.
  /// </summary>
  public class Quote_ProjectPictureBlueNoIndividualPrices : FastReport.Report
  {
    /// <summary>
    /// CalcExpression and IsNull read column values and totals through this field.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public ShapeObject Box1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    /// <summary>
    /// Iterates QuoteHeader rows sorted by RowNumber, one per detail line. It is the evaluator of
    /// the SumTax, SumExtendedTaxable and SumExtendedExempt totals, so those sums accumulate once
    /// per printed row.
    /// </summary>
    public DataBand Data1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject ExtendedPrice1;
    public TextObject Field1;
    public TextObject Field10;
    public TextObject Field11;
    public TextObject Field13;
    public TextObject Field15;
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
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
    /// <summary>
    /// Prints the SumTax total as currency with two decimals.
    /// </summary>
    public TextObject Field44;
    /// <summary>
    /// Prints the calculated Total column, which is TotalUsingOverride plus SumTax.
    /// </summary>
    public TextObject Field45;
    public TextObject Field5;
    /// <summary>
    /// Declared with Visible="false" in the layout, so it takes no space on the page.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    /// <summary>
    /// Groups on CustomerID and holds the customer block, the quote number and dates, and the
    /// project thumbnail.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    /// <summary>
    /// Nested group on QuoteID. Its header row prints the column captions taken from the
    /// Translation table.
    /// </summary>
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line3;
    public LineObject Line4;
    public LineObject Line5;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    /// <summary>
    /// Bound to QuoteHeader.ProjectThumbnail, a byte-array column.
    /// </summary>
    public PictureObject Picture1;
    /// <summary>
    /// Bound to QuoteHeader.CompanyLogo in the title band.
    /// </summary>
    public PictureObject Picture2;
    public TextObject ProposalNumber1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Subtotal1;
    /// <summary>
    /// Shows the TotalUsingOverride column, so an override total replaces the summed line amounts
    /// here as well as in the grand total.
    /// </summary>
    public TextObject SumofExtendedTaxableExempt1;
    public TextObject Tax1;
    public TextObject Total1;
    
    
    #pragma warning disable 1591

    /// <summary>
    /// Called with the exact expression text stored in the layout. Each branch compares the whole
    /// string, so a calculated column's Expression attribute and its branch here must change
    /// together, or the column evaluates to null. Each cast unboxes the column value and so needs
    /// the column to hold exactly that CLR type.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
    if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])" ) return FullAddress(((string)(Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
    if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])" ) return FullCityStateZip(((string)(Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(Report.GetColumnValue("QuoteHeader.CompanyZip"))));
    if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])" ) return CompanyAndContact(((bool)(Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(Report.GetColumnValue("QuoteHeader.Company"))));
    if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])" ) return FullAddress(((string)(Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(Report.GetColumnValue("QuoteHeader.Address2"))));
    if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])" ) return FullCityStateZip(((string)(Report.GetColumnValue("QuoteHeader.City"))), ((string)(Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
    // ExtendedTaxable column: the taxable share of one line times its quantity.
    if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])" ) return ExtendedTaxablePriceCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
    // ExtendedExempt column: the non-taxable share of one line times its quantity.
    if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])" ) return ExtendedNonTaxablePriceCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
    if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])" ) return ExtendedPriceCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))));
    // LoadedUnitPrice divides the already computed ExtendedPrice column back by quantity.
    if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])" ) return UnitPrice(((double)(Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
    // The Tax column, summed per row into SumTax.
    if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])" ) return TaxCalc(((bool)(Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(Report.GetColumnValue("QuoteHeader.TaxRate"))));
    if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]" ) return ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((decimal)(Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
    // The Total column adds the per-row TotalUsingOverride to the running SumTax. It is shown in
    // the group footer, after all rows have added to the sum.
    if (expression == "[QuoteHeader.TotalUsingOverride]+[SumTax]" ) return ((decimal)(Report.GetColumnValue("QuoteHeader.TotalUsingOverride"))) + Report.GetTotalValue("SumTax");
    // Passes the running SumExtendedTaxable and SumExtendedExempt totals. In the group footer
    // these hold the sums over every detail line of the quote.
    if (expression == "TotalUsingOverride([QuoteHeader.QuoteTotal],[SumExtendedTaxable],[SumExtendedExempt])" ) return TotalUsingOverride(((double)(Report.GetColumnValue("QuoteHeader.QuoteTotal"))), ((decimal)Report.GetTotalValue("SumExtendedTaxable")), ((decimal)Report.GetTotalValue("SumExtendedExempt")));
    // The ParamQuoteID parameter's expression. The QuoteID command parameter reads [ParamQuoteID],
    // so this literal 1 is the quote the query filters on unless the parameter gets another value.
    if (expression == "1" ) return 1;
      // Any expression text not matched above yields null.
      return null;
    }

    /// <summary>
    /// These overloads forward to Math or StdFunctions unchanged, so layout expressions can write
    /// Abs(x) instead of a qualified call.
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

    private double Log(double d)
    {
      return Math.Log(d);
    }

    private int Maximum(int val1, int val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }

    private long Maximum(long val1, long val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }

    private float Maximum(float val1, float val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }

    private double Maximum(double val1, double val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }

    private decimal Maximum(decimal val1, decimal val2)
    {
      return StdFunctions.Maximum(val1, val2);
    }

    private int Minimum(int val1, int val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }

    private long Minimum(long val1, long val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }

    private float Minimum(float val1, float val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }

    private double Minimum(double val1, double val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }

    private decimal Minimum(decimal val1, decimal val2)
    {
      return StdFunctions.Minimum(val1, val2);
    }

    /// <summary>
    /// Math.Round without a MidpointRounding argument rounds halves to even, so 2.5 gives 2 and 3.5
    /// gives 4.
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

    /// <summary>
    /// The same round-half-to-even rule applies: 1.125m with 2 decimals gives 1.12.
    /// </summary>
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
      return StdFunctions.Asc(c);
    }

    private char Chr(int i)
    {
      return StdFunctions.Chr(i);
    }

    private string Insert(string s, int startIndex, string value)
    {
      return StdFunctions.Insert(s, startIndex, value);
    }

    private int Length(string s)
    {
      return StdFunctions.Length(s);
    }

    private string LowerCase(string s)
    {
      return StdFunctions.LowerCase(s);
    }

    private string PadLeft(string s, int totalWidth)
    {
      return StdFunctions.PadLeft(s, totalWidth);
    }

    private string PadLeft(string s, int totalWidth, char paddingChar)
    {
      return StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }

    private string PadRight(string s, int totalWidth)
    {
      return StdFunctions.PadRight(s, totalWidth);
    }

    private string PadRight(string s, int totalWidth, char paddingChar)
    {
      return StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    private string Remove(string s, int startIndex)
    {
      return StdFunctions.Remove(s, startIndex);
    }

    private string Remove(string s, int startIndex, int count)
    {
      return StdFunctions.Remove(s, startIndex, count);
    }

    private string Replace(string s, string oldValue, string newValue)
    {
      return StdFunctions.Replace(s, oldValue, newValue);
    }

    private string Substring(string s, int startIndex)
    {
      return StdFunctions.Substring(s, startIndex);
    }

    private string Substring(string s, int startIndex, int length)
    {
      return StdFunctions.Substring(s, startIndex, length);
    }

    private string TitleCase(string s)
    {
      return StdFunctions.TitleCase(s);
    }

    private string Trim(string s)
    {
      return StdFunctions.Trim(s);
    }

    private string UpperCase(string s)
    {
      return StdFunctions.UpperCase(s);
    }

    private DateTime AddDays(DateTime date, double value)
    {
      return StdFunctions.AddDays(date, value);
    }

    private DateTime AddHours(DateTime date, double value)
    {
      return StdFunctions.AddHours(date, value);
    }

    private DateTime AddMinutes(DateTime date, double value)
    {
      return StdFunctions.AddMinutes(date, value);
    }

    private DateTime AddMonths(DateTime date, int value)
    {
      return StdFunctions.AddMonths(date, value);
    }

    private DateTime AddSeconds(DateTime date, double value)
    {
      return StdFunctions.AddSeconds(date, value);
    }

    private DateTime AddYears(DateTime date, int value)
    {
      return StdFunctions.AddYears(date, value);
    }

    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      return StdFunctions.DateDiff(date1, date2);
    }

    private DateTime DateSerial(int year, int month, int day)
    {
      return StdFunctions.DateSerial(year, month, day);
    }

    private int Day(DateTime date)
    {
      return StdFunctions.Day(date);
    }

    private string DayOfWeek(DateTime date)
    {
      return StdFunctions.DayOfWeek(date);
    }

    private int DayOfYear(DateTime date)
    {
      return StdFunctions.DayOfYear(date);
    }

    private int DaysInMonth(int year, int month)
    {
      return StdFunctions.DaysInMonth(year, month);
    }

    private int Hour(DateTime date)
    {
      return StdFunctions.Hour(date);
    }

    private int Minute(DateTime date)
    {
      return StdFunctions.Minute(date);
    }

    private int Month(DateTime date)
    {
      return StdFunctions.Month(date);
    }

    private string MonthName(int month)
    {
      return StdFunctions.MonthName(month);
    }

    private int Second(DateTime date)
    {
      return StdFunctions.Second(date);
    }

    private int WeekOfYear(DateTime date)
    {
      return StdFunctions.WeekOfYear(date);
    }

    private int Year(DateTime date)
    {
      return StdFunctions.Year(date);
    }

    /// <summary>
    /// Forwards the params array as a whole, so the layout's format string sees every argument in
    /// order.
    /// </summary>
    private string Format(string format, params object[] args)
    {
      return StdFunctions.Format(format, args);
    }

    private string FormatCurrency(object value)
    {
      return StdFunctions.FormatCurrency(value);
    }

    private string FormatCurrency(object value, int decimalDigits)
    {
      return StdFunctions.FormatCurrency(value, decimalDigits);
    }

    private string FormatDateTime(DateTime value)
    {
      return StdFunctions.FormatDateTime(value);
    }

    private string FormatDateTime(DateTime value, string format)
    {
      return StdFunctions.FormatDateTime(value, format);
    }

    private string FormatNumber(object value)
    {
      return StdFunctions.FormatNumber(value);
    }

    private string FormatNumber(object value, int decimalDigits)
    {
      return StdFunctions.FormatNumber(value, decimalDigits);
    }

    private string FormatPercent(object value)
    {
      return StdFunctions.FormatPercent(value);
    }

    private string FormatPercent(object value, int decimalDigits)
    {
      return StdFunctions.FormatPercent(value, decimalDigits);
    }

    /// <summary>
    /// The To* wrappers use Convert, so a null argument gives the type's default rather than an
    /// exception. A string must parse, or the call throws FormatException.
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
      return StdFunctions.ToRoman(value);
    }

    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }

    private string ToString(object value)
    {
      return Convert.ToString(value);
    }

    private string ToWords(object value)
    {
      return StdFunctions.ToWords(value);
    }

    private string ToWords(object value, string currencyName)
    {
      return StdFunctions.ToWords(value, currencyName);
    }

    private string ToWords(object value, string one, string many)
    {
      return StdFunctions.ToWords(value, one, many);
    }

    private string ToWordsIn(object value)
    {
      return StdFunctions.ToWordsIn(value);
    }

    private string ToWordsIn(object value, string currencyName)
    {
      return StdFunctions.ToWordsIn(value, currencyName);
    }

    private string ToWordsIn(object value, string one, string many)
    {
      return StdFunctions.ToWordsIn(value, one, many);
    }

    private string ToWordsDe(object value)
    {
      return StdFunctions.ToWordsDe(value);
    }

    private string ToWordsDe(object value, string currencyName)
    {
      return StdFunctions.ToWordsDe(value, currencyName);
    }

    private string ToWordsDe(object value, string one, string many)
    {
      return StdFunctions.ToWordsDe(value, one, many);
    }

    private string ToWordsEnGb(object value)
    {
      return StdFunctions.ToWordsEnGb(value);
    }

    private string ToWordsEnGb(object value, string currencyName)
    {
      return StdFunctions.ToWordsEnGb(value, currencyName);
    }

    private string ToWordsEnGb(object value, string one, string many)
    {
      return StdFunctions.ToWordsEnGb(value, one, many);
    }

    private string ToWordsEs(object value)
    {
      return StdFunctions.ToWordsEs(value);
    }

    private string ToWordsEs(object value, string currencyName)
    {
      return StdFunctions.ToWordsEs(value, currencyName);
    }

    private string ToWordsEs(object value, string one, string many)
    {
      return StdFunctions.ToWordsEs(value, one, many);
    }

    private string ToWordsFr(object value)
    {
      return StdFunctions.ToWordsFr(value);
    }

    private string ToWordsFr(object value, string currencyName)
    {
      return StdFunctions.ToWordsFr(value, currencyName);
    }

    private string ToWordsFr(object value, string one, string many)
    {
      return StdFunctions.ToWordsFr(value, one, many);
    }

    private string ToWordsNl(object value)
    {
      return StdFunctions.ToWordsNl(value);
    }

    private string ToWordsNl(object value, string currencyName)
    {
      return StdFunctions.ToWordsNl(value, currencyName);
    }

    private string ToWordsNl(object value, string one, string many)
    {
      return StdFunctions.ToWordsNl(value, one, many);
    }

    private string ToWordsRu(object value)
    {
      return StdFunctions.ToWordsRu(value);
    }

    private string ToWordsRu(object value, string currencyName)
    {
      return StdFunctions.ToWordsRu(value, currencyName);
    }

    private string ToWordsRu(object value, bool male, string one, string two, string many)
    {
      return StdFunctions.ToWordsRu(value, male, one, two, many);
    }

    private string ToWordsUkr(object value)
    {
      return StdFunctions.ToWordsUkr(value);
    }

    private string ToWordsUkr(object value, string currencyName)
    {
      return StdFunctions.ToWordsUkr(value, currencyName);
    }

    private string ToWordsUkr(object value, bool male, string one, string two, string many)
    {
      return StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    private string ToWordsSp(object value, string currencyName)
    {
      return StdFunctions.ToWordsSp(value, currencyName);
    }

    private string ToWordsSp(object value)
    {
      return StdFunctions.ToWordsSp(value);
    }

    private string ToWordsSp(object value, string one, string many)
    {
      return StdFunctions.ToWordsSp(value, one, many);
    }

    private string ToWordsPersian(object value, string currencyName)
    {
      return StdFunctions.ToWordsPersian(value, currencyName);
    }

    private string ToWordsPersian(object value)
    {
      return StdFunctions.ToWordsPersian(value);
    }

    private string ToWordsPersian(object value, string one, string many)
    {
      return StdFunctions.ToWordsPersian(value, one, many);
    }

    private string ToLetters(object value)
    {
      return StdFunctions.ToLetters(value);
    }

    private string ToLetters(object value, bool isUpper)
    {
      return StdFunctions.ToLetters(value, isUpper);
    }

    private string ToLettersRu(object value)
    {
      return StdFunctions.ToLettersRu(value);
    }

    private string ToLettersRu(object value, bool isUpper)
    {
      return StdFunctions.ToLettersRu(value, isUpper);
    }

    private string ToWordsPl(object value, string currencyName)
    {
      return StdFunctions.ToWordsPl(value, currencyName);
    }

    private string ToWordsPl(object value)
    {
      return StdFunctions.ToWordsPl(value);
    }

    private string ToWordsPl(object value, string one, string many)
    {
      return StdFunctions.ToWordsPl(value, one, many);
    }

    /// <summary>
    /// The index is a double. StdFunctions picks among the trailing arguments by it.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Both parts are evaluated as arguments before the call, so any side effects in either branch
    /// always run.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions)
    {
      return StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// Passes this report so StdFunctions can resolve the named column or parameter against its
    /// data.
    /// </summary>
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(Report, name);
    }

    /// <summary>
    /// Assembles the layout XML from concatenated string pieces and loads it with LoadFromString,
    /// then runs InternalInit. The XML declares the ODBC connection and the QuoteHeader query,
    /// filtered by one ? parameter fed from ParamQuoteID. It also declares the Translation table of
    /// caption strings, the calculated columns, the three totals, and the bands with their objects.
    /// The piece boundaries fall at arbitrary points, even inside names, so edit the text only as a
    /// whole.
    /// </summary>
    private void InitializeComponent()
    {
      string source = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/25/2025 14:43:03\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn24aFnqr5VsdfE6RiDYXtBP\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.Custom";
      source = source + "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.QuoteTotal&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxS";
      source = source + "tatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Addre";
      source = source + "ss2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType";
      source = source + "=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Co";
      source = source + "lumn Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHe";
      source = source + "ader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHe";
      source = source + "ader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.TotalUsingOverride]+[SumTax]\"/>\r\n        <Column Name=\"QuoteTotal\" DataType=\"System.Double\"/>\r\n        <Column Name=\"TotalUsingOverride\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalUsingOverride([QuoteHeader.QuoteTotal],[SumExtendedTaxable],[SumExtendedExempt])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Nu";
      source = source + "mber], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last";
      source = source + " Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.Stri";
      source = source + "ng\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name";
      source = source + "=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"fals";
      source = source + "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   ";
      source = source + "     <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     ";
      source = source + "   <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column ";
      source = source + "Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"P";
      source = source + "rice List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comp";
      source = source + "any\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n    <Total Name=";
      source = source + "\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,4,100,608.96,684.56,184.55,354.55,97.1,172.55,590.81,668.81,184.46,589.51,116,97.15,166.15,0,703.08,481,721,497,598,603,590,701,591,700,443,2,705.08,595,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Compan";
      source = source + "yName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104\"";
      source = source + " Width=\"718\" Border.Color=\"64, 128, 128\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"9.2\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"123.85\" Width=\"703.08\" Height=\"248\" Fill.Color=\"White\" Guides=\"153,167,172,186,192,206,209,223,18,33,103,118,65,80.00002,84.00002,99.00002,46,61,190.9,210.9,171.9,210,228.9,133,3.869995,243.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Na";
      source = source + "me=\"ExpirationDate1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"15\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Fon";
      source = source + "t=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"171.67\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border";
      source = source + ".Color=\"64, 128, 128\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"400.12\" Top=\"3.87\" Width=\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"375.17\" Width=\"703.08\" Height=\"42\" Fill.Color=\"64, 128, 128\" Guides=\"4,19,36,18\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"4\" Width=\"96\" Height=\"15\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"618.41\" Top=\"4\" Width=\"75.6\" Height=\"32\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Quantity]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=\"184.55\" Top=\"4\" Width=\"170\" Height=\"14\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bol";
      source = source + "d\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"97.1\" Top=\"4\" Width=\"75.45\" Height=\"32\" Fill.Color=\"64, 128, 128\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <DataBand Name=\"Data1\" Top=\"420.5\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,35.23999,19,0\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"623\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"184.46\" Top=\"5\" Width=\"405.05\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text";
      source = source + "=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"97.15\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.Color=\"64, 128, 128\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"447.72\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"25,115,85,99,63,77,62,86,101,111,1,34,48,49\">\r\n          <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Border.ShadowColor=\"0, 64, 0\" Border.Color=\"0, 64, 0\" Fill.Color=\"White\"/>\r\n          <TextObject Name=\"Total1\" Left=\"497\" Top=\"85\" Width=\"101\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"63\" Width=\"106\" Hei";
      source = source + "ght=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"590\" Top=\"62\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1\" Width=\"703.08\" Border.Color=\"64, 128, 128\"/>\r\n         ";
      source = source + " <TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"34\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SumofExtendedTaxableExempt1\" Left=\"591\" Top=\"34\" Width=\"110\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.TotalUsingOverride]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"571.05\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"639.37\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"703.7\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,32.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"18.9\" Fill.";
      source = source + "Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
			this.LoadFromString(source);
			this.InternalInit();
    }

    /// <summary>
    /// Loads the full layout on construction, so an instance is ready to prepare without further
    /// setup.
    /// </summary>
    public Quote_ProjectPictureBlueNoIndividualPrices()
    {
      InitializeComponent();
    }
        #region Public Methods
        /// <summary>
        /// Trims each part, joins them with one space, then trims again. With an empty first name,
        /// the joining space is removed and only the last name remains.
        /// </summary>
        public static string FullName(string firstName, string lastName)
        {
          return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }
        /// <summary>
        /// A blank second line returns address1 as given, untrimmed. Otherwise the result is
        /// "address1, address2".
        /// </summary>
        public static string FullAddress(string address1, string address2)
        {
          if (string.IsNullOrWhiteSpace(address2)) return address1;
          return address1 + ", " + address2;
        }
        /// <summary>
        /// A blank city empties the whole line even when state and zip are present. ("Springfield",
        /// "IL", "62701") gives "Springfield, IL 62701".
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip)
        {
          if (string.IsNullOrWhiteSpace(city)) return "";
          return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }
        /// <summary>
        /// When customerType is true or the company is blank, the contact's full name is returned.
        /// When the company is set but the last name is blank, only the trimmed company is
        /// returned. Otherwise the result is company, "/ ", then the full name.
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
          if (customerType || string.IsNullOrWhiteSpace(company)) return FullName(firtName, lastName);
          if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) return company.Trim();
          return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
        }
        /// <summary>
        /// A taxed delivery returns 0. Otherwise it returns charge times quantity, so a charge of 5
        /// and a quantity of 2 give 10.
        /// </summary>
        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
        {
          if (deliveryTax) return 0;
          return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
        }
    
        /// <summary>
        /// A zero quantity returns 0 instead of dividing. For example, an extended price of 129
        /// with quantity 3 gives 43.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
          if (quantity == 0) return 0;
          return extendedPrice / Convert.ToDecimal(quantity);
        }

        /// <summary>
        /// taxRate is a percentage, hence the 0.01 factor. A taxable amount of 200 at rate 8.25
        /// gives 200 × 8.25 × 0.01 = 16.50. Exempt customers get 0 whatever the amount.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
          if (taxExempt) return 0;
          return extendedTaxable * Convert.ToDecimal(taxRate) * (new decimal(0.01));
        }
        /// <summary>
        /// Adds both line amounts and the tax after converting the double tax to decimal.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }
        /// <summary>
        /// A stored quote total above zero wins outright. So 500 with sums 150 and 50 gives 500,
        /// while 0 or a negative value falls back to 150 + 50 = 200.
        /// </summary>
        public static decimal TotalUsingOverride(double quoteTotal, decimal extendedTaxable, decimal extendedExempt)
        {
            if (Convert.ToDecimal(quoteTotal) > 0) return Convert.ToDecimal(quoteTotal);
            return extendedTaxable + extendedExempt;
        }

        /// <summary>
        /// A blank PO number gives an empty string, so no caption prints. Otherwise the caption and
        /// the number are separated by a fixed run of spaces.
        /// </summary>
        public static string POCalc(string poNumber, string translationPO)
        {
          if (string.IsNullOrWhiteSpace(poNumber)) return "";
          return (translationPO + "                   " + poNumber);
        }
        /// <summary>
        /// Same rule as POCalc, for a version value with its own caption and spacing.
        /// </summary>
        public static string VersionCalc(string version, string translationVersion)
        {
          if (string.IsNullOrWhiteSpace(version)) return "";
          return (translationVersion + "                 " + version);
        }
    /// <summary>
    /// Each charge lands in exactly one of two buckets by its tax flag, and both buckets are
    /// multiplied by quantity. The result is the same as the sum of ExtendedTaxablePriceCalc and
    /// ExtendedNonTaxablePriceCalc for the same inputs. Example: net 10 and delivery 2 taxed,
    /// guarantee 1 untaxed, install 0, untaxed hourly labor at 1.5 h × 20 = 30, quantity 3. This
    /// gives taxable 12 and exempt 31, so 36 + 93 = 129.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
      var taxable = taxStatusMaterial ? netPrice : 0;
      taxable += deliveryTaxStatus ? deliveryCharge : 0;
      taxable += guaranteeTaxStatus ? guaranteeCharge : 0;
      taxable += installTaxStatus ? installCharge : 0;
      // LaborType 0 means the flat laborCharge is used. Any other value ignores laborCharge and
      // uses hours times hourlyRate.
      if (laborType == 0)
      {
        taxable += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        taxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      // Uses the negated flags, so every charge adds to one bucket or the other and none is
      // counted twice.
      var exempt = !taxStatusMaterial ? netPrice : 0;
      exempt += !deliveryTaxStatus ? deliveryCharge : 0;
      exempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
      exempt += !installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        exempt += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        exempt += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      // A zero quantity gives 0, and a negative quantity gives a negative amount, since nothing
      // here clamps it.
      return (taxable * Convert.ToDecimal(quantity)) + (exempt * Convert.ToDecimal(quantity));
    }
    /// <summary>
    /// The taxable half of ExtendedPriceCalc: only charges whose flag is true, times quantity. This
    /// feeds the ExtendedTaxable column, then SumExtendedTaxable and TaxCalc.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
      var taxable = taxStatusMaterial ? netPrice : 0;
      taxable += deliveryTaxStatus ? deliveryCharge : 0;
      taxable += guaranteeTaxStatus ? guaranteeCharge : 0;
      taxable += installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        taxable += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        // Hours arrive as float and are converted to decimal before multiplying by the decimal
        // rate.
        taxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      return (taxable * Convert.ToDecimal(quantity));
    }
    /// <summary>
    /// The exempt half of ExtendedPriceCalc: only charges whose flag is false, times quantity. This
    /// feeds ExtendedExempt and the SumExtendedExempt total.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
      var exempt = !taxStatusMaterial ? netPrice : 0;
      exempt += !deliveryTaxStatus ? deliveryCharge : 0;
      exempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
      exempt += !installTaxStatus ? installCharge : 0;
      // The labor branch mirrors the taxable version, so both halves always choose the same labor
      // amount for a given laborType.
      if (laborType == 0)
      {
        exempt += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        exempt += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
      }
      // Quantity is converted from double to decimal before multiplying, so the whole line amount
      // stays in decimal arithmetic.
      return (exempt * Convert.ToDecimal(quantity));
    }
        #endregion
    
    #pragma warning restore 1591
  }
}
