/*
 * Builds and evaluates a FastReport quote layout for one quote. The constructor calls
 * InitializeComponent, which loads an XML layout: one ODBC query joins the quote, its detail
 * lines, the customer and the company, filtered by a QuoteID parameter; a second query supplies
 * label text through the Translation alias; calculated columns, running totals and nested group
 * bands complete it. During a run, each calculated column's expression text is handed to
 * CalcExpression, which matches it exactly and calls the static helpers at the end of the class.
 * Those helpers split each line's charges into taxable and exempt parts, derive tax and totals,
 * and format names and addresses. The many private one-line methods forward to Math, Convert or
 * StdFunctions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Functions;

namespace FastReport
{
  public class Quote_MaterialLaborNordetroFont : FastReport.Report
  {
    /// <summary>
    /// Each public field below has the same name as a band or object declared in the layout XML
    /// inside InitializeComponent; renaming one side without the other breaks that match.
    /// </summary>
    public FastReport.ReportPage Page1;
    public FastReport.ReportTitleBand ReportTitle1;
    public FastReport.PageHeaderBand PageHeader1;
    public FastReport.GroupHeaderBand GroupHeader1;
    public FastReport.GroupHeaderBand GroupHeader2;
    public FastReport.DataBand Data1;
    public FastReport.GroupFooterBand GroupFooter2;
    public FastReport.GroupFooterBand GroupFooter1;
    public FastReport.ReportSummaryBand ReportSummary1;
    public FastReport.PageFooterBand PageFooter1;
    public FastReport.TextObject Customer1;
    public FastReport.TextObject CustomerNumber1;
    public FastReport.TextObject Description1;
    public FastReport.TextObject ExpirationDate1;
    public FastReport.TextObject ExtendedPrice1;
    public FastReport.TextObject Field1;
    public FastReport.TextObject Field11;
    public FastReport.TextObject Field12;
    public FastReport.TextObject Field13;
    public FastReport.TextObject Field15;
    public FastReport.TextObject Field16;
    public FastReport.TextObject Field17;
    public FastReport.TextObject Field18;
    public FastReport.TextObject Field19;
    public FastReport.TextObject Field2;
    public FastReport.TextObject Field20;
    public FastReport.TextObject Field21;
    public FastReport.TextObject Field23;
    public FastReport.TextObject Field25;
    public FastReport.TextObject Field26;
    public FastReport.TextObject Field29;
    public FastReport.TextObject Field3;
    public FastReport.TextObject Field30;
    public FastReport.TextObject Field32;
    public FastReport.TextObject Field33;
    public FastReport.TextObject Field35;
    public FastReport.TextObject Field36;
    public FastReport.TextObject Field37;
    public FastReport.TextObject Field38;
    public FastReport.TextObject Field39;
    public FastReport.TextObject Field4;
    public FastReport.TextObject Field40;
    public FastReport.TextObject Field41;
    public FastReport.TextObject Field44;
    public FastReport.TextObject Field45;
    public FastReport.TextObject Field46;
    public FastReport.TextObject Field5;
    public FastReport.TextObject Field8;
    public FastReport.TextObject Field9;
    public FastReport.TextObject Labor1;
    public FastReport.LineObject Line1;
    public FastReport.LineObject Line3;
    public FastReport.LineObject Line4;
    public FastReport.PictureObject Picture1;
    public FastReport.TextObject ProjectName1;
    public FastReport.TextObject ProposalName1;
    public FastReport.TextObject ProposalNumber1;
    public FastReport.TextObject Quantity1;
    public FastReport.TextObject QuoteDate1;
    public FastReport.TextObject SalesPerson1;
    public FastReport.TextObject SizeUnit1;
    public FastReport.TextObject Subtotal1;
    public FastReport.TextObject Tax1;
    public FastReport.TextObject Terms1;
    public FastReport.TextObject Total1;
    public FastReport.TextObject UnitPrice1;
    /// <summary>
    /// Nothing in this class assigns Engine or Report.
    /// </summary>
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// CalcExpression and IsNull read column values through this field, so it must refer to the
    /// running report before any expression is evaluated.
    /// </summary>
    public Report Report;

    /// <summary>
    /// Dispatches on the exact expression text, so each string must match its Expression attribute
    /// in the layout XML character for character, including spaces and bracket order; any mismatch
    /// falls through to the null at the end. Each cast unboxes a column value and must equal that
    /// column's declared DataType (Double to double, Single to float, Decimal to decimal, Boolean
    /// to bool, Int32 to int). A value whose runtime type differs, such as a database null, makes
    /// the cast throw InvalidCastException.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      if(expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
      return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if(expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
      return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZip"));
      if(expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
      return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
      if(expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
      return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"), (string)Report.GetColumnValue("QuoteHeader.Address2"));
      if(expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
      return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"), (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      // Produces the QtyUnitPrice column that the data band prints and SumQtyUnitPrice adds up;
      // labor is not part of it.
      if(expression == "QtyUnitPriceCalc([QuoteHeader.Quantity],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge])")
      return QtyUnitPriceCalc((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"));
      // ExtendedTaxable is itself a calculated column, handled by the ExtendedTaxablePriceCalc
      // branch below, so computing Tax first evaluates that column.
      if(expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
      return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      // The taxable and exempt branches below take the same fourteen columns in the same order, so
      // an argument change must be made in all three price expressions and in the XML.
      if(expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if(expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if(expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if(expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
      return LaborTaxableCalc((int)Report.GetColumnValue("QuoteHeader.LaborType"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if(expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
      return LaborExemptCalc((int)Report.GetColumnValue("QuoteHeader.LaborType"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if(expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
      return (decimal)Report.GetColumnValue("QuoteHeader.LaborTaxable")+(decimal)Report.GetColumnValue("QuoteHeader.LaborExempt");
      // Builds the Total column from two other calculated columns and Tax. Because every charge
      // lands in exactly one of ExtendedTaxable and ExtendedExempt, this equals ExtendedPrice plus
      // Tax.
      if(expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
      return (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable")+(decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt")+(decimal)Report.GetColumnValue("QuoteHeader.Tax");
      // Matches the Expression of the ParamQuoteID parameter, whose value the QuoteID command
      // parameter reads through [ParamQuoteID].
      if(expression == "1653")
      return 1653;
      // Any expression text not matched above yields null.
      return null;
    }
    
    /// <summary>
    /// Every wrapper from here down to IsNull passes its arguments unchanged to Math, StdFunctions
    /// or Convert and returns the result. Math.Abs throws OverflowException for the minimum value
    /// of sbyte, short, int and long, because its positive counterpart does not fit the type.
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
    /// Math.Acos and Math.Asin return NaN for inputs outside -1 to 1.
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
    /// Rounds up toward positive infinity: Ceiling(-2.5) gives -2 and Ceiling(2.1) gives 3.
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
    /// Rounds down toward negative infinity: Floor(-2.5) gives -3.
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
    /// Natural logarithm: Log(0) gives negative infinity and any negative input gives NaN.
    /// </summary>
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
    /// Math.Round without a MidpointRounding argument rounds halves to the nearest even number, so
    /// Round(2.5) is 2 and Round(3.5) is 4; the overloads with a digit count follow the same rule.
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
    /// A negative input gives NaN rather than an exception.
    /// </summary>
    private double Sqrt(double d)
    {
      return Math.Sqrt(d);
    }

    private double Tan(double a)
    {
      return Math.Tan(a);
    }

    /// <summary>
    /// Truncate drops the fraction toward zero, so Truncate(-2.7) is -2 while Floor(-2.7) is -3.
    /// </summary>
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
    /// The Convert-based wrappers throw FormatException for unparsable strings and
    /// OverflowException for out-of-range numbers, such as ToByte(300).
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

    /// <summary>
    /// Convert.ToInt32 on a double rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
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
    /// Convert.ToString on a null object returns an empty string rather than null.
    /// </summary>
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
    /// Passes the Report field along with the name, so it depends on that field being set.
    /// </summary>
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(Report, name);
    }
    
    /// <summary>
    /// Builds the whole layout as one XML string, then loads it and runs InternalInit in that
    /// order. The QuoteHeader query's single ? placeholder is filled by the QuoteID command
    /// parameter. The Translation query has no filter. Calculated columns there must keep DataTypes
    /// that match what CalcExpression returns. The four totals are evaluated on each Data1 row.
    /// Bands nest as follows: a title with company details and a logo from a byte column; a group
    /// on CustomerID showing customer and quote fields; an inner group on QuoteID with column
    /// headings; data rows sorted by RowNumber; subtotal and labor in the inner footer; tax and
    /// total in the outer footer; the note in the summary; and the page number in the page footer.
    /// </summary>
    private void InitializeComponent()
    {
      string reportXml =
        "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
        "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"09/07/2023 14:59:53\" ReportInfo.Modified=\"04/10/2025 11:06:52\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n" +
        "  <Dictionary>\r\n" +
        "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1jPALTFYJC89VMgr8L9v0t\">\r\n" +
        "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhoneNumber, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, C.TaxExempt&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;\">\r\n" +
        "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n" +
        "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n" +
        "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n" +
        "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n" +
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n" +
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
        "        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyPhoneNumber\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n" +
        "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n" +
        "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n" +
        "        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n" +
        "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n" +
        "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n" +
        "        <Column Name=\"QtyUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"QtyUnitPriceCalc([QuoteHeader.Quantity],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge])\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n" +
        "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"LaborTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"LaborExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n" +
        "        <Column Name=\"LaborTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n" +
        "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
        "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n" +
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
        "        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Plant Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Amount Due\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Guarantee\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Height\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Color\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flower Season\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Care Information\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Climate Zones\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Cost\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company/Contact\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit Summary\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Email\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Last Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Address 2\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"City\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Country\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Design Times\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Inventory ID\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Net Price\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Grand Total\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Profit Report\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Material List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Project Detail Report\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Hourly Rate\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n" +
        "        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n" +
        "      </TableDataSource>\r\n" +
        "    </OdbcDataConnection>\r\n" +
        "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1653\"/>\r\n" +
        "    <Total Name=\"SumQtyUnitPrice\" Expression=\"[QuoteHeader.QtyUnitPrice]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n" +
        "    <Total Name=\"SumLaborTotal\" Expression=\"[QuoteHeader.LaborTotal]\" Evaluator=\"Data1\"/>\r\n" +
        "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n" +
        "    <Total Name=\"SumTotal\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n" +
        "  </Dictionary>\r\n" +
        "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"9,386,299,542,709,4,719,278.59,518.62,387,529,528,530,174,22,219.4,285,714,718,601,700,520,597,430.55,501.55,18,93.45,96,266,2,705.08,447,521.45,81,603.7,689.7,86.55,441.55,510.55,510,609,600.7,171,302,512,696,592.7,116,185,224,603,595,578.7,582,691,284,395,159,270,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n" +
        "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"118\" Fill.Color=\"White\" Guides=\"10,28.9,47.8,66.7,85.6,104.5,4,117,114,9.07,105.08\">\r\n" +
        "      <TextObject Name=\"Field35\" Left=\"9\" Top=\"10\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field36\" Left=\"9\" Top=\"28.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field38\" Left=\"9\" Top=\"47.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field39\" Left=\"9\" Top=\"66.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhoneNumber]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field40\" Left=\"9\" Top=\"85.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n" +
        "      <TextObject Name=\"Field41\" Left=\"542\" Top=\"4\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"NordetroScript, 14pt, style=Bold\"/>\r\n" +
        "      <LineObject Name=\"Line4\" Left=\"4\" Top=\"114\" Width=\"715\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n" +
        "      <PictureObject Name=\"Picture1\" Left=\"278.59\" Top=\"9.07\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n" +
        "    </ReportTitleBand>\r\n" +
        "    <PageHeaderBand Name=\"PageHeader1\" Top=\"158\" Width=\"703.08\" Height=\"29\" Fill.Color=\"White\"/>\r\n" +
        "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"207\" Width=\"703.08\" Height=\"173\" Fill.Color=\"White\" Guides=\"146,164.9,126.74,145.64,107.45,126.35,88.16,107.06,68.87,87.76999,49.58002,68.48001,30.29001,49.19,11,29.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,88,106.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n" +
        "      <TextObject Name=\"ProposalNumber1\" Left=\"387\" Top=\"146\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProjectName1\" Left=\"387\" Top=\"126.74\" Width=\"141\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ProposalName1\" Left=\"387\" Top=\"107.45\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Terms1\" Left=\"387\" Top=\"88.16\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"ExpirationDate1\" Left=\"387\" Top=\"68.87\" Width=\"141\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"SalesPerson1\" Left=\"387\" Top=\"49.58\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"QuoteDate1\" Left=\"387\" Top=\"30.29\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"CustomerNumber1\" Left=\"387\" Top=\"11\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"197.4\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field12\" Left=\"530\" Top=\"49.58\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field19\" Left=\"530\" Top=\"30.29\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field20\" Left=\"530\" Top=\"68.87\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field21\" Left=\"530\" Top=\"88\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field3\" Left=\"530\" Top=\"11\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field8\" Left=\"530\" Top=\"107.45\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field9\" Left=\"530\" Top=\"126.74\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <TextObject Name=\"Field13\" Left=\"530\" Top=\"146\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"400\" Width=\"703.08\" Height=\"38\" Fill.Color=\"218, 218, 218\" Guides=\"4,22.89999,37\" Condition=\"[QuoteHeader.QuoteID]\">\r\n" +
        "        <TextObject Name=\"ExtendedPrice1\" Left=\"601\" Top=\"4\" Width=\"99\" Height=\"18.9\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"UnitPrice1\" Left=\"520\" Top=\"4\" Width=\"77\" Height=\"18.9\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Quantity1\" Left=\"430.55\" Top=\"4\" Width=\"71\" Height=\"18.9\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"SizeUnit1\" Left=\"18\" Top=\"4\" Width=\"75.45\" Height=\"18.9\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Description1\" Left=\"96\" Top=\"4\" Width=\"170\" Height=\"18.9\" Text=\"[Translation.Description]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <LineObject Name=\"Line1\" Left=\"2\" Top=\"37\" Width=\"703.08\"/>\r\n" +
        "        <DataBand Name=\"Data1\" Top=\"458\" Width=\"703.08\" Height=\"26.24\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"2,20.89999,4,22.89999\" DataSource=\"QuoteHeader\">\r\n" +
        "          <TextObject Name=\"Field16\" Left=\"447\" Top=\"2\" Width=\"74.45\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field1\" Left=\"9\" Top=\"4\" Width=\"72\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field32\" Left=\"603.7\" Top=\"2\" Width=\"86\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QtyUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field15\" Left=\"86.55\" Top=\"4\" Width=\"355\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field33\" Left=\"510.55\" Top=\"2\" Width=\"86.45\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.NetPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "          <Sort>\r\n" +
        "            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n" +
        "          </Sort>\r\n" +
        "        </DataBand>\r\n" +
        "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"504.24\" Width=\"703.08\" Height=\"52\" Fill.Color=\"White\" Guides=\"33,51.90002,32,50.90002,36.90002,1,6,24.90002,24,39\">\r\n" +
        "          <TextObject Name=\"Labor1\" Left=\"510\" Top=\"33\" Width=\"99\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Labor]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field18\" Left=\"600.7\" Top=\"32\" Width=\"89\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumLaborTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field26\" Left=\"171\" Top=\"36.9\" Width=\"131\" Height=\"15\" Fill.Color=\"White\" Font=\"Arial, 10pt\"/>\r\n" +
        "          <LineObject Name=\"Line3\" Left=\"512\" Top=\"1\" Width=\"184\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n" +
        "          <TextObject Name=\"Field46\" Left=\"592.7\" Top=\"6\" Width=\"97\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumQtyUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "          <TextObject Name=\"Field25\" Left=\"116\" Top=\"24\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Font=\"Times New Roman, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Field17\" Left=\"224\" Top=\"24\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Font=\"Times New Roman, 10pt\"/>\r\n" +
        "          <TextObject Name=\"Subtotal1\" Left=\"510\" Top=\"6\" Width=\"93\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Subtotals]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        </GroupFooterBand>\r\n" +
        "      </GroupHeaderBand>\r\n" +
        "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"576.24\" Width=\"703.08\" Height=\"62\" Fill.Color=\"White\" Guides=\"8,26.90002,40,58.90002,0,15,23\">\r\n" +
        "        <TextObject Name=\"Tax1\" Left=\"510\" Top=\"8\" Width=\"85\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Total1\" Left=\"510\" Top=\"40\" Width=\"99\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n" +
        "        <TextObject Name=\"Field44\" Left=\"578.7\" Top=\"8\" Width=\"111\" Height=\"18.9\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Field45\" Left=\"582\" Top=\"40\" Width=\"109\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n" +
        "        <TextObject Name=\"Field30\" Left=\"284\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "        <TextObject Name=\"Field29\" Left=\"159\" Top=\"8\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n" +
        "      </GroupFooterBand>\r\n" +
        "    </GroupHeaderBand>\r\n" +
        "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"658.24\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"12,88\">\r\n" +
        "      <TextObject Name=\"Field23\" Left=\"18\" Top=\"12\" Width=\"673\" Height=\"76\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"NordetroScript, 10pt\"/>\r\n" +
        "    </ReportSummaryBand>\r\n" +
        "    <PageFooterBand Name=\"PageFooter1\" Top=\"783.24\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n" +
        "      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"NordetroScript, 9pt\"/>\r\n" +
        "    </PageFooterBand>\r\n" +
        "  </ReportPage>\r\n" +
        "</Report>\r\n";
      LoadFromString(reportXml);
      InternalInit();
    }
    
    /// <summary>
    /// The layout must be loaded here, before any run, because CalcExpression and the public fields
    /// refer to objects it defines.
    /// </summary>
    public Quote_MaterialLaborNordetroFont()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Trims each part and then the joined result, so an empty first or last name leaves no stray
    /// space: "Ann " and "" give "Ann", and two empty names give "". A null argument throws
    /// NullReferenceException from Trim.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
        return $"{firstName.Trim()} {lastName.Trim()}".Trim();
    }

    /// <summary>
    /// When address2 is null, empty or whitespace, address1 is returned untouched, neither trimmed
    /// nor null-checked. Otherwise the two parts are joined with a comma: "12 Oak St" and "Unit 4"
    /// give "12 Oak St, Unit 4".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
        return string.IsNullOrWhiteSpace(address2) ? address1 : $"{address1}, {address2}";
    }

    /// <summary>
    /// A blank city yields "" even if state and zip are present. Otherwise all three parts are
    /// trimmed, so state and zip must not be null: "Springfield", " IL ", "62701" give
    /// "Springfield, IL 62701".
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
        return string.IsNullOrWhiteSpace(city) ? "" : $"{city.Trim()}, {state.Trim()} {zip.Trim()}";
    }

    //CustomerType has to be named CustomerType to match the record set name
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
        // The first branch wins whenever customerType is true or company is blank, returning just
        // the person's name. The second returns only the company when the last name is blank, even
        // if a first name exists: "Acme", "Jo", "" give "Acme". Otherwise both are shown, as
        // "Acme/ Jo Lee".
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
            return $"{company.Trim()}/ {FullName(firtName, lastName).Trim()}";
        }
    }

    /// <summary>
    /// Multiplies quantity by the sum of net price, delivery, guarantee and install, leaving labor
    /// out: quantity 3 with 10, 2, 1 and 0 gives 39. Convert.ToDecimal throws OverflowException for
    /// a NaN, infinite or too-large quantity.
    /// </summary>
    public static decimal QtyUnitPriceCalc(double quantity, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal intallCharge)
    {
        return Convert.ToDecimal(quantity) * netPrice + Convert.ToDecimal(quantity) * deliveryCharge + Convert.ToDecimal(quantity) * guaranteeCharge + Convert.ToDecimal(quantity) * intallCharge;
    }

    /// <summary>
    /// Returns the labor amount times quantity only when laborTaxStatus is true, otherwise 0.
    /// LaborType 0 uses the flat laborCharge, and any other value uses hours times hourlyRate.
    /// Example: type 1, 2.5 hours at 40, quantity 3, taxable gives 2.5 × 40 × 3 = 300.
    /// </summary>
    public static decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
    {
        decimal taxLabor = new decimal(0.0);
        if (laborType == 0) //Fixed
        {
            taxLabor += laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            // Hours arrive as float, and Convert.ToDecimal on a float keeps at most seven
            // significant digits before multiplying by the rate.
            taxLabor += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }

        return taxLabor * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Mirrors LaborTaxableCalc with the tax flag inverted, so for the same row exactly one of the
    /// two carries the labor amount and the other returns 0. With the earlier example, this returns
    /// 0 when taxable and 300 when not.
    /// </summary>
    public static decimal LaborExemptCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
    {
        decimal exemptLabor = new decimal(0.0);
        if (laborType == 0) //Fixed
        {
            exemptLabor += !laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            exemptLabor += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }

        return exemptLabor * Convert.ToDecimal(quantity);
    }

    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
        // A zero quantity returns 0 instead of throwing DivideByZeroException. Otherwise
        // extendedPrice 120 over quantity 4 gives 30.
        return quantity == 0 ? new decimal(0.0) : extendedPrice / Convert.ToDecimal(quantity);
    }

    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
        // taxRate is a percentage, hence the 0.01 factor: 140 at 7.5 gives 140 × 7.5 × 0.01 =
        // 10.5. A tax-exempt customer gets 0. The result is not rounded, so SumTax adds unrounded
        // amounts and only the two-digit currency format rounds what is shown.
        return taxExempt ? new decimal(0.0) : extendedTaxable * Convert.ToDecimal(taxRate) * new decimal(0.01);
    }

    public static string POCalc(string poNumber, string translationPO)
    {
        // A blank PO number gives "". Otherwise the label comes first, then a fixed run of spaces,
        // then the number.
        return string.IsNullOrWhiteSpace(poNumber) ? "" : $"{translationPO}                   {poNumber}";
    }

    public static string VersionCalc(string version, string translationVersion)
    {
        // Same pattern as POCalc with a slightly shorter run of spaces between label and value.
        return string.IsNullOrWhiteSpace(version) ? "" : $"{translationVersion}                 {version}";
    }

    /// <summary>
    /// Sorts each charge into the taxable sum or the non-taxable sum by its own flag, then adds
    /// both. Since every charge lands in exactly one sum, the result is quantity × (net + delivery
    /// + guarantee + install + labor) whatever the flags. Example: net 50, delivery 10, fixed labor
    /// 20, quantity 2 gives 160. It always equals ExtendedTaxablePriceCalc plus
    /// ExtendedNonTaxablePriceCalc for the same inputs.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity) {

      decimal nonCompAmt = taxStatusMaterial ? netPrice : new decimal(0.0);
      nonCompAmt += deliveryTaxStatus ? deliveryCharge : 0;
      nonCompAmt += guaranteeTaxStatus ? guaranteeCharge : 0;
      nonCompAmt += installTaxStatus ? installCharge : 0;
      // Labor uses the same type rule as LaborTaxableCalc: type 0 takes the flat charge, and other
      // types take hours times rate.
      if (laborType == 0) //Fixed
      {
          nonCompAmt += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
          nonCompAmt += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }
      // Quantity multiplies the summed per-unit amounts once, so each charge is treated as a
      // per-unit price.
      decimal taxable = nonCompAmt * Convert.ToDecimal(quantity);

      // Built from the same flags negated, so no charge is counted in both sums.
      decimal compAmt= !taxStatusMaterial ? netPrice : new decimal(0.0);
      compAmt += !deliveryTaxStatus ? deliveryCharge : 0;
      compAmt += !guaranteeTaxStatus ? guaranteeCharge : 0;
      compAmt += !installTaxStatus ? installCharge : 0;
      if (laborType == 0) //Fixed
      {
          compAmt += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
          compAmt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }
      decimal nonTaxable = compAmt * Convert.ToDecimal(quantity);

      return taxable + nonTaxable;
    }

    /// <summary>
    /// Keeps only charges whose flag is true, times quantity. With net 50 and fixed labor 20
    /// flagged taxable, delivery 10 not flagged, and quantity 2, it returns (50 + 20) × 2 = 140.
    /// That value feeds the Tax column through TaxCalc.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {

      decimal nonCompAmt = taxStatusMaterial ? netPrice : new decimal(0.0);
      nonCompAmt += deliveryTaxStatus ? deliveryCharge : 0;
      nonCompAmt += guaranteeTaxStatus ? guaranteeCharge : 0;
      nonCompAmt += installTaxStatus ? installCharge : 0;
      if (laborType == 0) //Fixed
      {
          nonCompAmt += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
          nonCompAmt += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }
      decimal taxable = nonCompAmt * Convert.ToDecimal(quantity);

      return taxable;

    }

    /// <summary>
    /// Keeps only charges whose flag is false, times quantity. With the same inputs as
    /// ExtendedTaxablePriceCalc, only delivery qualifies, giving 10 × 2 = 20; 140 + 20 matches
    /// ExtendedPriceCalc's 160, and with tax at 7.5 the Total column is 170.5.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {

      decimal compAmt = !taxStatusMaterial ? netPrice : new decimal(0.0);
      compAmt += !deliveryTaxStatus ? deliveryCharge : 0;
      compAmt += !guaranteeTaxStatus ? guaranteeCharge : 0;
      compAmt += !installTaxStatus ? installCharge : 0;
      if (laborType == 0) //Fixed
      {
          compAmt += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
          compAmt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }
      decimal nonTaxable = compAmt * Convert.ToDecimal(quantity);

      return nonTaxable;
    }

  }
}
