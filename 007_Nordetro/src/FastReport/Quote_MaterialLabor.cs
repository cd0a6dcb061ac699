/*
 * Builds a FastReport quote for a single quote ID. It prints the customer and company header, one
 * row per quote line, then the subtotal, labor, tax and total lines. The constructor loads the
 * layout and data dictionary from an embedded XML string. Calculated columns in that dictionary
 * call helper functions by name. CalcExpression maps each expression text to the matching static
 * method, passing values read from the current QuoteHeader row. Each row's amounts split into
 * taxable and exempt parts, tax is taken on the taxable part, and the layout's totals add up these
 * per-row values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using System.Windows.Forms;
using FastReport.Functions;

namespace FastReport
{
  /// <summary>
  /// Report subclass that takes its bands, data sources and totals from the XML in
  /// InitializeComponent, while the pricing and text rules behind the calculated columns are the
  /// static methods at the end.
  /// </summary>
  public class Quote_MaterialLabor : Report
  {
    /// <summary>
    /// CalcExpression reads every column through this field, so it must refer to the running report
    /// before any calculated column is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// These fields carry the names of the bands and objects declared in the layout XML; captions
    /// such as Customer1 or Tax1 print text from the Translation source, while most FieldN objects
    /// print QuoteHeader values or totals.
    /// </summary>
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    public DataBand Data1;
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
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field23;
    public TextObject Field25;
    public TextObject Field26;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field30;
    public TextObject Field32;
    public TextObject Field33;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field41;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field46;
    public TextObject Field5;
    public TextObject Field8;
    public TextObject Field9;
    /// <summary>
    /// GroupHeader1 groups by CustomerID and GroupHeader2, nested inside it, by QuoteID;
    /// GroupFooter2 prints the subtotal and labor lines and GroupFooter1 the tax and total lines.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public TextObject Labor1;
    public LineObject Line1;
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
    public TextObject Subtotal1;
    public TextObject Tax1;
    public TextObject Terms1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    
    /// <summary>
    /// Evaluates each calculated column or parameter by matching its exact expression text from the
    /// dictionary, so the strings must match the XML character for character; an edited expression
    /// with no matching branch falls through to null. Each GetColumnValue result is unboxed with an
    /// exact-type cast, so the dictionary types (Double for Quantity and TaxRate, Single for Hours,
    /// Decimal for money, Int32 for LaborType, Boolean for flags) must stay as declared.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // The first five branches build display strings from the current row's values, so each
      // evaluation reflects whichever QuoteHeader row the report is on.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string)this.Report.GetColumnValue("QuoteHeader.FirstName"), (string)this.Report.GetColumnValue("QuoteHeader.LastName"), (string)this.Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.Address1"), (string)this.Report.GetColumnValue("QuoteHeader.Address2"));
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.City"), (string)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      // QtyUnitPrice receives the four non-labor charges but no tax flags, so it is the pre-tax
      // amount whatever each charge's tax status is.
      if (expression == "QtyUnitPriceCalc([QuoteHeader.Quantity],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge])")
        return QtyUnitPriceCalc((double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"));
      // Tax is computed from the ExtendedTaxable calculated column rather than from raw fields, so
      // any change to how ExtendedTaxable is computed changes the tax as well.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        return TaxCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      // ExtendedTaxable, ExtendedExempt and ExtendedPrice pass the same fourteen arguments in the
      // same order; several neighbouring parameters share a type, so a swapped argument would
      // still compile and silently move money between columns.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedNonTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedPriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      // LaborTaxable and LaborExempt split one labor amount by LaborTaxStatus, so for any row at
      // most one of them is nonzero.
      if (expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
        return LaborTaxableCalc((int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
        return LaborExemptCalc((int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      // Because of that split, this sum equals the row's full labor amount times quantity however
      // LaborTaxStatus is set; SumLaborTotal adds it over the rows.
      if (expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
        return (decimal)this.Report.GetColumnValue("QuoteHeader.LaborTaxable") + (decimal)this.Report.GetColumnValue("QuoteHeader.LaborExempt");
      // Taxable plus exempt is the row's whole extended price, to which the row's tax is added;
      // SumTotal in GroupFooter1 adds these per-row totals.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
        return (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (decimal)this.Report.GetColumnValue("QuoteHeader.Tax");
      // The dictionary gives ParamQuoteID the expression "3" and this branch supplies its value;
      // the QuoteHeader query's QuoteID command parameter reads [ParamQuoteID].
      if (expression == "3")
        return 3;
      return null;
    }

    /// <summary>
    /// From here on, the private wrappers forward unchanged to Math, Convert or FastReport's
    /// StdFunctions under the names report expressions call, with one overload per numeric type so
    /// no cast is needed. Abs of the most negative sbyte, short, int or long throws
    /// OverflowException, because its positive value does not fit the type.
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
    /// Acos and Asin return NaN for inputs outside -1 to 1, and all trigonometric helpers work in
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
    /// For negative values Ceiling, Floor and Truncate differ: with -2.7, Ceiling gives -2, Floor
    /// -3 and Truncate -2.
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

    private double Log(double d)
    {
      return Math.Log(d);
    }

    /// <summary>
    /// Maximum and Minimum take both arguments of the same type, so mixing types in an expression
    /// selects the overload both values widen to.
    /// </summary>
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
    /// Math.Round without a MidpointRounding argument rounds halves to the nearest even value, so
    /// Round(2.5) is 2 and Round(3.5) is 4; with decimals, Round(2.345m, 2) gives 2.34.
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

    /// <summary>
    /// Sqrt of a negative number returns NaN, and Log of zero returns negative infinity.
    /// </summary>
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

    /// <summary>
    /// The string helpers pass their arguments straight to StdFunctions, which decides how null
    /// strings and out-of-range indices are handled.
    /// </summary>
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

    /// <summary>
    /// DateTime is a value type, so these helpers return new dates and leave the argument passed in
    /// unchanged.
    /// </summary>
    private System.DateTime AddDays(System.DateTime date, double value)
    {
      return StdFunctions.AddDays(date, value);
    }

    private System.DateTime AddHours(System.DateTime date, double value)
    {
      return StdFunctions.AddHours(date, value);
    }

    private System.DateTime AddMinutes(System.DateTime date, double value)
    {
      return StdFunctions.AddMinutes(date, value);
    }

    private System.DateTime AddMonths(System.DateTime date, int value)
    {
      return StdFunctions.AddMonths(date, value);
    }

    private System.DateTime AddSeconds(System.DateTime date, double value)
    {
      return StdFunctions.AddSeconds(date, value);
    }

    private System.DateTime AddYears(System.DateTime date, int value)
    {
      return StdFunctions.AddYears(date, value);
    }

    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
    {
      return StdFunctions.DateDiff(date1, date2);
    }

    private System.DateTime DateSerial(int year, int month, int day)
    {
      return StdFunctions.DateSerial(year, month, day);
    }

    private int Day(System.DateTime date)
    {
      return StdFunctions.Day(date);
    }

    private string DayOfWeek(System.DateTime date)
    {
      return StdFunctions.DayOfWeek(date);
    }

    private int DayOfYear(System.DateTime date)
    {
      return StdFunctions.DayOfYear(date);
    }

    private int DaysInMonth(int year, int month)
    {
      return StdFunctions.DaysInMonth(year, month);
    }

    private int Hour(System.DateTime date)
    {
      return StdFunctions.Hour(date);
    }

    private int Minute(System.DateTime date)
    {
      return StdFunctions.Minute(date);
    }

    private int Month(System.DateTime date)
    {
      return StdFunctions.Month(date);
    }

    private string MonthName(int month)
    {
      return StdFunctions.MonthName(month);
    }

    private int Second(System.DateTime date)
    {
      return StdFunctions.Second(date);
    }

    private int WeekOfYear(System.DateTime date)
    {
      return StdFunctions.WeekOfYear(date);
    }

    private int Year(System.DateTime date)
    {
      return StdFunctions.Year(date);
    }

    /// <summary>
    /// Format passes its argument array on as is; the currency, number and percent formatters take
    /// object, so any numeric column can be passed without a cast.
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

    private string FormatDateTime(System.DateTime value)
    {
      return StdFunctions.FormatDateTime(value);
    }

    private string FormatDateTime(System.DateTime value, string format)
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
    /// With a null argument, the Convert helpers return false, zero, or DateTime.MinValue (for
    /// ToDateTime). ToInt32 rounds a fractional double half to even, so 2.5 becomes 2.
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
      return StdFunctions.ToRoman(value);
    }

    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }

    /// <summary>
    /// This one-argument ToString overload sits beside the inherited parameterless ToString; an
    /// expression that passes a value reaches this one, which returns an empty string for null.
    /// </summary>
    private string ToString(object value)
    {
      return Convert.ToString(value);
    }

    /// <summary>
    /// The ToWords family spells numbers out in the language its suffix names, optionally with a
    /// currency name or with singular and plural unit words.
    /// </summary>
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
    /// Choose, IIf and Switch return object, so an expression using the result as a number or
    /// string needs a conversion. IIf receives both branches already evaluated, because C#
    /// evaluates arguments before the call.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return StdFunctions.Choose(index, choice);
    }

    private object IIf(bool expression, object truePart, object falsePart)
    {
      return StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions)
    {
      return StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// The report itself is passed along, so the null check runs against this report's data.
    /// </summary>
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(this.Report, name);
    }
        /// <summary>
        /// The XML holds the data dictionary (an ODBC connection with two table sources, one
        /// parameter and four totals, all evaluated on Data1) and the page layout. LoadFromString
        /// builds the report from it before InternalInit is called. The QuoteHeader query joins
        /// header, line, customer and company rows filtered by one QuoteID, so each data row is one
        /// quote line repeating the header, customer and company values. Data1 sorts the lines by
        /// RowNumber.
        /// </summary>
        private void InitializeComponent()
        {
      string reportXml = "\ufeff<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"09/07/2023 14:59:53\" ReportInfo.Modified=\"02/28/2025 09:57:13\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1LNXlV9ZC7l/sPke5cFFkm\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType," +
        " C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhoneNumber, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, C.TaxExempt&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Nam" +
        "e=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"Syst" +
        "em.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataTyp" +
        "e=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhoneNumber\" DataType=\"System.String\"/>\r\n        <Co" +
        "lumn Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeade" +
        "r.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"QtyUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"QtyUnitPriceCalc([QuoteHeader.Quantity],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHe" +
        "ader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice]" +
        ",[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]" +
        "+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#" +
        "10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labo" +
        "r Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" D" +
        "ataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n        <Co" +
        "lumn Name=\"Amount Due\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" DataType=\"System.Stri" +
        "ng\"/>\r\n        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" DataType=\"System.St" +
        "ring\"/>\r\n        <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n        <Column Name" +
        "=\"Design Times\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proje" +
        "ct Detail Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n    <Total Name=\"SumQtyUnitPrice\" Expre" +
        "ssion=\"[QuoteHeader.QtyUnitPrice]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumLaborTotal\" Expression=\"[QuoteHeader.LaborTotal]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotal\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"9,386,299,542,709,4,719,278.59,518.62,387,529,528,530,174,22,219.4,285,714,718,601,700,520,597,440,511,18,93.45,96,266,2,705.08,447,512,81,605,691,86.55,441.55,529.45,606.45,510,609,611.45,700.45,216,347,696,611.6,708.6,116,185,224,302,603,595,578.34,689.34,582,284,395,159,270,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"118\" Fill.Color=\"White\" Guides=\"10,28.9,29,47.9,48,66.9,67,85.9,84,102.9,4,117,114,9.07,105.08\">\r\n      <TextObject Name=\"Field35\" L" +
        "eft=\"9\" Top=\"10\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"9\" Top=\"28.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"9\" Top=\"47.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"9\" Top=\"66.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhoneNumber]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"9\" Top=\"85.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"542\" Top=\"4\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Cente" +
        "r\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line4\" Left=\"4\" Top=\"114\" Width=\"715\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"278.59\" Top=\"9.07\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"121.32\" Width=\"703.08\" Height=\"29\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"153.65\" Width=\"703.08\" Height=\"173\" Fill.Color=\"White\" Guides=\"146,164.9,127,145.9,108,126.9,89,107.9,69,87.89999,50,68.89999,30,48.89999,11,29.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,31,49.89999,88,106.9,107,125.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"387\" Top=\"146\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"387\" Top=\"126.74\" Wi" +
        "dth=\"141\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"387\" Top=\"107.45\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"387\" Top=\"88.16\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"387\" Top=\"68.87\" Width=\"141\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"387\" Top=\"49.58\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"387\" Top=\"30.29\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, st" +
        "yle=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"387\" Top=\"11\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"197.4\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"Ari" +
        "al, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"530\" Top=\"49.58\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"530\" Top=\"30.29\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"530\" Top=\"68.87\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"530\" Top=\"88.16\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"530\" Top=\"11\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field8\" Left=\"530\" Top=\"107.45\" Width=\"188\" Height=\"18.9\" Fil" +
        "l.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"530\" Top=\"126.74\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"530\" Top=\"146\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"329.97\" Width=\"703.08\" Height=\"38\" Fill.Color=\"218, 218, 218\" Guides=\"4,22.89999,37\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"601\" Top=\"4\" Width=\"99\" Height=\"18.9\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"520\" Top=\"4\" Width=\"77\" Height=\"18.9\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"440\" Top=\"4\"" +
        " Width=\"71\" Height=\"18.9\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"18\" Top=\"4\" Width=\"75.45\" Height=\"18.9\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"96\" Top=\"4\" Width=\"170\" Height=\"18.9\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line1\" Left=\"2\" Top=\"37\" Width=\"703.08\"/>\r\n        <DataBand Name=\"Data1\" Top=\"371.3\" Width=\"703.08\" Height=\"24.79\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"2,20.89999,4,22.89999,34.23999\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field16\" Left=\"447\" Top=\"4\" Width=\"65\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"9\" Top=\"4\" Width=\"72\" Height=\"1" +
        "8.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field32\" Left=\"605\" Top=\"4\" Width=\"86\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QtyUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"95.9\" Top=\"4\" Width=\"345.65\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"false\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field33\" Left=\"529.45\" Top=\"4\" Width=\"77\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.NetPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"399.41\" Width=\"703.08\" Height=\"52\" Fill.Color=\"White\" Guides=" +
        "\"33,51.90002,32,50.90002,1,16,6,24.90002,24,39\">\r\n          <TextObject Name=\"Labor1\" Left=\"500.55\" Top=\"33\" Width=\"99\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Labor]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field18\" Left=\"602\" Top=\"32\" Width=\"89\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumLaborTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field26\" Left=\"216\" Top=\"1\" Width=\"131\" Height=\"15\" Fill.Color=\"White\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line3\" Left=\"512\" Top=\"1\" Width=\"184\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n          <TextObject Name=\"Field46\" Left=\"594\" Top=\"6\" Width=\"97\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumQtyUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Fi" +
        "eld25\" Left=\"116\" Top=\"24\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Font=\"Times New Roman, 10pt\"/>\r\n          <TextObject Name=\"Field17\" Left=\"224\" Top=\"24\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Font=\"Times New Roman, 10pt\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"500.55\" Top=\"6\" Width=\"93\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Subtotals]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"454.74\" Width=\"703.08\" Height=\"62\" Fill.Color=\"White\" Guides=\"8,26.90002,40,58.90002,0,15,23\">\r\n        <TextObject Name=\"Tax1\" Left=\"500.55\" Top=\"8\" Width=\"85\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Total1\" Left=\"500.55\" Top=\"40\" Width=\"99\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n        <TextObject Name=\"Field44" +
        "\" Left=\"580\" Top=\"8\" Width=\"111\" Height=\"18.9\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Field45\" Left=\"582\" Top=\"40\" Width=\"109\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n        <TextObject Name=\"Field30\" Left=\"284\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Field29\" Left=\"159\" Top=\"8\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      </GroupFooterBand>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"520.06\" Width=\"703.08\" Height=\"105\" Fill.Color=\"" +
        "White\" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"12,88\">\r\n      <TextObject Name=\"Field23\" Left=\"18\" Top=\"12\" Width=\"673\" Height=\"76\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"628.39\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      base.LoadFromString(reportXml);
      base.InternalInit();
    }

		/// <summary>
		/// Each instance loads the layout and dictionary at construction, so every instance starts
		/// with the same bands, query and ParamQuoteID expression.
		/// </summary>
		public Quote_MaterialLabor()
		{
		  this.InitializeComponent();
    }

    /// <summary>
    /// Each part is trimmed with null treated as empty, joined by one space and trimmed again, so a
    /// missing part leaves no stray space: ("  A ", null) gives "A" and (null, null) gives "".
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return ((firstName ?? "").Trim() + " " + (lastName ?? "").Trim()).Trim();
    }

    /// <summary>
    /// A blank or null address2 returns address1 as is, untrimmed and possibly null. Otherwise the
    /// two are joined with ", ", so ("A", "B") gives "A, B" and (null, "B") gives ", B".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2))
        return address1;
      return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city suppresses the whole line even when state or zip is set. Otherwise the parts
    /// are trimmed, a null state or zip counts as empty, and ("X", "Y", "Z") gives "X, Y Z".
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";
      return city.Trim() + ", " + (state ?? "").Trim() + " " + (zip ?? "").Trim();
    }

    /// <summary>
    /// If customerType is true or company is blank, only the person's name is returned. With a
    /// company but a blank lastName, only the trimmed company is returned, even when firtName is
    /// set. Otherwise the result is "company/ first last", so (false, "A", "B", "C") gives "C/ A
    /// B".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || string.IsNullOrWhiteSpace(company))
        return FullName(firtName, lastName);
      if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        return company.Trim();
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }

    /// <summary>
    /// Quantity multiplies net price, delivery, guarantee and install separately, which equals
    /// quantity times their sum: 4 with 10, 2, 1 and 3 gives 64. Labor is excluded, so the printed
    /// line amount and SumQtyUnitPrice cover non-labor charges only, and labor appears through
    /// SumLaborTotal.
    /// </summary>
    public static decimal QtyUnitPriceCalc(double quantity, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal intallCharge)
    {
      // Convert.ToDecimal on a double throws OverflowException for NaN, infinity or magnitudes
      // beyond decimal's range.
      decimal qty = Convert.ToDecimal(quantity);
      return qty * netPrice + qty * deliveryCharge + qty * guaranteeCharge + qty * intallCharge;
    }

    /// <summary>
    /// With laborType 0, laborCharge is the per-unit labor; any other value uses laborHours times
    /// hourlyRate. The amount counts only when laborTaxStatus is true and is then scaled by
    /// quantity: type 1, 2.5 hours at 40 with quantity 3 gives 2.5 × 40 × 3 = 300.
    /// </summary>
    public static decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
    {
      decimal labor = 0m;
      if (laborType == 0)
        labor += laborTaxStatus ? laborCharge : 0m;
      else
        labor += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0m;
      return labor * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Mirrors LaborTaxableCalc with the tax flag inverted. For the same inputs the two results add
    /// up to the full labor amount, and one of them is always zero: the example above with
    /// laborTaxStatus false gives 300 here and 0 there.
    /// </summary>
    public static decimal LaborExemptCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
    {
      decimal labor = 0m;
      if (laborType == 0)
        labor += !laborTaxStatus ? laborCharge : 0m;
      else
        labor += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0m;
      return labor * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// A zero quantity returns 0 instead of dividing; otherwise the result is the per-unit share of
    /// extendedPrice, so 84 over a quantity of 4 gives 21.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0d)
        return extendedPrice / Convert.ToDecimal(quantity);
      return 0m;
    }

    /// <summary>
    /// taxRate is a percentage, hence the factor 0.01: 200 taxable at 8.25 gives 200 × 8.25 × 0.01
    /// = 16.5. A tax-exempt customer pays 0 whatever the taxable amount, and no rounding is applied
    /// here.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
        return 0m;
      return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
    }

    /// <summary>
    /// A blank poNumber yields an empty string so nothing prints; otherwise the caption and number
    /// are joined by a fixed run of spaces.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
        return "";
      return translationPO + "                   " + poNumber;
    }

    /// <summary>
    /// Same shape as POCalc for the version number, with a slightly shorter run of spaces between
    /// caption and value.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
        return "";
      return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Adds the taxable and exempt parts computed from identical inputs. Each charge lands in
    /// exactly one part, so the result is quantity times the sum of all five per-unit charges: 84
    /// for the example at ExtendedTaxablePriceCalc.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal taxable = ExtendedTaxablePriceCalc(taxStatusMaterial, deliveryTaxStatus, guaranteeTaxStatus, installTaxStatus, laborTaxStatus, laborType, netPrice, deliveryCharge, guaranteeCharge, installCharge, laborCharge, hourlyRate, laborHours, quantity);
      decimal exempt = ExtendedNonTaxablePriceCalc(taxStatusMaterial, deliveryTaxStatus, guaranteeTaxStatus, installTaxStatus, laborTaxStatus, laborType, netPrice, deliveryCharge, guaranteeCharge, installCharge, laborCharge, hourlyRate, laborHours, quantity);
      return taxable + exempt;
    }

    /// <summary>
    /// Adds every charge whose tax flag is true, chooses labor as LaborTaxableCalc does, then
    /// scales by quantity. Example: quantity 4, net price 10 taxable, delivery 2 exempt, guarantee
    /// 1 and install 3 taxable, and flat labor 5 taxable give (10 + 1 + 3 + 5) × 4 = 76, while the
    /// delivery's 8 goes to the exempt side.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal sum = taxStatusMaterial ? netPrice : 0m;
      sum += deliveryTaxStatus ? deliveryCharge : 0m;
      sum += guaranteeTaxStatus ? guaranteeCharge : 0m;
      sum += installTaxStatus ? installCharge : 0m;
      if (laborType == 0)
        sum += laborTaxStatus ? laborCharge : 0m;
      else
        sum += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0m;
      // Quantity scales the whole per-unit sum, labor included, so labor is treated per unit as in
      // the labor helpers, and a quantity of 0 zeroes the row.
      return sum * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Same walk with every flag inverted, so the two methods split each row between them: the
    /// example above returns 2 × 4 = 8 here, and 76 + 8 = 84 equals QtyUnitPriceCalc's 64 plus the
    /// labor total of 5 × 4 = 20.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal sum = !taxStatusMaterial ? netPrice : 0m;
      sum += !deliveryTaxStatus ? deliveryCharge : 0m;
      sum += !guaranteeTaxStatus ? guaranteeCharge : 0m;
      sum += !installTaxStatus ? installCharge : 0m;
      if (laborType == 0)
        sum += !laborTaxStatus ? laborCharge : 0m;
      else
        sum += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0m;
      // A charge added to one of these two methods must be added to the other with the opposite
      // flag, or ExtendedPrice and Total will not include all of it.
      return sum * Convert.ToDecimal(quantity);
    }
  }
}
