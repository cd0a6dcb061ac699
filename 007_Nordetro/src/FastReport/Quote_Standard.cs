/*
 * Defines a FastReport report that prints one customer quote. InitializeComponent loads a layout
 * XML that reads the quote's header, line items, customer and company rows over ODBC, along with a
 * table of translated labels. While the report runs, the engine passes each calculated column's
 * expression text to CalcExpression. CalcExpression matches that text exactly, reads the
 * referenced column or total values, and calls one of the static helpers at the end of the class.
 * Those helpers build address, name and label lines, and split each line item's charges into
 * taxable and non-taxable parts. Tax, unit price and the grand total are then derived from those
 * parts. The long run of private wrappers forwards to System.Math, System.Convert and FastReport's
 * standard functions, so report expressions can call them by short name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  /// <summary>
  /// Subclass of FastReport.Report. The constructor loads the embedded layout, and the overridden
  /// CalcExpression supplies the values of the layout's calculated columns.
  /// </summary>
  public class Quote_Standard : FastReport.Report
  {
    #region Script
    /// <summary>
    /// Report and Engine have no counterpart among the layout objects. CalcExpression and IsNull
    /// read column and total values through the Report field.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// The remaining fields are named after objects in the layout XML: the page, bands, text, line
    /// and picture objects. Nothing in this class reads or writes them.
    /// </summary>
    public ChildBand Child1;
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
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line2;
    public LineObject Line3;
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
    public TextObject Tax1;
    public TextObject Taxable1;
    public TextObject TaxExempt1;
    public TextObject Terms1;
    public TextObject Text1;
    public TextObject Total1;
    public TextObject UnitPrice1;

    /// <summary>
    /// Matches the expression by exact, case-sensitive comparison with the Expression attributes of
    /// the calculated columns in the layout. If an expression is edited in the XML without editing
    /// the matching literal here, that column falls through to null. Each argument is cast straight
    /// from GetColumnValue to the DataType the XML declares for it: Hours is System.Single, hence
    /// float, and Quantity and TaxRate are Double. A type change in the XML must therefore be
    /// mirrored in the cast.
    /// </summary>
    protected override object CalcExpression(String expression, Variant Value)
    {
      // Company address columns go to FullAddress here. The customer branch further down reuses
      // the same helper with customer columns.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
      {
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      // FullCityStateZip receives city, state and zip in that order. The customer branch below
      // passes its columns in the same order.
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
      {
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      }
      // Translation.PO Number supplies the label text that POCalc puts in front of the quote's PO
      // number.
      if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
      {
        return POCalc((string)this.Report.GetColumnValue("QuoteHeader.PONumber"), (string)this.Report.GetColumnValue("Translation.PO Number"));
      }
      // Translation.Version Number is the label placed before the version, in the same way as the
      // PO line above.
      if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
      {
        return VersionCalc((string)this.Report.GetColumnValue("QuoteHeader.VersionNumber"), (string)this.Report.GetColumnValue("Translation.Version Number"));
      }
      // CustomerType arrives as a bool. When it is true, CompanyAndContact prints only the
      // person's name and ignores the company.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])")
      {
        return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerFirstName"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerLastName"), (string)this.Report.GetColumnValue("QuoteHeader.Company"));
      }
      if (expression == "FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])")
      {
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CustomerAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerAddress2"));
      }
      if (expression == "FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])")
      {
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CustomerCity"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode"));
      }
      // The three price expressions pass the same fourteen columns in the same order; only the
      // helper they call differs. Adding a charge type means changing all three literals, all
      // three calls and all three helpers together.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedNonTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedPriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      // ExtendedPrice is itself a calculated column, produced by the ExtendedPriceCalc branch
      // above.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
      {
        return UnitPrice((double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      }
      // Tax is computed only on the taxable part of the line. ExtendedTaxablePrice is the column
      // produced by the ExtendedTaxablePriceCalc branch.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxablePrice],[QuoteHeader.TaxRate])")
      {
        return TaxCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxablePrice"), (double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      }
      // This branch reads report totals rather than columns. GetTotalValue returns the sums
      // declared in the dictionary, each accumulated over the rows of Data1.
      if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedNonTaxable],[SumTax])")
      {
        return TotalCalc((decimal)this.Report.GetTotalValue("SumExtendedTaxable"), (decimal)this.Report.GetTotalValue("SumExtendedNonTaxable"), (double)this.Report.GetTotalValue("SumTax"));
      }
      // Literal expression 12. ParamQuoteID carries no expression, so the caller's value feeds the
      // QuoteID command parameter bound to the ? in the QuoteHeader WHERE clause.
      if (expression == "12")
        return 12;
      // Any expression text not matched above yields null.
      return null;
    }

    #region Math

    /// <summary>
    /// The Abs overloads forward to Math.Abs. For the integer types the smallest value, such as
    /// int.MinValue, has no positive counterpart, and Math.Abs throws OverflowException.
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
    /// Acos and Asin return NaN for inputs outside -1 to 1, and both give their results in radians.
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

    /// <summary>
    /// Cos, Sin and Tan expect their argument in radians, not degrees.
    /// </summary>
    private double Cos(double d)
    {
      return Math.Cos(d);
    }

    private double Exp(double d)
    {
      return Math.Exp(d);
    }

    /// <summary>
    /// Floor rounds toward negative infinity: 2.9 gives 2 and -2.1 gives -3.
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
    /// Log is the natural logarithm. An input of 0 gives negative infinity and a negative input
    /// gives NaN.
    /// </summary>
    private double Log(double d)
    {
      return Math.Log(d);
    }

    /// <summary>
    /// Maximum and Minimum pass both values to FastReport's StdFunctions. C# picks the overload
    /// from the argument types written in the expression.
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
    /// Math.Round without a MidpointRounding argument rounds halves to the even neighbour, so 2.5
    /// gives 2 and 3.5 gives 4.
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
    /// digits must lie between 0 and 15, otherwise Math.Round throws ArgumentOutOfRangeException.
    /// Halves still round to even at that position.
    /// </summary>
    private double Round(double value, int digits)
    {
      return Math.Round(value, digits);
    }

    /// <summary>
    /// decimals must lie between 0 and 28. Halves round to even, so 2.345m to two places gives
    /// 2.34, not 2.35.
    /// </summary>
    private decimal Round(decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }

    private double Sin(double a)
    {
      return Math.Sin(a);
    }

    /// <summary>
    /// Sqrt of a negative number gives NaN rather than throwing.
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
    /// Truncate drops the fraction toward zero, so -2.7 gives -2, where Floor would give -3.
    /// </summary>
    private double Truncate(double d)
    {
      return Math.Truncate(d);
    }

    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d);
    }
    #endregion

    #region Strings
    /// <summary>
    /// The string helpers forward their arguments unchanged to FastReport's StdFunctions, so report
    /// text can call them without qualification.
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
    #endregion

    #region Date&Time
    /// <summary>
    /// The date and time helpers forward to StdFunctions. The Add methods take fractional amounts,
    /// except AddMonths and AddYears, which take whole numbers.
    /// </summary>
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

    /// <summary>
    /// DateDiff returns a TimeSpan rather than a count of days, so an expression must read the part
    /// it needs from the result.
    /// </summary>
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
    #endregion

    #region Conversion

    /// <summary>
    /// Format hands its params array on to StdFunctions.Format, so an expression may supply any
    /// number of arguments.
    /// </summary>
    private string Format(string format, params object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format, args);
    }

    /// <summary>
    /// The Format helpers take object, so any column value can be passed without a cast. The
    /// overloads with a digit count control how many decimals are shown.
    /// </summary>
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

    /// <summary>
    /// Convert.ToBoolean accepts the strings "True" and "False" in any letter case, and treats
    /// numeric input as true when it is non-zero.
    /// </summary>
    private bool ToBoolean(object value){
 return Convert.ToBoolean(value);
}

    private byte ToByte(object value){
 return Convert.ToByte(value);
}

    private char ToChar(object value){
 return Convert.ToChar(value);
}

    private DateTime ToDateTime(object value){
 return Convert.ToDateTime(value);
}

    /// <summary>
    /// Convert.ToDecimal throws OverflowException for a double that is NaN, infinite or beyond the
    /// decimal range.
    /// </summary>
    private decimal ToDecimal(object value){
 return Convert.ToDecimal(value);
}

    private double ToDouble(object value){
 return Convert.ToDouble(value);
}

    /// <summary>
    /// Convert.ToInt32 rounds a fractional double to the nearest even integer, so 2.5 gives 2 and
    /// 3.5 gives 4. Values outside the int range throw OverflowException.
    /// </summary>
    private int ToInt32(object value){
 return Convert.ToInt32(value);
}

    private string ToRoman(object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    private float ToSingle(object value){
 return Convert.ToSingle(value);
}

    /// <summary>
    /// Convert.ToString returns an empty string when given null.
    /// </summary>
    private string ToString(object value){
 return Convert.ToString(value);
}

    /// <summary>
    /// The ToWords family forwards to StdFunctions. The overload is chosen by whether a currency
    /// name or explicit singular and plural unit words are supplied; the language suffix selects
    /// the matching StdFunctions method.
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

    /// <summary>
    /// Converts the value of an <see cref="System.Decimal"/> to the string in Russian using "1", "2", "many" as gender parts.
    /// </summary>
    /// <param name="value">Decimal value to convert.</param>
    /// <param name="male">Gender value, "true" is male, "false" is female.</param>
    /// <param name="one">String that would be used if value is 1.</param>
    /// <param name="two">String that would be used if value is 2.</param>
    /// <param name="many">String that would be used for all other cases.</param>
    /// <returns>The string representation of currency value.</returns>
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

    /// <summary>
    /// Converts the value of an <see cref="System.Decimal"/> to the string in Ukranian using "1", "2", "many" as gender parts.
    /// </summary>
    /// <param name="value">Decimal value to convert.</param>
    /// <param name="male">Gender value, "true" is male, "false" is female.</param>
    /// <param name="one">String that would be used if value is 1.</param>
    /// <param name="two">String that would be used if value is 2.</param>
    /// <param name="many">String that would be used for all other cases.</param>
    /// <returns>The string representation of currency value.</returns>
    private string ToWordsUkr(object value, bool male, string one, string two, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    /// <summary>
    /// Converts the value of an <see cref="System.Decimal"/> to the string in Spanish.
    /// </summary>
    /// <param name="value">Decimal value to convert.</param>
    /// <param name="currencyName">Currency code, e.g. "RUB", "GBP".</param>
    /// <returns>The string representation of currency value.</returns>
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

    /// <summary>
    /// Converts the value of an <see cref="System.Decimal"/> to the string in Persian.
    /// </summary>
    /// <param name="value">Decimal value to convert.</param>
    /// <param name="currencyName">Currency code, e.g. "AFN", "EUR".</param>
    /// <returns>The string representation of currency value.</returns>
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

    /// <summary>
    /// Converts the value of an <see cref="System.Int32"/> number to the string of letters.
    /// </summary>
    /// <param name="value">Int32 value to convert.</param>
    /// <returns>The string representation of the value like in "A, B, C... Z, AA, AB". Converts "1" to "A" and so on.</returns>
    private string ToLetters(object value)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    }

    private string ToLetters(object value, bool isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    }

    /// <summary>
    /// Converts the value of an <see cref="System.Int32"/> number to the string of Russian letters.
    /// </summary>
    /// <param name="value">Int32 value to convert.</param>
    /// <returns>The string representation of the value like in "А, Б, В, Г, Д, Е, Ё, Ж ... АА, АБ, АВ". Converts "1" to "А" and so on.</returns>
    private string ToLettersRu(object value)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    }

    private string ToLettersRu(object value, bool isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    }

    /// <summary>
    /// Converts the value of a <see cref="System.Decimal"/> to the string in Polish.
    /// </summary>
    /// <param name="value">Decimal value to convert.</param>
    /// <param name="currencyName">Currency code, e.g. "RUB", "GBP".</param>
    /// <returns>The string representation of currency value.</returns>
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

    #region Other
    /// <summary>
    /// Choose passes the index and the choice array straight through to StdFunctions.Choose.
    /// </summary>
    private object Choose(double index, params object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Both truePart and falsePart are evaluated as arguments before IIf runs. Both branches are
    /// therefore computed, and can throw, whichever way the condition goes.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    /// <summary>
    /// Switch forwards its whole argument list as one array to StdFunctions.Switch.
    /// </summary>
    private object Switch(params object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// IsNull passes this class's Report field, so the name is looked up against this report's
    /// data.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }

    #region Quote_Standard Script Methods

    /// <summary>
    /// Trims each part, joins them with one space, then trims again, so a blank first or last name
    /// leaves no stray space: "  A " and "" gives "A". Both arguments must be non-null because Trim
    /// is called on them.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// Appends the second line after a comma only when it has visible text: "A" and "B" gives "A,
    /// B". A null, empty or all-space second line returns the first line as it came, untrimmed.
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (String.IsNullOrWhiteSpace(address2))
        return address1;
      return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city suppresses the whole line, even when state and zip are present. Otherwise all
    /// three parts are trimmed and joined, so "X", "Y", "Z" gives "X, Y Z"; state and zip must then
    /// be non-null.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (String.IsNullOrWhiteSpace(city))
        return "";
      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// Chooses among three forms. It returns the person's name when customerType is true or company
    /// is blank, and the company alone when the last name is blank. Otherwise it returns company,
    /// "/ " and the name, so company "C" with names "A" and "B" gives "C/ A B".
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || String.IsNullOrWhiteSpace(company))
        return FullName(firtName, lastName);
      if (String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company))
        return company.Trim();
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }

    /// <summary>
    /// Returns zero when deliveryTax is true, otherwise the charge times the quantity converted to
    /// decimal: 5.00 and 3 gives 15.00.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
      if (deliveryTax)
        return Decimal.Zero;
      return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
    }

    /// <summary>
    /// Divides the extended price by the quantity, and returns zero for a zero quantity so that
    /// decimal division cannot throw DivideByZeroException. For example, 90 over 2 gives 45.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0)
        return extendedPrice / Convert.ToDecimal(quantity);
      return Decimal.Zero;
    }

    /// <summary>
    /// taxRate is a percentage, hence the .01 factor: 84 at rate 8 gives 84 × 8 × 0.01 = 6.72. An
    /// exempt customer gets zero whatever the taxable amount.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
        return Decimal.Zero;
      return extendedTaxable * Convert.ToDecimal(taxRate) * .01M;
    }

    /// <summary>
    /// Adds taxable, non-taxable and tax, converting tax from double: 84 + 6 + 6.72 gives 96.72. No
    /// rounding happens here, so the result may carry more decimals than the two the footer shows.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }

    /// <summary>
    /// Returns empty text when there is no PO number, so that line of the quote stays blank.
    /// Otherwise it returns the translated label, a fixed run of spaces as a gap, then the number.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (String.IsNullOrWhiteSpace(poNumber))
        return "";
      return translationPO + "                   " + poNumber;
    }

    /// <summary>
    /// Same shape as POCalc, with a slightly shorter run of spaces between the label and the
    /// version.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (String.IsNullOrWhiteSpace(version))
        return "";
      return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Sends each charge into exactly one of two sums by its tax flag: a collects the flagged
    /// charges and c the rest. The result is (a + c) × quantity, the whole line whatever the flags
    /// are. Example: net 10 taxable, delivery 2 taxable, install 3 non-taxable, guarantee 0,
    /// laborType 1 with 1.5 hours at 20 taxable, quantity 2. That gives a = 42 and c = 3, so the
    /// result is 84 + 6 = 90.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal a = taxStatusMaterial ? netPrice : Decimal.Zero;
      a += deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      a += guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      a += installTaxStatus ? installCharge : Decimal.Zero;
      // A laborType of 0 uses the flat laborCharge. Any other value uses laborHours × hourlyRate
      // and ignores laborCharge.
      if (laborType == 0)
        a += laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        a += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : Decimal.Zero;
      // Convert.ToDecimal keeps at most 15 significant digits of the double quantity before
      // multiplying.
      decimal b = a * Convert.ToDecimal(quantity);

      decimal c = !taxStatusMaterial ? netPrice : Decimal.Zero;
      c += !deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      c += !guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      c += !installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        c += !laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        c += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : Decimal.Zero;
      return b + (c * Convert.ToDecimal(quantity));
    }

    /// <summary>
    /// Computes the same taxable sum as the first half of ExtendedPriceCalc; for the example there
    /// it returns 42 × 2 = 84. This method and the non-taxable one must keep the same branching, so
    /// that their results add up to ExtendedPrice.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal a = taxStatusMaterial ? netPrice : Decimal.Zero;
      a += deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      a += guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      a += installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        a += laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        a += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : Decimal.Zero;
      return a * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Mirrors the taxable calculation with every flag negated. In the same example only install
    /// qualifies, giving 3 × 2 = 6, and 84 + 6 matches the 90 from ExtendedPriceCalc.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal a = !taxStatusMaterial ? netPrice : Decimal.Zero;
      a += !deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      a += !guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      a += !installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        a += !laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        a += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : Decimal.Zero;
      return a * Convert.ToDecimal(quantity);
    }
    #endregion
    #endregion

    /// <summary>
    /// Builds the layout XML by joining its lines with CRLF, then loads it. The QuoteHeader source
    /// joins quote, detail, customer and company rows for one QuoteID through the ODBC ?
    /// placeholder, fed from ParamQuoteID with a default of 1, ordered by QuoteID and RowNumber.
    /// Calculated columns carry the texts that CalcExpression matches, and three totals sum over
    /// Data1 rows. Bands print company details and logo, then customer details and labels, then
    /// items sorted by RowNumber. A message prints when there are no items, followed by the totals,
    /// the note and page numbers.
    /// </summary>
    private void InitializeComponent()
    {
      string reportXml = String.Join("\r\n", new string[]
      {
        "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>",
        "<Report ScriptLanguage=\"CSharp\" DoublePass=\"true\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"09/07/2023 14:59:55\" ReportInfo.Modified=\"06/07/2025 13:13:55\" ReportInfo.CreatorVersion=\"2022.2.13.0\">",
        "  <Dictionary>",
        "    <OdbcDataConnection Name=\"Connection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdewGTHh/JhmmS7KCA22amWo63tFRHCFRSDttTixSqQcdxFGLjkzGSNSS45WezS4S+liK34krjWPjojOmmKtuUXt2cScruXGB5DQxLC1jCWZJ\">",
        "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\""
          + "SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, &#13;&#10;"
          + "Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q1.SKU, Q1.SizeOrUnit, &#13;&#10;"
          + "Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, &#13;&#10;"
          + "Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, &#13;&#10;"
          + "Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName &#13;&#10;"
          + "AS CustomerFirstName, C.LastName AS CustomerLastName, C.Address1 AS CustomerAddress1, C.Address2 AS CustomerAddress2, C.City &#13;&#10;"
          + "AS CustomerCity, C.StateOrProvince AS CustomerStateOrProvince, C.ZipOrPostalCode AS CustomerZipOrPostalCode, C.Phone &#13;&#10;"
          + "AS CustomerPhone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 &#13;&#10;"
          + "AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode &#13;&#10;"
          + "AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhoneNumber, C1.WebSite AS CompanyWebSite, Q.CompanyID, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;"
          + "FROM Prolandscape.dbo.QuoteHeader Q &#13;&#10;"
          + "INNER JOIN Prolandscape.dbo.QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;"
          + " INNER JOIN Prolandscape.dbo.Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;"
          + " INNER JOIN Prolandscape.dbo.Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;"
          + "WHERE Q.QuoteID=?&#13;&#10;"
          + "Order By QuoteID, RowNumber&#13;&#10;\">",
        "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>",
        "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>",
        "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>",
        "        <Column Name=\"PONumber\" DataType=\"System.String\"/>",
        "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>",
        "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>",
        "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>",
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>",
        "        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>",
        "        <Column Name=\"QuoteName\" DataType=\"System.String\"/>",
        "        <Column Name=\"ProjectName\" DataType=\"System.String\"/>",
        "        <Column Name=\"Note\" DataType=\"System.String\"/>",
        "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.Int32\"/>",
        "        <Column Name=\"SKU\" DataType=\"System.String\"/>",
        "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>",
        "        <Column Name=\"Description\" DataType=\"System.String\"/>",
        "        <Column Name=\"Quantity\" DataType=\"System.Double\"/>",
        "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>",
        "        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>",
        "        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>",
        "        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>",
        "        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>",
        "        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>",
        "        <Column Name=\"Hours\" DataType=\"System.Single\"/>",
        "        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>",
        "        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>",
        "        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>",
        "        <Column Name=\"Company\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerFirstName\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerLastName\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerAddress1\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerAddress2\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerCity\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerStateOrProvince\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerZipOrPostalCode\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerPhone\" DataType=\"System.String\"/>",
        "        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>",
        "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyZipOrPostalCode\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyPhoneNumber\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyWebSite\" DataType=\"System.String\"/>",
        "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
        "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>",
        "        <Column Name=\"FullCompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>",
        "        <Column Name=\"FullCompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])\"/>",
        "        <Column Name=\"IFPO\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>",
        "        <Column Name=\"IFVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>",
        "        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])\"/>",
        "        <Column Name=\"CustomerFullAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])\"/>",
        "        <Column Name=\"CustomerFullCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])\"/>",
        "        <Column Name=\"ExtendedTaxablePrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>",
        "        <Column Name=\"ExtendedNonTaxablePrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>",
        "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>",
        "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>",
        "        <Column Name=\"Tax\" DataType=\"System.Double\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxablePrice],[QuoteHeader.TaxRate])\"/>",
        "        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([SumExtendedTaxable],[SumExtendedNonTaxable],[SumTax])\"/>",
        "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>",
        "      </TableDataSource>",
        "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\""
          + "SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, R.Quantity, "
          + "R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], R.[Project Name], "
          + "R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], R.Labor, "
          + "R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, "
          + "R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, "
          + "R.[Total Material], R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], "
          + "R.[Accepted Quotes], R.[Customer Email List], R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, "
          + "R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], "
          + "R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], R.Layer, R.[Profit Report], R.Install, "
          + "R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], R.[Labor Rate], "
          + "R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;"
          + "FROM Prolandscape.dbo.ReportLocale R1 &#13;&#10;"
          + "INNER JOIN Prolandscape.dbo.ReportHeaders R ON R1.LocaleID = R.LocaleID\">",
        "        <Column Name=\"LocaleID\" Enabled=\"false\" DataType=\"System.Int32\"/>",
        "        <Column Name=\"Customer\" DataType=\"System.String\"/>",
        "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>",
        "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>",
        "        <Column Name=\"Quote Date\" DataType=\"System.String\"/>",
        "        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>",
        "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>",
        "        <Column Name=\"SKU\" DataType=\"System.String\"/>",
        "        <Column Name=\"Description\" DataType=\"System.String\"/>",
        "        <Column Name=\"Quantity\" DataType=\"System.String\"/>",
        "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>",
        "        <Column Name=\"Unit Price\" DataType=\"System.String\"/>",
        "        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>",
        "        <Column Name=\"Taxable\" DataType=\"System.String\"/>",
        "        <Column Name=\"Tax\" DataType=\"System.String\"/>",
        "        <Column Name=\"Sales Person\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total\" DataType=\"System.String\"/>",
        "        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>",
        "        <Column Name=\"Terms\" DataType=\"System.String\"/>",
        "        <Column Name=\"PO Number\" DataType=\"System.String\"/>",
        "        <Column Name=\"Project Name\" DataType=\"System.String\"/>",
        "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Version Number\" DataType=\"System.String\"/>",
        "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>",
        "        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>",
        "      </TableDataSource>",
        "    </OdbcDataConnection>",
        "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\"/>",
        "    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxablePrice]\" Evaluator=\"Data1\"/>",
        "    <Total Name=\"SumExtendedNonTaxable\" Expression=\"[QuoteHeader.ExtendedNonTaxablePrice]\" Evaluator=\"Data1\"/>",
        "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>",
        "  </Dictionary>",
        "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,699.3,278.59,518.62,379,528,529,530,531,12.55,214.7,275.55,520.55,704.55,747.35,709.55,708,707,708.55,18,188,535.1,610.1,620.55,705.55,97.1,172.55,4,703.3,100,168.97,338.97,447.2,516.2,701.55,615.99,466.1,525.65,169.1,460.75,1,114.4,166.1,28.35,236.25,489.55,611.55,590.55,592.55,448.6,711.45,704,626,684\" Watermark.Font=\"Arial, 60pt\">",
        "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"130\" Fill.Color=\"White\" Guides=\"19,34.12,38,53.12,57,72.12,76,91.12,93,108.12,13,126,129,9,105.01\">",
        "      <TextObject Name=\"Field35\" Left=\"12\" Top=\"19\" Width=\"377\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 9.5pt, style=Italic\"/>",
        "      <TextObject Name=\"Field36\" Left=\"12\" Top=\"38\" Width=\"377\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.FullCompanyAddress]\" Font=\"Arial, 9.5pt, style=Italic\"/>",
        "      <TextObject Name=\"Field38\" Left=\"12\" Top=\"57\" Width=\"377\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.FullCompanyCityStateZip]\" Font=\"Arial, 9.5pt, style=Italic\"/>",
        "      <TextObject Name=\"Field39\" Left=\"12\" Top=\"76\" Width=\"290\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhoneNumber]\" Font=\"Arial, 9.5pt, style=Italic\"/>",
        "      <TextObject Name=\"Field40\" Left=\"12\" Top=\"93\" Width=\"377\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyWebSite]\" Font=\"Arial, 9.5pt, style=Italic\"/>",
        "      <TextObject Name=\"Field41\" Left=\"545\" Top=\"13\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>",
        "      <LineObject Name=\"Line3\" Top=\"129\" Width=\"699.3\" Border.Color=\"Gray\" Border.Width=\"4\"/>",
        "      <PictureObject Name=\"Picture1\" Left=\"278.59\" Top=\"9\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>",
        "    </ReportTitleBand>",
        "    <PageHeaderBand Name=\"PageHeader1\" Top=\"170\" Width=\"703.08\" Height=\"29\" Fill.Color=\"White\"/>",
        "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"219\" Width=\"703.08\" Height=\"204\" Fill.Color=\"White\" Guides=\"149,164.12,129,144.12,109,124.12,90,105.12,70,85.12,50,65.12,31,46.12,11,26.12,103,118.12,65,80.12,84,99.12,46,61.12,49.44,64.56,30.22,45.34,68.66,83.78,87.88,164.76,179.88,184,199.12,107,122.12\" Condition=\"[QuoteHeader.QuoteID]\">",
        "      <TextObject Name=\"ProposalNumber1\" Left=\"379\" Top=\"149\" Width=\"149\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"ProjectName1\" Left=\"379\" Top=\"129\" Width=\"150\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"ProposalName1\" Left=\"379\" Top=\"109\" Width=\"151\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"Terms1\" Left=\"379\" Top=\"90\" Width=\"152\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"ExpirationDate1\" Left=\"379\" Top=\"70\" Width=\"150\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"SalesPerson1\" Left=\"379\" Top=\"50\" Width=\"149\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"QuoteDate1\" Left=\"379\" Top=\"31\" Width=\"149\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"CustomerNumber1\" Left=\"379\" Top=\"11\" Width=\"150\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"Field11\" Left=\"12.55\" Top=\"103\" Width=\"202.15\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerPhone]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field2\" Left=\"12.55\" Top=\"65\" Width=\"263\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerFullAddress]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field4\" Left=\"12.55\" Top=\"84\" Width=\"263\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerFullCityStateZip]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field5\" Left=\"12.55\" Top=\"46\" Width=\"263\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field12\" Left=\"520.55\" Top=\"49.44\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field19\" Left=\"520.55\" Top=\"30.22\" Width=\"226.8\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"D\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field20\" Left=\"520.55\" Top=\"68.66\" Width=\"189\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"D\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field21\" Left=\"520.55\" Top=\"87.88\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field3\" Left=\"520.55\" Top=\"11\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field6\" Left=\"379\" Top=\"164.76\" Width=\"329\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IFPO]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"Field7\" Left=\"379\" Top=\"184\" Width=\"328\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IFVersionNumber]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <TextObject Name=\"Field8\" Left=\"520.55\" Top=\"107\" Width=\"188\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field13\" Left=\"520.55\" Top=\"149\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Field9\" Left=\"520.55\" Top=\"129\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 9.5pt\"/>",
        "      <TextObject Name=\"Customer1\" Left=\"18\" Top=\"11\" Width=\"170\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 9.5pt, style=Bold\"/>",
        "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"443\" Width=\"703.08\" Height=\"40\" Fill.Color=\"218, 218, 218\" Guides=\"5,34,37,32,37.79999,23.89999\" Condition=\"[QuoteHeader.QuoteID]\" SortOrder=\"None\">",
        "        <TextObject Name=\"UnitPrice1\" Left=\"535.1\" Top=\"5\" Width=\"75\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
        "        <TextObject Name=\"ExtendedPrice1\" Left=\"620.55\" Top=\"5\" Width=\"85\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
        "        <TextObject Name=\"SizeUnit1\" Left=\"97.1\" Top=\"5\" Width=\"75.45\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
        "        <LineObject Name=\"Line1\" Left=\"4\" Top=\"37.8\" Width=\"699.3\"/>",
        "        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"5\" Width=\"96\" Height=\"18.9\" Text=\"[Translation.SKU]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "        <TextObject Name=\"Description1\" Left=\"168.97\" Top=\"5\" Width=\"170\" Height=\"18.9\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "        <TextObject Name=\"Quantity1\" Left=\"447.2\" Top=\"5\" Width=\"69\" Height=\"18.9\" Text=\"[Translation.Quantity]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "        <DataBand Name=\"Data1\" Top=\"503\" Width=\"703.08\" Height=\"25.79\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,22.01001,19\" DataSource=\"QuoteHeader\" PrintIfDatasourceEmpty=\"true\">",
        "          <TextObject Name=\"Field42\" Left=\"620.55\" Top=\"5\" Width=\"81\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
        "          <TextObject Name=\"Field28\" Left=\"535.1\" Top=\"5\" Width=\"80.89\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
        "          <TextObject Name=\"Field16\" Left=\"466.1\" Top=\"5\" Width=\"59.55\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
        "          <TextObject Name=\"Field15\" Left=\"169.1\" Top=\"5\" Width=\"291.65\" Height=\"17.01\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" Text=\"[QuoteHeader.Description]\" AutoShrinkMinSize=\"9.5\" Font=\"Arial, 9.5pt\"/>",
        "          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"113.4\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>",
        "          <TextObject Name=\"Field1\" Left=\"97.1\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>",
        "          <ChildBand Name=\"Child1\" Top=\"548.79\" Width=\"703.08\" Height=\"37.8\" Guides=\"9.450012,28.35004\" PrintIfDatabandEmpty=\"true\">",
        "            <TextObject Name=\"Text1\" Left=\"28.35\" Top=\"9.45\" Width=\"207.9\" Height=\"18.9\" Text=\"No items have been selected\" Font=\"Arial, 10pt\"/>",
        "          </ChildBand>",
        "          <Sort>",
        "            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>",
        "          </Sort>",
        "        </DataBand>",
        "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"606.59\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"97,111,73.45001,87.45001,43.22003,57.22003,13,27,73.33002,88.33002,97.15002,112.15,28,40.82001,55.82001,4\">",
        "          <TextObject Name=\"Total1\" Left=\"489.55\" Top=\"97\" Width=\"122\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <TextObject Name=\"Tax1\" Left=\"489.55\" Top=\"73.45\" Width=\"131\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <TextObject Name=\"TaxExempt1\" Left=\"489.55\" Top=\"43.22\" Width=\"131\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <TextObject Name=\"Taxable1\" Left=\"489.55\" Top=\"13\" Width=\"131\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <TextObject Name=\"Field44\" Left=\"590.55\" Top=\"73.33\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <TextObject Name=\"Field45\" Left=\"592.55\" Top=\"97.15\" Width=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>",
        "          <TextObject Name=\"Field29\" Left=\"590.55\" Top=\"13\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <TextObject Name=\"Field30\" Left=\"590.55\" Top=\"40.82\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedNonTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
        "          <LineObject Name=\"Line2\" Left=\"448.6\" Top=\"4\" Width=\"262.85\" Border.Width=\"2\"/>",
        "        </GroupFooterBand>",
        "      </GroupHeaderBand>",
        "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"749.59\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>",
        "    </GroupHeaderBand>",
        "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"834.59\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"2.549988,92\">",
        "      <TextObject Name=\"Field17\" Left=\"18\" Top=\"2.55\" Width=\"686\" Height=\"89.45\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 10pt\"/>",
        "    </ReportSummaryBand>",
        "    <PageFooterBand Name=\"PageFooter1\" Top=\"959.59\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,34.90002\">",
        "      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>",
        "    </PageFooterBand>",
        "  </ReportPage>",
        "</Report>",
        ""
      });
      base.LoadFromString(reportXml);
      base.InternalInit();
    }

    /// <summary>
    /// Constructing the report runs InitializeComponent. A new instance therefore already holds the
    /// layout, data sources, totals and the ParamQuoteID parameter definition.
    /// </summary>
    public Quote_Standard()
    {
      InitializeComponent();
    }
    #endregion
  }
}
