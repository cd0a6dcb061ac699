/*
 * Builds a quote-acceptance report on the FastReport engine. The constructor loads an embedded
 * layout that reads quote header, line detail, customer and company rows for one quote ID over
 * ODBC, plus a table of translated captions. While rendering, the engine passes each
 * calculated-column or parameter expression string to CalcExpression. That method matches the
 * string exactly and calls the static helpers in the custom-code region, using typed column values
 * read through the Report field. The helpers build address and contact text and split each line's
 * charges into taxable and exempt amounts, from which unit price, tax and total follow. The layout
 * groups lines by customer and then by quote, sorts them by row number, sums four totals into a
 * footer, and ends with acceptance captions, blank signature lines and the quote note.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Linq;
using FastReport;
using FastReport.Utils;
using System.Drawing.Drawing2D;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Functions;
using System.Collections.Generic;

namespace FastReport
{
  public class Quote_QuoteAcceptancewithSignatureNordetroFont : Report
  {
    /// <summary>
    /// CalcExpression and IsNull read column values through this field, so it must refer to the
    /// running report before any expression is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each component field below is named after an object in the embedded layout, such as a text
    /// box, band, line or picture, and is matched to that object by name.
    /// </summary>
    public TextObject AcceptedBy1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    public DataBand Data1;
    public TextObject Date1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject ExtendedPrice1;
    public TextObject Field1;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field28;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field30;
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
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line2;
    public LineObject Line3;
    public LineObject Line4;
    public LineObject Line5;
    public LineObject Line6;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public TextObject PrintName1;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject Tax1;
    public TextObject Taxable1;
    public TextObject TaxExempt1;
    public TextObject Terms1;
    public TextObject Total1;
    public TextObject UnitPrice1;

    #region Expression
    //*** CLASS MEMBERS AND EXPRESSIONS WILL BE LOST DURING SERIALIZATION! USE Script Editor TO HOLD YOUR CODE SAFE! ***
    protected override object CalcExpression(string expression, Variant Value)
    {
      // Dispatch works by exact string comparison with the Expression attributes in the layout
      // XML. Any change to an expression there, even in spacing or bracket case, must be made here
      // too, or the call falls through to the null return. Each argument is cast to the DataType
      // declared for its column, so changing a column type in the layout means changing the cast
      // here as well.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((System.String)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (System.String)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
        return FullCityStateZip((System.String)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (System.String)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (System.String)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      // CustomerType is cast to Boolean because the layout declares it as a checkbox column;
      // CompanyAndContact treats true as "show the person's name only".
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        return CompanyAndContact((System.Boolean)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (System.String)this.Report.GetColumnValue("QuoteHeader.FirstName"), (System.String)this.Report.GetColumnValue("QuoteHeader.LastName"), (System.String)this.Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
        return FullAddress((System.String)this.Report.GetColumnValue("QuoteHeader.Address1"), (System.String)this.Report.GetColumnValue("QuoteHeader.Address2"));
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
        return FullCityStateZip((System.String)this.Report.GetColumnValue("QuoteHeader.City"), (System.String)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (System.String)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      // The fourteen casts must stay in the same order as the parameters of
      // ExtendedTaxablePriceCalc. Hours is unboxed as Single and Quantity as Double, which matches
      // the float and double parameters; unboxing to any other type throws InvalidCastException.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedTaxablePriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      // Takes the same arguments as the taxable call above. For every charge the two calculators
      // choose opposite sides, so the two results of one row always add up to the row's full
      // extended amount.
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedNonTaxablePriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      // Feeds the ExtendedPrice calculated column, which is itself an input to the UnitPrice
      // expression below, so the per-line price shown is taxable plus exempt.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]")
        return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt");
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
        return UnitPrice((System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      // TaxRate arrives as a Double and is treated as a percentage inside TaxCalc. The
      // per-customer TaxExempt flag overrides all per-charge tax statuses.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        return TaxCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      // Total = taxable + exempt + tax for one line. Data1 sums it into the SumTotal total that
      // the group footer prints.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
        return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.Tax");
      // Matches the literal expression of the ParamQuoteID parameter, which feeds the "?"
      // placeholder in the WHERE clause of the header query, and returns it as an int.
      if (expression == "1653")
        return 1653;
      // Any expression not listed above yields null, and the engine then shows nothing for it.
      return null;
    }
    #endregion
    
    #region StandardFunctions
    // Math
    private sbyte Abs(sbyte value)
    {
      // The region from here on wraps System.Math, System.Convert and FastReport StdFunctions so
      // that report expressions can call them by short name. Each wrapper forwards its arguments
      // unchanged; for example, Math.Abs on sbyte.MinValue throws OverflowException rather than
      // returning a value.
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
      // Overloads are selected by argument type at compile time, so mixing int and double
      // arguments in an expression resolves to the double version.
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

    private double Round(double a)
    {
      // Math.Round without a mode uses banker's rounding: Round(2.5) gives 2 and Round(3.5) gives
      // 4. A currency expression that expects 2.5 to become 3 needs a different call.
      return Math.Round(a);
    }

    private decimal Round(decimal d)
    {
      return Math.Round(d);
    }

    private double Round(double value, int digits)
    {
      // The digits argument must be 0 to 15 for double, or Math.Round throws
      // ArgumentOutOfRangeException; the decimal overload below allows up to 28.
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

    private double Truncate(double d)
    {
      return Math.Truncate(d);
    }

    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d);
    }

    // String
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

    // DateTime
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

    // Convert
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

    private bool ToBoolean(object value)
    {
      // These Convert wrappers throw on values they cannot convert, such as a non-numeric string
      // passed to ToDecimal. They do not return a default.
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

    // Other
    private object Choose(double index, params object[] choice)
    {
      // Choose, IIf and Switch evaluate every argument before the call, because they are ordinary
      // methods; a division by zero in the branch that is not taken still throws.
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

    private bool IsNull(string name)
    {
      // Checks the named column or parameter through the Report field, so the name must be written
      // the same way as in the data dictionary, for example "QuoteHeader.Note".
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    #endregion

    #region Report Initialization

    /// <summary>
    /// The layout is kept as one XML string and loaded with LoadFromString. Only after loading does
    /// InternalInit run, so that the component fields can find their objects. In the layout, the
    /// QuoteHeader source joins quote header, detail, customer and company rows. A second source,
    /// aliased Translation, supplies caption text, and Data1 drives the four Sum totals. Object
    /// names inside the string must stay in step with the public fields above, and
    /// calculated-column expressions must stay in step with CalcExpression.
    /// </summary>
    private void InitializeComponent()
    {
      string frxString = 
        "\xFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Auth" +
        "or=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:32\" Repo" +
        "rtInfo.Modified=\"04/10/2025 11:15:24\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n " +
        "   <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWu" +
        "lKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2" +
        "XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3/Q3DT9JbMblxxXjue6rGT\">\r\n      <TableDataSource Name=\"QuoteHeader\" D" +
        "ataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.Cus" +
        "tomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.QuoteName, Q.ProjectName, " +
        "Q.Note, Q.ProposalTitle, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial" +
        ", Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, " +
        "Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.Lab" +
        "orType, C.CustomerNu" +
        "mber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPo" +
        "stalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyA" +
        "ddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyState" +
        "OrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNam" +
        "eOnQuote, C1.CompanyLogo, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID " +
        "= Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1" +
        " ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteI" +
        "D\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n     " +
        "   <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataT" +
        "ype=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n " +
        "       <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=" +
        "\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column" +
        " Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" DataType=\"System.Str" +
        "ing\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"Co" +
        "mpanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" Da" +
        "taType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <" +
        "Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Col" +
        "umn Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" Dat" +
        "aType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType" +
        "=\"System.Deci" +
        "mal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBo" +
        "x\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"Gu" +
        "aranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"L" +
        "aborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boole" +
        "an\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        " +
        "<Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.D" +
        "ecimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Custo" +
        "merNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n  " +
        "      <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType" +
        "=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"Syst" +
        "em.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phon" +
        "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n      " +
        "  <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Colu" +
        "mn Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"C" +
        "ompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.Strin" +
        "g\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comp" +
        "anyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.S" +
        "tring\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r" +
        "\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" Dat" +
        "aType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableCont" +
        "rol=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture" +
        "\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true" +
        "\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <" +
        "Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expr" +
        "ession=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.C" +
        "ompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column" +
        "\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName]," +
        "[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"Sy" +
        "stem.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[Quot" +
        "eHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName" +
        "=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvin" +
        "ce],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal" +
        "\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMateria" +
        "l],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[Quot" +
        "eHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[Quo" +
        "teHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[" +
        "QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.D" +
        "ecimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedN" +
        "onTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.Guarante" +
        "eTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHea" +
        "der.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[Quo" +
        "teHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <C" +
        "olumn Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[" +
        "QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n        <Column Name=\"LoadedUnitPrice\" Da" +
        "taType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantit" +
        "y],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Colum" +
        "n\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHead" +
        "er.TaxRate])\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"tru" +
        "e\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        " +
        "<CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      " +
        "</TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\"" +
        " Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date]," +
        " R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended" +
        " Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name],"+
        " R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Ac" +
        "cepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R" +
        ".Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, " +
        "R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zon" +
        "es], R" +
        ".[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Pr" +
        "ofit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price S" +
        "ummary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email" +
        " List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or" +
        " Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R." +
        "[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price Li" +
        "st], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Rep" +
        "ort], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.C" +
        "ompany, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R" +
        ".[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [Repor" +
        "tLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID" +
        "\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <C" +
        "olumn Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" Da" +
        "taType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Co" +
        "lumn Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=" +
        "\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"De" +
        "scription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"" +
        "/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\"" +
        " DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Colu" +
        "mn Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System" +
        ".String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
        " <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enab" +
        "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" DataType=\"System.String\"/>\r" +
        "\n        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled" +
        "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enab" +
        "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=" +
        "\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
        " <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material" +
        "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" Dat" +
        "aType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.Str" +
        "ing\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enab" +
        "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"Syst" +
        "em.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.Strin" +
        "g\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"f" +
        "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"Sys" +
        "tem.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\"" +
        " Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" Data" +
        "Type=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>" +
        "\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
        "e=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=" +
        "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"Syste" +
        "m.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
        "<Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price " +
        "Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.Str" +
        "ing\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colum" +
        "n Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Ema" +
        "il List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataTyp" +
        "e=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
        "  <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name" +
        "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"S" +
        "ystem.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
        "me=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" E" +
        "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=" +
        "\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
        "umn Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"fal" +
        "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String" +
        "\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Des" +
        "ign Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" Data" +
        "Type=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      " +
        "  <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price" +
        "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.Str" +
        "ing\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"T" +
        "op 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" D" +
        "ataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
        "\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Ins" +
        "tall\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enab" +
        "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" Data" +
        "Type=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>" +
        "\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phon" +
        "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" D" +
        "ataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String" +
        "\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
        "\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"f" +
        "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"Syste" +
        "m.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
        "lumn Name=\"Labor Each Item\" Enabled=\"false" +
        "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.Strin" +
        "g\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType" +
        "=\"System.Int32\" Expression=\"1653\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.Ext" +
        "endedTaxable]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.Extended" +
        "Exempt]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n" +
        "    <Total Name=\"SumTotal\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <Re" +
        "portPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302," +
        "545,712,0,719,278.43,518.46,387,529,531,530,6,176,22,158,285,714,718,615.55,700.55,550.1,603.1,439.1,535.1" +
        ",97.55,267.55,7,54.1,610.55,694.55,519.1,613,437.1,509.1,94.55,454.55,9,78,495.55,601.55,593,704,595,475,7" +
        "02,4,174,18,159,434,60" +
        "4,107,406,405,536.8,693.8,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTit" +
        "le1\" Top=\"20\" Width=\"703.08\" Height=\"130\" Fill.Color=\"White\" Guides=\"19,37.9,56.8,75.7,94.6,113.5,13,1" +
        "26,129,9.6,105.61\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"19\" Width=\"377\" Height=\"18.9\" Fi" +
        "ll.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <Te" +
        "xtObject Name=\"Field36\" Left=\"12\" Top=\"37.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quo" +
        "teHeader.CompanyAddress]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38" +
        "\" Left=\"12\" Top=\"56.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityS" +
        "tateZip]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=" +
        "\"75.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"NordetroS" +
        "cript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"F" +
        "ield40\" Left=\"12\" Top=\"94.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite" +
        "]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"545\" Top=\"13\" W" +
        "idth=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=" +
        "\"NordetroScript, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line3\" Top=\"129\" Width=\"719\" Border.Color" +
        "=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"9.6\" Width=\"240.03\"" +
        " Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=" +
        "\"PageHeader1\" Top=\"170\" Width=\"703.08\" Height=\"29\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"" +
        "GroupHeader1\" Top=\"219\" Width=\"703.08\" Height=\"171\" Fill.Color=\"White\" Guides=\"12,30.89999,146,164.9,1" +
        "26.84,145.74,107.7,126.6,88.56,107.46,69.41998,88.31998,50.28,69.17999,31.14,50.04001,19,37.89999,103,121.9,65" +
        ",83.89999,84,102.9,46,64.89999\" Condi" +
        "tion=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"387\" Top=\"12\" Width=\"142\"" +
        " Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"NordetroScript, 10pt, style=B" +
        "old\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"387\" Top=\"146\" Width=\"144\" Height=\"18.9\" Fill." +
        "Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <Text" +
        "Object Name=\"ProjectName1\" Left=\"387\" Top=\"126.84\" Width=\"144\" Height=\"18.9\" Fill.Color=\"White\" Te" +
        "xt=\"[Translation.Project Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Propos" +
        "alName1\" Left=\"387\" Top=\"107.7\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Propos" +
        "al Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"387\" Top=\"88.5" +
        "6\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"NordetroScript, 10pt, st" +
        "yle=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"387\" Top=\"69.42\" Width=\"144\" Height=\"18.9" +
        "\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n     " +
        " <TextObject Name=\"SalesPerson1\" Left=\"387\" Top=\"50.28\" Width=\"144\" Height=\"18.9\" Fill.Color=\"White\"" +
        " Text=\"[Translation.Sales Person]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Q" +
        "uoteDate1\" Left=\"387\" Top=\"31.14\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Q" +
        "uote Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"1" +
        "9\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"NordetroScript, 10pt" +
        ", style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill." +
        "Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field2\"" +
        " Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.C" +
        "ustomerAddress]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Wid" +
        "th=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"NordetroScript" +
        ", 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"" +
        "White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Fie" +
        "ld12\" Left=\"530\" Top=\"50.28\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesP" +
        "erson]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"530\" Top=\"31.14\" Width=\"" +
        "184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=" +
        "\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"530\" Top=\"69.42\" " +
        "Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format" +
        ".Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"530\" Top=" +
        "\"88.56\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"NordetroScript, 10" +
        "pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"530\" Top=\"12\" Width=\"184\" Height=\"18.9\" Fill.Color=\"W" +
        "hite\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field8\" L" +
        "eft=\"530\" Top=\"107.7\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Fo" +
        "nt=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"530\" Top=\"146\" Width=\"184\" Height=\"1" +
        "8.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject" +
        " Name=\"Field9\" Left=\"530\" Top=\"126.84\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeade" +
        "r.ProjectName]\" Font=\"NordetroScript, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"410\" Width" +
        "=\"703.08\" Height=\"45\" Fill.Color=\"218, 218, 218\" Guides=\"13,45,42,27,40\" Condition=\"[QuoteHeader.QuoteID" +
        "]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"615.55\" Top=\"13\" Width=\"85\" Height=\"32\" Text=" +
        "\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <Text" +
        "Object Name=\"UnitPrice1\" Left=\"550.1\" Top=\"13\" Width=\"53\" Height=\"29\" CanGrow=\"true\" Text=\"[Translatio" +
        "n.Unit Price]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"439." +
        "1\" Top=\"13\" Width=\"96\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Center\" Font=\"NordetroScript," +
        " 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"97.55\" Top=\"13\" Width=\"170\" Hei" +
        "ght=\"14\" Text=\"[Translation.Description]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Na" +
        "me=\"SizeUnit1\" Left=\"7\" Top=\"13\" Width=\"47.1\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Uni" +
        "t]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <DataBand Name=\"Data1\" Top=\"475\" Width=\"703.08\" Heig" +
        "ht=\"25.79\" Fill.Color=\"White\" CanGrow=\"tr" +
        "ue\" CanBreak=\"true\" Guides=\"5,23.89999\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42" +
        "\" Left=\"610.55\" Top=\"5\" Width=\"84\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]" +
        "\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScri" +
        "pt, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"519.1\" Top=\"5\" Width=\"93.9\" Height=\"18.9\" Fil" +
        "l.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Dec" +
        "imalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Le" +
        "ft=\"437.1\" Top=\"5\" Width=\"72\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZero" +
        "s=\"true\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"94." +
        "55\" Top=\"5\" Width=\"360\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]" +
        "\" AutoShrinkMinSize=\"10\" Font=\"NordetroScri" +
        "pt, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"9\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Co" +
        "lor=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"NordetroScript, 10pt\"/>\r\n          <Sort>\r\n            <Sor" +
        "t Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBan" +
        "d Name=\"GroupFooter2\" Top=\"520.79\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"98,112,62,7" +
        "6,38,52,14,28,80.90002,116.9,32.90002,56.90002,4\">\r\n          <TextObject Name=\"Total1\" Left=\"495.55\" Top" +
        "=\"98\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"NordetroScript, 10pt, st" +
        "yle=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"495.55\" Top=\"62\" Width=\"106\" Height=\"1" +
        "4\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <Te" +
        "xtObject Name=\"TaxExempt1\" Left=\"495.55\" Top=\"38\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=" +
        "\"[Translation.Tax Exempt]\" Font=\"NordetroScr" +
        "ipt, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"495.55\" Top=\"14\" Width=\"106\" Heig" +
        "ht=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        " +
        "  <TextObject Name=\"Field44\" Left=\"593\" Top=\"62\" Width=\"111\" Height=\"18.9\" Border.Lines=\"Bottom\" Bord" +
        "er.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" " +
        "Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObj" +
        "ect Name=\"Field45\" Left=\"595\" Top=\"98\" Width=\"109\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=" +
        "\"White\" Text=\"[SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Righ" +
        "t\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field29\" Left=\"593\" Top" +
        "=\"14\" Width=\"111\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.Use" +
        "Locale=\"true\" Format.Decimal" +
        "Digits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"F" +
        "ield30\" Left=\"593\" Top=\"38\" Width=\"111\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Form" +
        "at=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt" +
        ", style=Bold\"/>\r\n          <LineObject Name=\"Line2\" Left=\"475\" Top=\"4\" Width=\"227\" Border.Width=\"2\"/>" +
        "\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top" +
        "=\"663.79\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSumma" +
        "ryBand Name=\"ReportSummary1\" Top=\"748.79\" Width=\"703.08\" Height=\"174\" Fill.Color=\"White\" CanGrow=\"t" +
        "rue\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"12,26,88,168,48,62,16,30,34.45001\">\r\n      <TextObject Name" +
        "=\"AcceptedBy1\" Left=\"4\" Top=\"12\" Width=\"170\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Accept" +
        "ed By]\" Font=\"NordetroScript, 10pt, style=Bold\"" +
        "/>\r\n      <TextObject Name=\"Field17\" Left=\"18\" Top=\"88\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGr" +
        "ow=\"true\" CanShrink=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name" +
        "=\"PrintName1\" Left=\"4\" Top=\"48\" Width=\"155\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Print Nam" +
        "e]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Date1\" Left=\"434\" Top=\"16\" Width=" +
        "\"170\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <LineObject Name=\"Line4\" Left=\"107\" Top=\"26\" Width=\"299\"/>\r\n      <LineObject Name=\"Line5\" Left" +
        "=\"107\" Top=\"62\" Width=\"298\"/>\r\n      <LineObject Name=\"Line6\" Left=\"536.8\" Top=\"34.45\" Width=\"157\"/>\r" +
        "\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"942.79\" Width=\"703.08\" Height=\"45\"" +
        " Fill.Color=\"White\" Guides=\"16,34.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width" +
        "=\"58\" Height=\"18.9\" Fill.Color=\"Whi" +
        "te\" Text=\"[PageN]\" Font=\"NordetroScript, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      
      this.LoadFromString(frxString);
      InternalInit();
    }

    /// <summary>
    /// Creating an instance loads the full layout at once, so the report is ready for data binding
    /// and preparation when the constructor returns.
    /// </summary>
    public Quote_QuoteAcceptancewithSignatureNordetroFont()
    {
      InitializeComponent();
    }
    #endregion
    
    #region CustomCode
   /// <summary>
   /// Joins trimmed first and last names with one space, then trims again so that a missing part
   /// leaves no stray space. For example, " A " and "" give "A", and two blank names give an empty
   /// string. Both arguments must be non-null because Trim is called on each.
   /// </summary>
   public static string FullName (string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }    
    
    
     /// <summary>
     /// Appends the second address line after a comma only when it has visible text. "12 Main St"
     /// with "Suite 4" gives "12 Main St, Suite 4", while "12 Main St" with "  " gives "12 Main St"
     /// unchanged and untrimmed.
     /// </summary>
     public static string FullAddress (string address1, string address2)
    {
     if (string.IsNullOrWhiteSpace (address2))
        {
      // address1 is returned as passed, so a null or padded first line goes straight to the text
      // box.
      return address1;
      }
     else
        {

     return address1 + ", "+ address2;
        }
    }   

    
     /// <summary>
     /// Formats "city, state zip". With "Springfield", "IL" and "62701" it returns "Springfield, IL
     /// 62701".
     /// </summary>
     public static string FullCityStateZip (string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace (city))
        {
      // A blank city hides the whole line, even when state and zip are present.
      return "";
      }
   
        else
        {
    // State and zip are trimmed here, so they must be non-null whenever the city has text.
    return city.Trim() + ", " + state.Trim() + " "+ zip.Trim();

   }
    }    
    
     /// <summary>
     /// Picks the customer caption from the customer-type flag and which name parts exist. The
     /// checks run in order and the first match wins.
     /// </summary>
     public static string CompanyAndContact (bool customerType, string firtName, string lastName, string company)
    {

      // A true type flag shows only the person's name, ignoring the company.
      if (customerType)
        {
        return FullName(firtName.Trim(),lastName.Trim());
        }
      // With no company text, the person's name is the only thing to show.
      if (string.IsNullOrWhiteSpace (company))
        {
      return FullName(firtName.Trim(),lastName.Trim());
      }

      // At this point the company is known to have text. A blank last name shows the trimmed
      // company alone: first "A", last "", company "C" gives "C".
      if (string.IsNullOrWhiteSpace (lastName) && !string.IsNullOrWhiteSpace (company))
        {
      return  company.Trim();
      }                        

       else
        {
     // Otherwise company and person are joined with a slash and a space: first "A", last "B",
     // company "C" gives "C/ A B".
     return company.Trim() +"/ " + FullName(firtName.Trim(),lastName.Trim()).Trim();

      }   
    }      
    
     /// <summary>
     /// A taxable flag returns 0; otherwise the result is the charge times the quantity, so a
     /// charge of 15 with quantity 2.0 gives 30.
     /// </summary>
     public static decimal QuantityNumber (bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {

      if (deliveryTax)
        {
        return 0;
        }
     // Convert.ToDecimal on a double keeps at most 15 significant digits, and it throws
     // OverflowException for NaN, infinity or values beyond the decimal range.
     return deliveryCharge * Convert.ToDecimal(deliveryQuantity);

    }      
       
     /// <summary>
     /// Divides the extended line amount back by its quantity. An extended price of 250 with a
     /// quantity of 4 gives 62.5.
     /// </summary>
     public static decimal UnitPrice (double quantity, decimal extendedPrice)
    {

      // A zero quantity returns 0 instead of letting the decimal division throw
      // DivideByZeroException. Negative quantities pass through and give a signed price.
      if ( quantity == 0)
        {
        return 0;
        }
     return extendedPrice / Convert.ToDecimal(quantity);

    }   
      
     /// <summary>
     /// The rate is a percentage, so it is scaled by 0.01m. Taxable 200 at rate 8.25 gives 200 ×
     /// 8.25 × 0.01 = 16.50.
     /// </summary>
     public static decimal TaxCalc (bool taxExempt, decimal extendedTaxable, double taxRate)
    {

      // An exempt customer pays no tax on any line, whatever the per-charge tax statuses say.
      if (taxExempt)
        {
        return 0;
        }

     // Converting the rate to decimal before multiplying keeps the money arithmetic in decimal.
     // The result keeps the combined scale of its factors, and it is rounded to two places only by
     // the text box's currency format.
     return extendedTaxable  * Convert.ToDecimal(taxRate) * 0.01m;

    }        

     /// <summary>
     /// Adds the two extended parts and a tax given as a double, converting the tax to decimal
     /// first.
     /// </summary>
     public static decimal TotalCalc (decimal extendedTaxable, decimal extendedExempt, double tax)
    {

     return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);

    }  
    
     /// <summary>
     /// An empty PO number hides the whole line, caption included. Otherwise the translated caption
     /// and the number are separated by a fixed run of spaces that sets their horizontal gap.
     /// </summary>
     public static string POCalc (string poNumber, string translationPO)
    {

      if (string.IsNullOrWhiteSpace (poNumber))
        {
      return "";
      }  

     return translationPO + "                   " + poNumber;

    }

    /// <summary>
    /// Follows the same pattern as POCalc, but with its own fixed run of spaces.
    /// </summary>
    public static string VersionCalc (string version, string translationVersion)
    {

      if (string.IsNullOrWhiteSpace (version))
        {
      return "";
      }  

     return translationVersion + "                 " + version;

    }            
    
     /// <summary>
     /// Computes the full extended amount for one detail row. The taxable and exempt sums take
     /// complementary sides of each charge, so the result equals (net + delivery + guarantee +
     /// install + labor) × quantity whatever the tax flags are.
     /// </summary>
     public static decimal ExtendedPriceCalc (bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Each charge joins the taxable sum only when its own status flag is true. A false flag
        // adds zero here, and the same charge is added on the exempt side below.
        decimal ExtendedTaxable = 0;
          ExtendedTaxable += taxStatusMaterial ? netPrice : 0;                            
          ExtendedTaxable += deliveryTaxStatus ? deliveryCharge : 0;
          ExtendedTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
          ExtendedTaxable += installTaxStatus ? installCharge : 0;
        // A labor type of 0 uses the flat labor charge. Any other value prices labor as hours ×
        // hourly rate, so 2.5 hours at 40 gives 100, and the flat charge is then ignored.
        if (laborType == 0)
         {
            ExtendedTaxable += laborTaxStatus ? laborCharge : 0;
         }
        else
        {
            ExtendedTaxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
 
         // Charges are per unit and are multiplied by the line quantity only after they are
         // summed. With taxable per-unit charges of 13 and quantity 4, the taxable part is 52.
         decimal extendedTaxable = ExtendedTaxable * Convert.ToDecimal(quantity);

        // The exempt sum mirrors the taxable one with each condition inverted, so no charge is
        // counted twice or dropped.
        decimal ExtendedExempt = 0;
          ExtendedExempt += taxStatusMaterial ? 0 : netPrice;                            
          ExtendedExempt += deliveryTaxStatus ? 0 : deliveryCharge;
          ExtendedExempt += guaranteeTaxStatus ? 0 : guaranteeCharge;
          ExtendedExempt += installTaxStatus ? 0 : installCharge;
        if (laborType == 0)
         {
            ExtendedExempt += laborTaxStatus ? 0 : laborCharge;
         }
        else
        {
            ExtendedExempt += laborTaxStatus ? 0 : Convert.ToDecimal(laborHours) * hourlyRate;
        }

        // The exempt sum is scaled by the same quantity as the taxable one, so a quantity of 0
        // makes both parts 0.
        decimal extendedExempt = ExtendedExempt * Convert.ToDecimal(quantity);


     // Returning the sum makes this match the layout's ExtendedPrice column, which adds the
     // taxable and exempt calculators' results.
     return  extendedTaxable + extendedExempt;

    }

     /// <summary>
     /// Returns only the taxable half of ExtendedPriceCalc, and its parameter order is the one
     /// CalcExpression passes. For net 10 taxable, delivery 5 exempt, flat labor 3 taxable and
     /// quantity 4, it returns (10 + 3) × 4 = 52.
     /// </summary>
     public static decimal ExtendedTaxablePriceCalc (bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal ExtendedTaxable = 0;
          ExtendedTaxable += taxStatusMaterial ? netPrice : 0;                            
          ExtendedTaxable += deliveryTaxStatus ? deliveryCharge : 0;
          ExtendedTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
          ExtendedTaxable += installTaxStatus ? installCharge : 0;
        // The rule for labor type 0 here must stay the same as in ExtendedNonTaxablePriceCalc. If
        // the two differ, one labor amount could land on both sides of the split or on neither.
        if (laborType == 0)
         {
            ExtendedTaxable += laborTaxStatus ? laborCharge : 0;
         }
        else
        {
            ExtendedTaxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
 
         // The hours arrive as a float, and converting them to decimal keeps only about seven
         // significant digits. Values such as 1.5 convert exactly.
         decimal extendedTaxable = ExtendedTaxable * Convert.ToDecimal(quantity);

     // This value fills the ExtendedTaxable column, which TaxCalc taxes and SumExtendedTaxable
     // totals.
     return  extendedTaxable;

    }
    
     /// <summary>
     /// Returns only the exempt half. With the example above (net 10 taxable, delivery 5 exempt,
     /// flat labor 3 taxable, quantity 4), it returns 5 × 4 = 20, and the two halves add up to 72.
     /// </summary>
     public static decimal ExtendedNonTaxablePriceCalc (bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal ExtendedExempt = 0;
          ExtendedExempt += taxStatusMaterial ? 0 : netPrice;                            
          ExtendedExempt += deliveryTaxStatus ? 0 : deliveryCharge;
          ExtendedExempt += guaranteeTaxStatus ? 0 : guaranteeCharge;
          ExtendedExempt += installTaxStatus ? 0 : installCharge;
        if (laborType == 0)
         {
            ExtendedExempt += laborTaxStatus ? 0 : laborCharge;
         }
        else
        {
            ExtendedExempt += laborTaxStatus ? 0 : Convert.ToDecimal(laborHours) * hourlyRate;
        }

        // This value fills the ExtendedExempt column. It is never taxed, but it counts toward
        // ExtendedPrice, Total and the SumExtendedExempt footer.
        decimal extendedExempt = ExtendedExempt * Convert.ToDecimal(quantity);


     return extendedExempt;

    }
    
    #endregion
  }
}
