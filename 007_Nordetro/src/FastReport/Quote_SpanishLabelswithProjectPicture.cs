/*
 * Builds a Spanish-labelled quote report whose whole layout and data dictionary sit in an XML
 * string that the constructor loads through InitializeComponent. The dictionary declares
 * calculated columns by expression text, and CalcExpression answers each of those texts by reading
 * the current row's columns and calling the static price, tax, address and label helpers defined
 * further down. ExtendedTaxable, ExtendedExempt and Tax are computed per detail row and feed
 * NewTotal, and the four report totals add these per row and print them in the quote's group
 * footer. The long run of private wrappers forwards to Math, Convert and FastReport's standard
 * functions so report expressions can call them by short name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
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
  /// Report subclass that carries its own layout and its own expression evaluator; creating an
  /// instance is enough to get a loaded report definition.
  /// </summary>
  public class Quote_SpanishLabelswithProjectPicture : FastReport.Report
  {
    /// <summary>
    /// CalcExpression and IsNull read row values through this field, so it must refer to the
    /// running report before any calculated column is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each of these fields shares its name with an object's Name attribute in the embedded XML,
    /// e.g. Field42 holds the line's extended price, Field29 the taxable sum and Field45 the grand
    /// total.
    /// </summary>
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
    /// <summary>
    /// GroupFooter2 is where the four totals are printed; GroupFooter1 is an empty spacer closing
    /// the customer group.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line2;
    public LineObject Line3;
    public LineObject Line5;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    /// <summary>
    /// Picture1 is bound to the quote's ProjectThumbnail bytes and Picture2 to the company logo
    /// bytes.
    /// </summary>
    public PictureObject Picture1;
    public PictureObject Picture2;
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
    public TextObject Terms1;
    public TextObject Text1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    
    #region Report CalcExpression
    /// <summary>
    /// Each expression text is compared for exact equality, so an Expression attribute in the XML
    /// and its test here must match character for character, spacing included; an unmatched text
    /// falls through to null. The casts unbox the column values, so each must equal the DataType
    /// declared in the dictionary (Quantity is Double, Hours is Single, prices are Decimal); any
    /// other type throws InvalidCastException.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      // Company header lines and customer address lines go through the same two helpers, with
      // different source columns.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      // CustomerType is declared Boolean, so it is unboxed to bool and decides whether a company
      // name is shown at all.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        return CompanyAndContact((bool)this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string)this.Report.GetColumnValue("QuoteHeader.FirstName"), (string)this.Report.GetColumnValue("QuoteHeader.LastName"), (string)this.Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
        return FullAddress((string)this.Report.GetColumnValue("QuoteHeader.Address1"), (string)this.Report.GetColumnValue("QuoteHeader.Address2"));
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
        return FullCityStateZip((string)this.Report.GetColumnValue("QuoteHeader.City"), (string)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      // ExtendedPrice is itself a calculated column, so this expression triggers the
      // ExtendedPriceCalc branch below before it can divide.
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
        return UnitPrice((double)this.Report.GetColumnValue("QuoteHeader.Quantity"), (Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      // All three price-split expressions pass the same fourteen columns in the same order; a
      // change to one signature has to be copied into the matching branch and the XML expression.
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedPriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedNonTaxablePriceCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)this.Report.GetColumnValue("QuoteHeader.LaborType"), (Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"), (Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)this.Report.GetColumnValue("QuoteHeader.Hours"), (double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
      // ExtendedTaxable is again a calculated column, so tax is derived from the taxable split and
      // not from the full extended price.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        return TaxCalc((bool)this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      // NewTotal is computed inline, without a helper, by adding the three calculated decimals for
      // the current row.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
        return (object) (Decimal) ((Decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (Decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (Decimal) this.Report.GetColumnValue("QuoteHeader.Tax"));
      // The label text comes from the Translation source, whose column name contains a space and
      // is quoted that way in both the expression and the lookup.
      if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
        return POCalc((string) this.Report.GetColumnValue("QuoteHeader.PONumber"), (string) this.Report.GetColumnValue("Translation.PO Number"));
      if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
        return VersionCalc((string) this.Report.GetColumnValue("QuoteHeader.VersionNumber"), (string) this.Report.GetColumnValue("Translation.Version Number"));
      // Answers the literal expression used by the ParamQuoteID parameter, which in turn supplies
      // the QuoteID placeholder of the header query.
      if (expression == "1")
        return 1;
      return null;
    }

    /// <summary>
    /// From here to the end of the region every method only forwards its arguments to Math, Convert
    /// or FastReport.Functions.StdFunctions with no extra logic; they exist so expressions can use
    /// short names.
    /// </summary>
    private SByte Abs(SByte value)
    {
      return Math.Abs(value);
    }

    private Int16 Abs(Int16 value)
    {
      return Math.Abs(value);
    }

    /// <summary>
    /// Math.Abs on Int32.MinValue throws OverflowException, because its positive value does not
    /// fit; the same holds for the other signed integer overloads.
    /// </summary>
    private Int32 Abs(Int32 value)
    {
      return Math.Abs(value);
    }

    private Int64 Abs(Int64 value)
    {
      return Math.Abs(value);
    }

    private Single Abs(Single value)
    {
      return Math.Abs(value);
    }

    private Double Abs(Double value)
    {
      return Math.Abs(value);
    }

    private Decimal Abs(Decimal value)
    {
      return Math.Abs(value);
    }

    private Double Acos(Double d)
    {
      return Math.Acos(d);
    }

    private Double Asin(Double d)
    {
      return Math.Asin(d);
    }

    private Double Atan(Double d)
    {
      return Math.Atan(d);
    }

    /// <summary>
    /// Ceiling rounds toward positive infinity, so 2.1 gives 3 and -2.1 gives -2.
    /// </summary>
    private Double Ceiling(Double a)
    {
      return Math.Ceiling(a);
    }

    private Decimal Ceiling(Decimal d)
    {
      return Math.Ceiling(d);
    }

    private Double Cos(Double d)
    {
      return Math.Cos(d);
    }

    private Double Exp(Double d)
    {
      return Math.Exp(d);
    }

    private Double Floor(Double d)
    {
      return Math.Floor(d);
    }

    private Decimal Floor(Decimal d)
    {
      return Math.Floor(d);
    }

    private Double Log(Double d)
    {
      return Math.Log(d);
    }

    private Int32 Maximum(Int32 val1, Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private Int64 Maximum(Int64 val1, Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private Single Maximum(Single val1, Single val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private Double Maximum(Double val1, Double val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private Decimal Maximum(Decimal val1, Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    private Int32 Minimum(Int32 val1, Int32 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private Int64 Minimum(Int64 val1, Int64 val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private Single Minimum(Single val1, Single val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private Double Minimum(Double val1, Double val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    private Decimal Minimum(Decimal val1, Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>
    /// Math.Round without a mode rounds halves to even: 2.5 gives 2 and 3.5 gives 4.
    /// </summary>
    private Double Round(Double a)
    {
      return Math.Round(a);
    }

    private Decimal Round(Decimal d)
    {
      return Math.Round(d);
    }

    /// <summary>
    /// The digits overload also rounds halves to even, so 2.345 as a decimal rounds to 2.34 at two
    /// digits; for doubles the binary value can shift such cases either way.
    /// </summary>
    private Double Round(Double value, int digits)
    {
      return Math.Round(value, digits);
    }

    private Decimal Round(Decimal d, int decimals)
    {
      return Math.Round(d, decimals);
    }

    private Double Sin(Double a)
    {
      return Math.Sin(a);
    }

    private Double Sqrt(Double d)
    {
      return Math.Sqrt(d);
    }

    private Double Tan(Double a)
    {
      return Math.Tan(a);
    }

    /// <summary>
    /// Truncate drops the fraction toward zero while Floor goes down, so for -2.7 Truncate gives -2
    /// and Floor gives -3.
    /// </summary>
    private Double Truncate(Double d)
    {
      return Math.Truncate(d);
    }

    private Decimal Truncate(Decimal d)
    {
      return Math.Truncate(d);
    }

    private Int32 Asc(Char c)
    {
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    private Char Chr(Int32 i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

    private String Insert(String s, Int32 startIndex, String value)
    {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    }

    private Int32 Length(String s)
    {
      return FastReport.Functions.StdFunctions.Length(s);
    }

    private String LowerCase(String s)
    {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }

    private String PadLeft(String s, Int32 totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    }

    private String PadLeft(String s, Int32 totalWidth, Char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }

    private String PadRight(String s, Int32 totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    }

    private String PadRight(String s, Int32 totalWidth, Char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    private String Remove(String s, Int32 startIndex)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    }

    private String Remove(String s, Int32 startIndex, Int32 count)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    }

    private String Replace(String s, String oldValue, String newValue)
    {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    }

    private String Substring(String s, Int32 startIndex)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    }

    private String Substring(String s, Int32 startIndex, Int32 length)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    }

    private String TitleCase(String s)
    {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }

    private String Trim(String s)
    {
      return FastReport.Functions.StdFunctions.Trim(s);
    }

    private String UpperCase(String s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }

    private DateTime AddDays(DateTime date, Double value)
    {
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }

    private DateTime AddHours(DateTime date, Double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }

    private DateTime AddMinutes(DateTime date, Double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }

    private DateTime AddMonths(DateTime date, Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }

    private DateTime AddSeconds(DateTime date, Double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }

    private DateTime AddYears(DateTime date, Int32 value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }

    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }

    private DateTime DateSerial(Int32 year, Int32 month, Int32 day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }

    private Int32 Day(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }

    private String DayOfWeek(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }

    private Int32 DayOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }

    private Int32 DaysInMonth(Int32 year, Int32 month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }

    private Int32 Hour(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }

    private Int32 Minute(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }

    private Int32 Month(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }

    private String MonthName(Int32 month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }

    private Int32 Second(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }

    private Int32 WeekOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }

    private Int32 Year(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }

    private String Format(String format, params Object[] args)
    {
      return FastReport.Functions.StdFunctions.Format(format, args);
    }

    private String FormatCurrency(Object value)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    }

    private String FormatCurrency(Object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    }

    private String FormatDateTime(DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }

    private String FormatDateTime(DateTime value, String format)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    }

    private String FormatNumber(Object value)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    }

    private String FormatNumber(Object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    }

    private String FormatPercent(Object value)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    }

    private String FormatPercent(Object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    }

    /// <summary>
    /// Convert treats a null object as the type's default, so ToBoolean(null) is false and
    /// ToDecimal(null) is 0, while DBNull.Value makes these conversions throw InvalidCastException.
    /// </summary>
    private Boolean ToBoolean(Object value)
    {
      return Convert.ToBoolean(value);
    }

    private Byte ToByte(Object value)
    {
      return Convert.ToByte(value);
    }

    private Char ToChar(Object value)
    {
      return Convert.ToChar(value);
    }

    private DateTime ToDateTime(Object value)
    {
      return Convert.ToDateTime(value);
    }

    private Decimal ToDecimal(Object value)
    {
      return Convert.ToDecimal(value);
    }

    private Double ToDouble(Object value)
    {
      return Convert.ToDouble(value);
    }

    /// <summary>
    /// Convert.ToInt32 on a fractional number rounds halves to even, so 2.5 becomes 2 and 3.5
    /// becomes 4, unlike a plain cast, which truncates.
    /// </summary>
    private Int32 ToInt32(Object value)
    {
      return Convert.ToInt32(value);
    }

    private String ToRoman(Object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    private Single ToSingle(Object value)
    {
      return Convert.ToSingle(value);
    }

    /// <summary>
    /// Convert.ToString on null gives an empty string; this overload takes a parameter and so sits
    /// beside object.ToString().
    /// </summary>
    private String ToString(Object value)
    {
      return Convert.ToString(value);
    }

    private String ToWords(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWords(value);
    }

    private String ToWords(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    }

    private String ToWords(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, one, many);
    }
    
    private String ToWordsIn(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value);
    }

    private String ToWordsIn(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    }

    private String ToWordsIn(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    }

    private String ToWordsDe(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value);
    }

    private String ToWordsDe(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    }

    private String ToWordsDe(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    }

    private String ToWordsEnGb(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    }

    private String ToWordsEnGb(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    }

    private String ToWordsEnGb(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    }

    private String ToWordsEs(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value);
    }

    private String ToWordsEs(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    }

    private String ToWordsEs(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    }

    private String ToWordsFr(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value);
    }

    private String ToWordsFr(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    }

    private String ToWordsFr(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    }

    private String ToWordsNl(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value);
    }

    private String ToWordsNl(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    }

    private String ToWordsNl(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    }

    private String ToWordsRu(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value);
    }

    private String ToWordsRu(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    }

    private String ToWordsRu(Object value, Boolean male, String one, String two, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    }

    private String ToWordsUkr(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value);
    }

    private String ToWordsUkr(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    }

    private String ToWordsUkr(Object value, Boolean male, String one, String two, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    private String ToWordsSp(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    }

    private String ToWordsSp(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value);
    }

    private String ToWordsSp(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    }

    private String ToWordsPersian(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    }

    private String ToWordsPersian(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    }

    private String ToWordsPersian(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    }

    private String ToLetters(Object value)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    }

    private String ToLetters(Object value, Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    }
    
    private String ToLettersRu(Object value)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    }

    private String ToLettersRu(Object value, Boolean isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    }

    private String ToWordsPl(Object value, String currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    }

    private String ToWordsPl(Object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value);
    }

    private String ToWordsPl(Object value, String one, String many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    }

    private Object Choose(Double index, params Object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Because truePart and falsePart are ordinary arguments, both are evaluated before the call,
    /// so a part that fails on the unchosen branch still fails.
    /// </summary>
    private Object IIf(Boolean expression, Object truePart, Object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    private Object Switch(params Object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// Passes this report to the standard IsNull so the name is resolved against its data.
    /// </summary>
    private Boolean IsNull(String name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    #endregion

    /// <summary>
    /// Trims each part and then the joined text, so an empty first name leaves no leading space: ""
    /// and " B " give "B". A null argument throws NullReferenceException at Trim.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// A blank second line returns the first line unchanged and untrimmed; otherwise the two are
    /// joined with a comma, "A" and "B" giving "A, B".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2))
        return address1;
      return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city suppresses the whole line, even when state and zip are set; otherwise "A", "B",
    /// "C" become "A, B C". State or zip being null with a city present throws at Trim.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";
      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// A true customerType or a blank company gives the contact's full name. With a company and a
    /// blank last name only the trimmed company is returned; otherwise both are joined, so false,
    /// "A", "B", "Co" gives "Co/ A B".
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
    /// Returns zero when the delivery flag is true; otherwise charge times quantity, e.g. 25 and 3
    /// give 75.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
      if (deliveryTax)
        return decimal.Zero;
      return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
    }

    /// <summary>
    /// Divides the extended price back by the quantity to show a unit price that includes every
    /// charge; quantity 4 with extended 150 gives 37.5, and zero quantity gives 0 instead of
    /// dividing by zero. Convert.ToDecimal throws OverflowException for NaN or infinite doubles.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0.0)
        return extendedPrice / Convert.ToDecimal(quantity);
      return decimal.Zero;
    }

    /// <summary>
    /// The constant is decimal 0.01 (value 1, scale 2), so the rate is taken as a percent: 200
    /// taxable at rate 7.5 gives 200 × 7.5 × 0.01 = 15. Tax-exempt customers get 0 whatever the
    /// rate.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
        return decimal.Zero;
      return extendedTaxable * Convert.ToDecimal(taxRate) * new decimal(1, 0, 0, false, (byte) 2);
    }

    /// <summary>
    /// Adds the two splits and a tax converted from double; CalcExpression computes NewTotal inline
    /// from decimals instead of through this method.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }

    /// <summary>
    /// A blank PO number yields an empty string so the header line prints nothing, label included;
    /// otherwise the translated label, a fixed run of spaces for spacing, then the number.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
        return "";
      return translationPO + "                   " + poNumber;
    }

    /// <summary>
    /// Same rule as POCalc for the version line, with a shorter run of spaces between label and
    /// value.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
        return "";
      return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Each charge lands on exactly one side by its own flag, so the result always equals the sum
    /// of every component times quantity and matches ExtendedTaxable plus ExtendedExempt for the
    /// same row. Example: net 10 taxable, delivery 2 exempt, install 3 taxable, labor type 1 at 1.5
    /// hours × 20 taxable, quantity 2 gives taxable unit 43 and exempt unit 2, so 86 + 4 = 90.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      // Material is the net price; its flag alone decides the side.
      decimal taxableMaterial = taxStatusMaterial ? netPrice : 0.0M;
      decimal taxableCharges = taxableMaterial + (deliveryTaxStatus ? deliveryCharge : 0.0M) + (guaranteeTaxStatus ? guaranteeCharge : 0.0M) + (installTaxStatus ? installCharge : 0.0M);
      // A non-zero laborType prices labor as hours times hourly rate; zero uses the flat
      // laborCharge instead, and the other labor fields are then ignored.
      decimal taxableUnit = laborType != 0 ? taxableCharges + (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0M) : taxableCharges + (laborTaxStatus ? laborCharge : 0.0M);
      // Quantity multiplies the per-unit sum, so charges are per unit, not per line.
      decimal taxableExtended = taxableUnit * Convert.ToDecimal(quantity);
      decimal exemptMaterial = !taxStatusMaterial ? netPrice : 0.0M;
      decimal exemptCharges = exemptMaterial + (deliveryTaxStatus ? 0.0M : deliveryCharge) + (guaranteeTaxStatus ? 0.0M : guaranteeCharge) + (installTaxStatus ? 0.0M : installCharge);
      decimal exemptUnit = laborType != 0 ? exemptCharges + (laborTaxStatus ? 0.0M : Convert.ToDecimal(laborHours) * hourlyRate) : exemptCharges + (laborTaxStatus ? 0.0M : laborCharge);
      // The exempt unit repeats the taxable logic with every flag inverted, which keeps the two
      // halves disjoint.
      return taxableExtended + exemptUnit * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Returns only the taxable half of ExtendedPriceCalc; it and ExtendedNonTaxablePriceCalc must
    /// keep the same split rules, or the printed line prices stop adding up to the footer sums
    /// built from these two columns.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal material = taxStatusMaterial ? netPrice : 0.0M;
      decimal charges = material + (deliveryTaxStatus ? deliveryCharge : 0.0M) + (guaranteeTaxStatus ? guaranteeCharge : 0.0M) + (installTaxStatus ? installCharge : 0.0M);
      decimal unitTotal = laborType != 0 ? charges + (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0M) : charges + (laborTaxStatus ? laborCharge : 0.0M);
      return unitTotal * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Mirror of ExtendedTaxablePriceCalc with each flag negated, giving the exempt half; with the
    /// example in ExtendedPriceCalc it returns 4.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal material = !taxStatusMaterial ? netPrice : 0.0M;
      decimal charges = material + (!deliveryTaxStatus ? deliveryCharge : 0.0M) + (!guaranteeTaxStatus ? guaranteeCharge : 0.0M) + (!installTaxStatus ? installCharge : 0.0M);
      decimal unitTotal = laborType != 0 ? charges + (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.0M) : charges + (!laborTaxStatus ? laborCharge : 0.0M);
      return unitTotal * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// The XML defines an ODBC source whose header query joins quote header, quote detail, customer
    /// and company rows filtered by the QuoteID parameter, so every detail row repeats the header
    /// fields. It also defines a translation source, the calculated columns answered by
    /// CalcExpression, and totals summed per Data1 row. The page nests a customer group on
    /// CustomerID, holding fixed Spanish labels and the project picture, around a quote group on
    /// QuoteID with column headings; detail rows are sorted by RowNumber, then the note and page
    /// number follow. LoadFromString must run before InternalInit.
    /// </summary>
    private void InitializeComponent()
    {
      string reportXml =
        "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/28/2025 10:31:14\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3NJ1YdQPbGorijrIMBDIcz\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNu" +
        "mber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">" +
        "\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataTyp" +
        "e=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataTyp" +
        "e=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=" +
        "\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.Strin" +
        "g\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProv" +
        "ince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Quote" +
        "Header.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.Deliver" +
        "yTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"NewTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>\r\n        <Column Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\"" +
        " Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanic" +
        "al Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] " +
        "R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" " +
        "DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal" +
        "s\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"Syste" +
        "m.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
        "Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
        "\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"To" +
        "tal Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Lis" +
        "t\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled" +
        "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumNewTotal\" Expression=\"[QuoteHeader.NewTotal]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,718,278.43,518.46,18,158,5.6,116.61,22,285,159,343,348,231,347,19.2,286,355.58,706.02,630,704.84,554,629,469,552,191.55,36" +
        "1.55,106.55,191.45,4,100,1,620.55,706.55,485,553,188,513.35,116,185,507,606,607,611,594,705,595,704,499,702,644\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,119,118,10,106.01\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"12\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"30.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"49.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"68.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Aria" +
        "l, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"87.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"545\" Top=\"6\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Top=\"118\" Width=\"718\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"10\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"126.32\" Width=\"703.08\" Height=\"5.75\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"135.4\" Width=\"703.08\" Height=\"366\" Fill.Color=\"White\" Guides=\"287,305.9,268,286.9,249,263,229,243,211,225,191,205,172,186,153,167,18,33.12,103,121.9,65,83.89999,84,102.9,46,64.89999,209.9,19" +
        "0.9,210,228.9,247.9,171.9,306,324.9,325,343.9,267.9,133,9.199997,359.64\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"286.77\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Número de la oferta:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"18\" Top=\"267.66\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Nombre del proyecto:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"18\" Top=\"248.55\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Nombre de oferta:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"18\" Top=\"229.44\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Términos:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"210.33\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Fecha de vencimiento:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObje" +
        "ct Name=\"SalesPerson1\" Left=\"18\" Top=\"191.22\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Persona de las ventas:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"172.11\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Fecha de la cita:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Número del cliente:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"5.6\" Top=\"18\" Width=\"111.01\" Height=\"15.12\" Fill.Color=\"White\" Text=\"Cliente:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObjec" +
        "t Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"159\" Top=\"191.22\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"159\" Top=\"172.11\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"159\" Top=\"210.33\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"159\" Top=\"229.44\" Width=\"184\" Height=\"18.9\" Fill.Color=\"Whit" +
        "e\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"18\" Top=\"305.88\" Width=\"213\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" Left=\"18\" Top=\"325\" Width=\"213\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field8\" Left=\"159\" Top=\"248.55\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=\"287\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"159\" Top=\"267.66\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[" +
        "QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"355.58\" Top=\"9.2\" Width=\"350.44\" Height=\"350.44\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"504.72\" Width=\"703.08\" Height=\"45\" Fill.Color=\"218, 218, 218\" Guides=\"9,41,24.12,41.96002\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"9\" Width=\"74.84\" Height=\"32\" Text=\"Precio Extendido\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"9\" Width=\"75\" Height=\"32\" CanGrow=\"true\" Text=\"Precio Unitario\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"469\" Top=\"9\" Width=\"83\" Height=\"15.12\" Text=\"Cantidad\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      " +
        "  <TextObject Name=\"Description1\" Left=\"191.55\" Top=\"9\" Width=\"170\" Height=\"15.12\" Text=\"Descripción\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"106.55\" Top=\"9\" Width=\"84.9\" Height=\"32\" CanGrow=\"true\" Text=\"Tamaño/ Unidad\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"9\" Width=\"96\" Height=\"15.12\" Text=\"Número de pieza\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line1\" Left=\"1\" Top=\"41.96\" Width=\"703.84\"/>\r\n        <DataBand Name=\"Data1\" Top=\"553.05\" Width=\"703.08\" Height=\"25.79\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,25.78998,19\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"620.55\" Top=\"5\" Width=\"86\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n       " +
        "   <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"188\" Top=\"5\" Width=\"287.28\" Height=\"20.79\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" AutoShrinkMinSize=\"10\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"68\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <Sort>\r\n            <Sort Expression=" +
        "\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"582.16\" Width=\"703.08\" Height=\"97.9\" Fill.Color=\"White\" Guides=\"67.65997,97.89996,43.09003,57.09003,13,27,58.09998,82.65002,28,4\">\r\n          <TextObject Name=\"Total1\" Restrictions=\"DontEdit\" Left=\"478.65\" Top=\"67.66\" Width=\"127.35\" Height=\"20.79\" Fill.Color=\"White\" Text=\"Importe Total:\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"478.65\" Top=\"40.33\" Width=\"100\" Height=\"14\" Fill.Color=\"White\" Text=\"Impuesto:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"594\" Top=\"40.33\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"595\" Top=\"67.66\" Wid" +
        "th=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[SumNewTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field29\" Left=\"594\" Top=\"13\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <LineObject Name=\"Line2\" Left=\"499\" Top=\"4\" Width=\"203\" Border.Width=\"2\"/>\r\n          <TextObject Name=\"Text1\" Left=\"478.65\" Top=\"13\" Width=\"94.5\" Height=\"18.9\" Text=\"Imponible:\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"683.39\" Width=\"703.08\" Height=\"8.3\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"695.01\" Width=\"703.08\" Height=\"105\" Fill.Color=" +
        "\"White\" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"803.34\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n      <TextObject Name=\"Field37\" Left=\"644\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(reportXml);
      this.InternalInit();
    }
    
    /// <summary>
    /// Loads the embedded definition at construction, so a new instance is ready to have its
    /// QuoteID parameter set and run.
    /// </summary>
    public Quote_SpanishLabelswithProjectPicture()
    {
      this.InitializeComponent();
    }
  }
}
