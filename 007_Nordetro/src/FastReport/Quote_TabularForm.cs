/*
 * Builds a quote report on FastReport: the constructor loads an embedded layout that queries one
 * quote's header, detail, customer and company rows over an ODBC connection, groups them by
 * customer and then by quote, and prints each detail row with quantity, description, loaded unit
 * price and extended price, then tax and total. Labels come from the Translation source. When an
 * expression from the layout is evaluated, CalcExpression matches its exact text and calls a
 * static helper with column or total values read through the Report field. Some calculated columns
 * read others: LoadedUnitPrice uses ExtendedPrice, and Tax and Total use ExtendedTaxable. Most
 * other private methods forward to Math, Convert or StdFunctions.
 */
#pragma warning disable CS1591
#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8019

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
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
  /// Report class whose layout and data dictionary live in the XML string loaded by
  /// InitializeComponent; the component fields below carry the same names as objects in that
  /// layout.
  /// </summary>
  public class Quote_TabularForm : FastReport.Report
  {
    /// <summary>
    /// Every column and total lookup in CalcExpression and IsNull goes through this field, so it
    /// must refer to a running report before any expression is evaluated.
    /// </summary>
    public FastReport.Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each component field matches a named band, shape, line or text object in the layout string;
    /// renaming one side without the other breaks the match by name.
    /// </summary>
    public ShapeObject Box1;
    public ShapeObject Box3;
    public TextObject Customer1;
    public DataBand Data1;
    public TextObject Date1;
    public TextObject Description1;
    public TextObject ExpirationDate1;
    public TextObject Field11;
    public TextObject Field13;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field22;
    public TextObject Field27;
    public TextObject Field28;
    public TextObject Field3;
    public TextObject Field31;
    public TextObject Field32;
    public TextObject Field33;
    public TextObject Field34;
    public TextObject Field4;
    public TextObject Field41;
    public TextObject Field42;
    public TextObject Field43;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public TextObject JobDescription1;
    public TextObject JobDescription2;
    public LineObject Line3;
    public LineObject Line5;
    public LineObject Line7;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public ShapeObject Shape1;
    public ShapeObject Shape2;
    public ShapeObject Shape3;
    public ShapeObject Shape4;
    public ShapeObject Shape5;
    public TextObject Tax1;
    public TextObject Text2;
    public TextObject Total1;
    public TextObject Total2;
    public TextObject UnitPrice1;

    #region Expressions

    /// <summary>
    /// The expression text must match the layout's Expression attribute character for character,
    /// including spacing and bracketed column names, or the method falls through to null. Each
    /// branch reads its arguments fresh for the current data row, so results follow the row the
    /// engine is positioned on.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // The casts are unboxing casts, so a column value of another runtime type, or DBNull, throws
      // InvalidCastException rather than converting.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"), (string)Report.GetColumnValue("QuoteHeader.Address2"));
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"), (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      // Argument types follow the dictionary's column types: the flags are Boolean, LaborType is
      // Int32, money columns are Decimal, Hours is Single and Quantity is Double, so each cast
      // must agree with the type the data source returns.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      // ExtendedPrice is itself a calculated column, so this lookup triggers the ExtendedPriceCalc
      // branch for the same row before UnitPrice divides.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
        return UnitPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
        return TotalCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      // ExtendedTaxable is read as a calculated column, so the tax for a row is based on the
      // ExtendedTaxablePriceCalc result for that row.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      // Reads the three running totals accumulated over the Data1 band rather than columns of the
      // current row, so the value depends on how many detail rows have been processed when it is
      // printed.
      if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])")
        return TotalCalc((decimal)Report.GetTotalValue("SumExtendedTaxable"), (decimal)Report.GetTotalValue("SumExtendedExempt"), (double)Report.GetTotalValue("SumTax"));
      // Literal expression 1140. ParamQuoteID carries no expression, so the caller's value
      // supplies the QuoteID command parameter.
      if (expression == "1140")
        return 1140;
      // Any expression text not listed above yields null.
      return null;
    }

    #endregion    
    #region Methods

    /// <summary>
    /// These Abs overloads forward to Math.Abs, which throws OverflowException for the minimum
    /// value of a signed integer type, for example int.MinValue, because its absolute value does
    /// not fit.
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
    /// Acos and Asin return NaN for arguments outside -1 to 1; all three trigonometric inverses
    /// return radians.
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
    /// Ceiling rounds toward positive infinity: 2.1 gives 3 and -2.1 gives -2.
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
    /// Floor rounds toward negative infinity: -2.7 gives -3, unlike Truncate.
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
    /// Natural logarithm; 0 gives negative infinity and a negative argument gives NaN.
    /// </summary>
    private double Log(double d)
    {
        return Math.Log(d);
    }
    
    
    /// <summary>
    /// The Maximum and Minimum overloads forward to StdFunctions by type, so the argument types at
    /// the call site pick the overload.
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
    /// Math.Round without a mode rounds midpoints to the even neighbour: 2.5 gives 2 and 3.5 gives
    /// 4.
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
    /// Rounds to the given number of fractional digits, again sending midpoints to even; Math.Round
    /// throws ArgumentOutOfRangeException when digits is outside 0 to 15 for double, or decimals
    /// outside 0 to 28 for decimal.
    /// </summary>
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
    /// Truncate drops the fractional part toward zero: -2.7 gives -2 and 2.7 gives 2.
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
    /// The character and string wrappers from here on pass their arguments unchanged to
    /// StdFunctions and add no checks of their own.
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
    /// The date wrappers forward to StdFunctions; AddMonths and AddYears take whole numbers, while
    /// the day, hour, minute and second adders take fractional amounts.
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
    /// Format takes a params array, so expressions can pass any number of arguments after the
    /// format string.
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
    /// The To-conversions call System.Convert, which maps null to false, zero or the default value
    /// for most targets and throws FormatException or InvalidCastException for values it cannot
    /// convert.
    /// </summary>
    private bool ToBoolean(object value)
    {
        return Convert.ToBoolean(value);
    }
    
    /// <summary>
    /// Convert.ToByte throws OverflowException for values outside 0 to 255, for example 300.
    /// </summary>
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
    
    /// <summary>
    /// Convert.ToInt32 rounds fractional values to even: 2.5 gives 2 and 3.5 gives 4.
    /// </summary>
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
    /// This overload takes an argument, so it stands beside object.ToString() rather than replacing
    /// it; Convert.ToString returns an empty string for null.
    /// </summary>
    private string ToString(object value)
    {
        return Convert.ToString(value);
    }
    
    /// <summary>
    /// The ToWords family forwards to language-specific StdFunctions routines; the currencyName and
    /// one/many overloads choose the unit words that follow the number.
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
    /// Forwards the index and the choice array unchanged to StdFunctions.Choose.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
        return StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Both truePart and falsePart are evaluated as arguments before the call, so a side effect or
    /// exception in the unused branch still happens.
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
    /// Passes the Report field along with the name, so the check applies to the report currently
    /// running.
    /// </summary>
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(Report, name); 
    }

    #region /*PortFromFR*/

    /// <summary>
    /// Trims each part, joins them with one space, then trims again so an empty first or last name
    /// leaves no stray space: "  F " and "" give "F". A null part throws NullReferenceException
    /// from Trim.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// A null, empty or whitespace second line returns the first line untouched; otherwise both are
    /// joined with a comma and a space, untrimmed.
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
    /// A blank city yields an empty string even when state and zip are present; with "City", "ST"
    /// and "00000" the result is "City, ST 00000". A null state or zip with a non-blank city throws
    /// NullReferenceException from Trim.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
      {
        return "";
      }

      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// Picks the customer line printed under the customer label, choosing between the person's
    /// name, the company alone, or both.
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      // A true customerType, or a blank company, shows only the person's full name.
      if (customerType || String.IsNullOrWhiteSpace(company))
      {
        return FullName(firtName, lastName);
      }

      // Reached only with a non-blank company, so this branch shows the company alone when the
      // last name is blank, even if a first name exists.
      if (String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company))
      {
        return company.Trim();
      }

      // Company "Co" with names "F" and "L" gives "Co/ F L", with a slash followed by a space.
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();

    }

    /// <summary>
    /// Divides the extended price by quantity to get a per-unit price: 100 over 4 gives 25. A zero
    /// quantity returns 0 instead of dividing. Convert.ToDecimal throws OverflowException when
    /// quantity is NaN, infinite or too large for decimal.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0d)
      {
        return extendedPrice / System.Convert.ToDecimal(quantity);
      }

      return 0;
    }

    /// <summary>
    /// Treats taxRate as a percentage by multiplying by 0.01: 200 taxable at 8.25 gives 200 * 8.25
    /// * 0.01 = 16.5. An exempt customer always yields 0, whatever the taxable amount.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
      {
        return 0;
      }

      return extendedTaxable * System.Convert.ToDecimal(taxRate) * (decimal)0.01;

    }

    /// <summary>
    /// Adds the three amounts after converting the double to decimal: 200 + 50 + 16.5 gives 266.5.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + System.Convert.ToDecimal(tax);
    }

    /// <summary>
    /// Returns an empty string for a blank PO number so no label prints alone; otherwise the label,
    /// a fixed run of spaces and the number are joined.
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
    /// Same pattern as POCalc with a shorter run of spaces: blank version gives an empty string,
    /// otherwise label, spaces and version.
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
    /// Every charge lands in exactly one of the two partial sums, chosen by its flag, so the result
    /// equals all charges times quantity. Example: net 10, delivery 2, guarantee 1, install 3, flat
    /// labor 4, quantity 2, with material and delivery taxable: taxable (10 + 2) * 2 = 24, exempt
    /// (1 + 3 + 4) * 2 = 16, total 40.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      // Total calculation with taxable items
      decimal total;
      if (taxStatusMaterial == true)
      {
        total = netPrice;
      }
      else
      {
        total = 0;
      }
      if (deliveryTaxStatus == true)
      {
        total += deliveryCharge;
      }
      if (guaranteeTaxStatus == true)
      {
        total += guaranteeCharge;
      }
      if (installTaxStatus == true)
      {
        total += installCharge;
      }

      // LaborType 0 uses the flat laborCharge; any other value uses hours times hourlyRate and
      // ignores laborCharge, so 1.5 hours at 20 adds 30.
      if (laborType == 0)
      {
        if (laborTaxStatus == true)
        {
          total += laborCharge;
        }
      }
      else
      {
        if (laborTaxStatus == true)
        {
          total += (System.Convert.ToDecimal(laborHours) * hourlyRate);
        }
      }

      // Quantity scales the per-unit sum; a fractional quantity such as 0.5 halves it, and
      // Convert.ToDecimal throws OverflowException for NaN or infinite values.
      decimal taxableTotal = total * System.Convert.ToDecimal(quantity);

      decimal exempt;
      // Mirror of the taxable block with every flag test inverted, so a charge whose flag is false
      // is counted here instead.
      if (taxStatusMaterial == false)
      {
        exempt = netPrice;
      }
      else
      {
        exempt = 0;
      }
      if (deliveryTaxStatus == false)
      {
        exempt += deliveryCharge;
      }

      if (guaranteeTaxStatus == false)
      {
        exempt += guaranteeCharge;
      }

      if (installTaxStatus == false)
      {
        exempt += installCharge;
      }

      if (laborType == 0)
      {
        if (laborTaxStatus == false)
        {
          exempt += laborCharge;
        }
      }
      else
      {
        if (laborTaxStatus == false)
        {
          exempt += System.Convert.ToDecimal(laborHours) * hourlyRate;
        }
      }

      decimal nonTaxableTotal = exempt * System.Convert.ToDecimal(quantity);

      // Decimal addition throws OverflowException rather than wrapping if the sum exceeds the
      // decimal range.
      return taxableTotal + nonTaxableTotal;
    }

    /// <summary>
    /// Same flag tests and labor rule as the taxable half of ExtendedPriceCalc, feeding the
    /// ExtendedTaxable column that TaxCalc and the SumExtendedTaxable total read. With the example
    /// above it returns 24.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      // Total calculation with taxable items
      decimal total;
      if (taxStatusMaterial == true)
      {
        total = netPrice;
      }
      else
      {
        total = 0;
      }
      if (deliveryTaxStatus == true)
      {
        total += deliveryCharge;
      }
      if (guaranteeTaxStatus == true)
      {
        total += guaranteeCharge;
      }
      if (installTaxStatus == true)
      {
        total += installCharge;
      }

      if (laborType == 0)
      {
        if (laborTaxStatus == true)
        {
          total += laborCharge;
        }
      }
      else
      {
        if (laborTaxStatus == true)
        {
          total += (System.Convert.ToDecimal(laborHours) * hourlyRate);
        }
      }

      // Returns zero when no flag is set, since total starts at 0 when material is not taxable.
      return total * System.Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Counts only charges whose tax flag is false, feeding the ExtendedExempt column and the
    /// SumExtendedExempt total; for each row this result plus ExtendedTaxablePriceCalc equals
    /// ExtendedPriceCalc. With the example above it returns 16.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      //Total calculation with non-taxable items
      decimal total;
      if (taxStatusMaterial == false)
      {
        total = netPrice;
      }
      else
      {
        total = 0;
      }
      if (deliveryTaxStatus == false)
      {
        total += deliveryCharge;
      }

      if (guaranteeTaxStatus == false)
      {
        total += guaranteeCharge;
      }

      if (installTaxStatus == false)
      {
        total += installCharge;
      }

      if (laborType == 0)
      {
        if (laborTaxStatus == false)
        {
          total += laborCharge;
        }
      }
      else
      {
        if (laborTaxStatus == false)
        {
          total += System.Convert.ToDecimal(laborHours) * hourlyRate;
        }
      }

      // With every flag true the result is 0.
      return total * System.Convert.ToDecimal(quantity);
    }


    #endregion /*PortFromFR*/
    #endregion

    #region Report Initialization

    /// <summary>
    /// Initializes the components of this report.
    /// </summary>
    private void InitializeComponent()
    {
      const string rawString = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/27/2025 17:08:04"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2hqnVFxyr4VkE5u7PrVtB9"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.JobDescription, Q.CompanyID, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.Fax AS CompanyFax, C1.Email, C.TaxExempt&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
        <Column Name=""CompanyID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""NetPrice"" DataType=""System.Decimal""/>
        <Column Name=""TaxStatusMaterial"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""DeliveryCharge"" DataType=""System.Decimal""/>
        <Column Name=""DeliveryTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""InstallCharge"" DataType=""System.Decimal""/>
        <Column Name=""InstallTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeCharge"" DataType=""System.Decimal""/>
        <Column Name=""GuaranteeTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""LaborCharge"" DataType=""System.Decimal""/>
        <Column Name=""LaborTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""Hours"" DataType=""System.Single""/>
        <Column Name=""HourlyRate"" DataType=""System.Decimal""/>
        <Column Name=""LaborType"" DataType=""System.Int32""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""FirstName"" DataType=""System.String""/>
        <Column Name=""LastName"" DataType=""System.String""/>
        <Column Name=""Address1"" DataType=""System.String""/>
        <Column Name=""Address2"" DataType=""System.String""/>
        <Column Name=""City"" DataType=""System.String""/>
        <Column Name=""StateOrProvince"" DataType=""System.String""/>
        <Column Name=""ZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""Phone"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""CompanyFax"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""CompanyandContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""CompnayAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""SumTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" DataType=""System.String""/>
        <Column Name=""Quote Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""SKU"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.String""/>
        <Column Name=""Extended Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Unit Price"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax"" DataType=""System.String""/>
        <Column Name=""Sales Person"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""PO Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Project Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Plant Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Version Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Accepted By"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Other Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Date"" DataType=""System.String""/>
        <Column Name=""Print Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotals"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Amount Due"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Delivery"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Guarantee"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Classification"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Job Description"" DataType=""System.String""/>
        <Column Name=""Height"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Color"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Width"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Flower Color"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Flower Season"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Soil"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sun"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Care Information"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Climate Zones"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Botanical Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Common Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Cost"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Cost"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Revenue"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Quantity"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Delivery"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Guarantee"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Price Summary"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Labor"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Company/Contact"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit Summary"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Accepted Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Customer Email List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Email"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""First Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Address 1"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Last Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Address 2"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""City"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""State or Province"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Country"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Zip or Postal Code"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Cell Phone"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Fax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Comments"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Web Site"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Design Times"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Expired Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Design Time"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Open Quotes"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Inventory ID"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Price List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""List Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Net Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Grand Total"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Top 10 Customers"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Layer"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit Report"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Install"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Install"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Project Detail Report"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Customer List"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Company"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Phone"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Full Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Detail"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Rate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Flat Rate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Hours"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Hourly Rate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total Hours"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor Each Item"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotal"" Enabled=""false"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,285,11,705,273,696,410,9,149,8,116,123,301.5,386,307,485,703,152,699,0,715.18,593,713,484,107,277,4,91,715,603.67,716.31,500.85,598.6,98.28,498.96,97.75,502,580,103,613,704,4.54,90.54,604.8,717.44,475.55,576.55,472.55,610.45,610.47,710.02,435,554,569,717,18,701,620.65,691"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""57"" Fill.Color=""White"" Guides=""11,36,41,37,38"">
      <TextObject Name=""Field17"" Left=""12"" Top=""11"" Width=""273"" Height=""25"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line3"" Left=""11"" Top=""41"" Width=""694"" Border.Color=""0, 128, 192"" Border.Width=""4""/>
      <TextObject Name=""Field41"" Left=""273"" Top=""11"" Width=""423"" Height=""26"" Fill.Color=""White"" HorzAlign=""Right"" Font=""Arial, 14pt, style=Bold, Italic""/>
      <TextObject Name=""Field43"" Left=""410"" Top=""11"" Width=""286"" Height=""27"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Right"" Font=""Arial, 18pt, style=Bold, Italic""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""60.32"" Width=""703.08"" Height=""29"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""92.65"" Width=""703.08"" Height=""260"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""190,204,63,77,36,50,12,26,120,138.9,82,100.9,101,119.9,81.89999,30.89999,17,35.89999,85,103.9,107,125.9,129,147.9,62,80.89999,39,57.89999,252"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""JobDescription1"" Left=""9"" Top=""190"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Job Description]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""8"" Top=""63"" Width=""108"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalNumber1"" Left=""8"" Top=""36"" Width=""108"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Date1"" Left=""9"" Top=""12"" Width=""107"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""123"" Top=""120"" Width=""178.5"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""123"" Top=""82"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""123"" Top=""101"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""123"" Top=""63"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""123"" Top=""12"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""123"" Top=""36"" Width=""184"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field22"" Left=""485"" Top=""17"" Width=""218"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field27"" Left=""485"" Top=""85"" Width=""218"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field31"" Left=""485"" Top=""107"" Width=""218"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyFax]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field32"" Left=""485"" Top=""129"" Width=""218"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Email]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field33"" Left=""485"" Top=""62"" Width=""218"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field34"" Left=""485"" Top=""39"" Width=""218"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompnayAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""JobDescription2"" Left=""152"" Top=""190"" Width=""547"" Height=""62"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.JobDescription]"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""355.97"" Width=""703.08"" Height=""65"" Fill.Color=""White"" Guides=""35,65,39,54.12,59,64"" Condition=""[QuoteHeader.QuoteID]"">
        <ShapeObject Name=""Box3"" Top=""35"" Width=""715.18"" Height=""30"" Border.ShadowColor=""0, 128, 192"" Border.Color=""0, 128, 192"" Fill.Color=""0, 128, 192""/>
        <TextObject Name=""Total1"" Left=""593"" Top=""39"" Width=""120"" Height=""15.12"" Text=""[Translation.Total]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""UnitPrice1"" Left=""496.43"" Top=""39"" Width=""109"" Height=""15.12"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Description1"" Left=""107"" Top=""39"" Width=""170"" Height=""15.12"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Quantity1"" Left=""4"" Top=""39"" Width=""87"" Height=""15.12"" Text=""[Translation.Quantity]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <LineObject Name=""Line5"" Top=""35"" Height=""24""/>
        <LineObject Name=""Line7"" Left=""715"" Top=""35"" Height=""29""/>
        <DataBand Name=""Data1"" Top=""424.3"" Width=""703.08"" Height=""23"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""0,23,3,18.12"" DataSource=""QuoteHeader"">
          <ShapeObject Name=""Box1"" Left=""98.28"" Width=""400.68"" Height=""23"" CanGrow=""true"" GrowToBottom=""true""/>
          <TextObject Name=""Field15"" Left=""103"" Top=""3"" Width=""382"" Height=""15.12"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 9.5pt""/>
          <ShapeObject Name=""Shape3"" Left=""603.67"" Width=""112.64"" Height=""23"" Fill.Color=""White""/>
          <ShapeObject Name=""Shape2"" Left=""500.85"" Width=""100.17"" Height=""23"" Fill.Color=""White""/>
          <ShapeObject Name=""Shape1"" Width=""97.75"" Height=""23"" Fill.Color=""White""/>
          <TextObject Name=""Field28"" Left=""511.45"" Top=""3"" Width=""78"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field42"" Left=""613"" Top=""3"" Width=""91"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field16"" Left=""4.54"" Top=""3"" Width=""86"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""450.62"" Width=""703.08"" Height=""46"" Fill.Color=""White"" Guides=""18.90002,41.90002,0,23,38.12,2,17.12,1,19.90002,22,39.01001"">
          <ShapeObject Name=""Shape5"" Left=""603.67"" Top=""18.9"" Width=""112.64"" Height=""23"" Fill.Color=""White""/>
          <ShapeObject Name=""Shape4"" Left=""603.67"" Width=""112.64"" Height=""23"" Fill.Color=""White""/>
          <TextObject Name=""Total2"" Left=""494.45"" Top=""23"" Width=""101"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Total]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Tax1"" Left=""491.45"" Top=""2"" Width=""104"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Tax]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""611.45"" Top=""1"" Width=""92.55"" Height=""18.9"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field45"" Left=""604.45"" Top=""22"" Width=""99.55"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""499.95"" Width=""703.08"" Height=""65"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""568.27"" Width=""703.08"" Height=""94"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""12,27.12,30.90002,50,78"">
      <TextObject Name=""ExpirationDate1"" Left=""435"" Top=""12"" Width=""119"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field20"" Left=""569"" Top=""12"" Width=""148"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""18"" Top=""50"" Width=""683"" Height=""28"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Note]"" Font=""Arial, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""665.6"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""7,23"">
      <TextObject Name=""Text2"" Left=""620.65"" Top=""7"" Width=""70.35"" Height=""16"" Fill.Color=""White"" CanGrow=""true"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      this.LoadFromString(rawString);
      this.InternalInit();
    }
    #endregion

    
    /// <summary>
    /// Building the object loads the whole layout and dictionary, so data sources, totals and bands
    /// exist as soon as the constructor returns.
    /// </summary>
    public Quote_TabularForm()
    {
      // Parses the embedded XML into this report, then runs InternalInit on the loaded objects.
      InitializeComponent();
    }
  }
}

#pragma warning restore CS1591
#pragma warning restore CS0169
#pragma warning restore CS0649
#pragma warning restore CS8019
