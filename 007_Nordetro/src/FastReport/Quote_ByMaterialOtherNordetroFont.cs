/*
 * Defines a quote report as an embedded XML layout plus the C# that evaluates its expressions. The
 * constructor loads the layout. The layout pulls one quote's header, detail, customer and company
 * rows through an ODBC query filtered by the ParamQuoteID parameter, along with a table of
 * translated captions. While rendering, the engine passes each calculated-column expression to
 * CalcExpression. CalcExpression matches the exact text and calls the static helpers at the end of
 * the class, which split every line into taxable and exempt material and labor amounts, compute
 * tax and totals, and build address and contact strings. The many private wrappers give
 * expressions short names for Math, Convert and StdFunctions.
 */
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FastReport.Functions;

namespace FastReport
{
  public class Quote_ByMaterialOtherNordetroFont : Report
  {
    /// <summary>
    /// CalcExpression reads every column value through this field, so it must refer to the running
    /// report before any calculated column is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Each field below carries the Name of a band or object in the embedded layout. For example,
    /// Field45 is the bold italic text showing [SumTotal] in GroupFooter1, and Field27 shows
    /// [SumExtendedPrice] in GroupFooter2.
    /// </summary>
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    /// <summary>
    /// Data1 is the data band bound to QuoteHeader, giving one row per detail line sorted by
    /// RowNumber. It is the Evaluator of every Total in the dictionary, so sums advance once per
    /// printed row.
    /// </summary>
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
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field24;
    public TextObject Field25;
    public TextObject Field26;
    public TextObject Field27;
    public TextObject Field28;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field30;
    public TextObject Field31;
    public TextObject Field32;
    public TextObject Field33;
    public TextObject Field34;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field4;
    public TextObject Field41;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field5;
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field9;
    /// <summary>
    /// GroupFooter1 closes the customer group. It shows the SumMaterialtotal, SumTotalLabor, SumTax
    /// and SumTotal values beside their translated captions.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    /// <summary>
    /// GroupFooter2 closes a Classification group. SumExtendedPrice is declared with PrintOn set to
    /// this footer, so its subtotal belongs to each classification.
    /// </summary>
    public GroupFooterBand GroupFooter2;
    public GroupFooterBand GroupFooter3;
    /// <summary>
    /// Groups nest three deep: GroupHeader1 breaks on CustomerID, GroupHeader2 on Classification,
    /// and GroupHeader3 on QuoteID. GroupFooter3, GroupFooter2 and GroupFooter1 close them from the
    /// inside out.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public GroupHeaderBand GroupHeader3;
    public LineObject Line1;
    public LineObject Line2;
    public LineObject Line3;
    public LineObject Line4;
    public TextObject OtherMaterial1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    /// <summary>
    /// Picture1 takes its image from the CompanyLogo byte-array column rather than from a fixed
    /// file.
    /// </summary>
    public PictureObject Picture1;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    /// <summary>
    /// ReportSummary1 holds the company Notes text. Both the band and the text can grow and break,
    /// so long notes run onto further pages.
    /// </summary>
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Subtotal1;
    public TextObject Tax1;
    public TextObject Terms1;
    public TextObject Total1;
    public TextObject TotalLabor1;
    public TextObject UnitPrice1;

    /// <summary>
    /// The engine calls this with the exact text of an expression from the layout and uses the
    /// returned value. Matching is plain string equality, so changing an Expression attribute in
    /// the XML without changing the matching literal here makes this method fall through to null.
    /// Each branch reads the named QuoteHeader or Translation columns and casts them to the
    /// helper's parameter types.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // The company address lines and the customer address lines share FullAddress; only the
      // source columns differ.
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZip"));
      // CustomerType arrives as a boolean column and picks between a person-style and a
      // company-style name in CompanyAndContact.
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
        return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
        return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"), (string)Report.GetColumnValue("QuoteHeader.Address2"));
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
        return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"), (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      // The casts follow the column types declared in the layout: Hours is Single, Quantity and
      // TaxRate are Double, money is Decimal. An unboxing cast fails unless the stored value has
      // exactly that type.
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      // Passes the same fourteen arguments as the taxable branch. For each charge, its flag sends
      // the amount to exactly one of the two results.
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
        return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      // Translation columns carry captions from the translation table, so labels follow the locale
      // rows that query returns.
      if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
        return POCalc((string)Report.GetColumnValue("QuoteHeader.PONumber"), (string)Report.GetColumnValue("Translation.PO Number"));
      if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
        return VersionCalc((string)Report.GetColumnValue("QuoteHeader.VersionNumber"), (string)Report.GetColumnValue("Translation.Version Number"));
      // ExtendedPrice uses only quantity and net price. LoadedUnitPrice below divides that column
      // back by quantity, so with quantity 4 and net price 12.50 it gives 50.00 and then 12.50.
      if (expression == "ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])")
        return ExtendedPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"));
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
        return UnitPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
        return MaterialTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
        return MaterialExemptCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      // MaterialTotal adds two other calculated columns. Evaluating it evaluates MaterialTaxable
      // and MaterialExempt first, and exactly one of them holds the amount for a given row.
      if (expression == "[QuoteHeader.MaterialTaxable]+[QuoteHeader.MaterialExempt]")
        return (decimal)Report.GetColumnValue("QuoteHeader.MaterialTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.MaterialExempt");
      // LaborTaxable and LaborExempt take the same inputs. TotalLabor two branches down adds them
      // back together.
      if (expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
        return LaborTaxableCalc((int)Report.GetColumnValue("QuoteHeader.LaborType"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
        return LaborExemptCalc((int)Report.GetColumnValue("QuoteHeader.LaborType"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
      if (expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
        return (decimal)Report.GetColumnValue("QuoteHeader.LaborTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.LaborExempt");
      // Tax depends on the calculated ExtendedTaxable column, so any change to the taxable split
      // flows into tax and then into Total.
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
        return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      // Total is taxable plus exempt plus tax for one detail row. SumTotal in the dictionary then
      // adds these over Data1's rows.
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
        return (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (decimal)Report.GetColumnValue("QuoteHeader.Tax");
      // The ParamQuoteID parameter's expression is the literal text "1653", so this branch
      // supplies the value the query's QuoteID placeholder receives through that parameter.
      if (expression == "1653")
        return 1653;
      // Any expression not listed above yields null.
      return null;
    }



    /// <summary>
    /// The private wrappers from here to IsNull let report expressions call Math, Convert and
    /// StdFunctions members by short names. Each forwards its arguments unchanged and returns the
    /// library's result. Math.Abs throws OverflowException for the minimum value of a signed
    /// integer type, so Abs((sbyte)-128) fails.
    /// </summary>
    private SByte Abs(SByte value)
    {
      return Math.Abs(value);
    }

    private Int16 Abs(Int16 value)
    {
      return Math.Abs(value);
    }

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

    /// <summary>
    /// Acos and Asin return NaN for inputs outside -1 to 1.
    /// </summary>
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
    /// Ceiling and Floor round toward positive and negative infinity: Ceiling(2.1) is 3 and
    /// Floor(-2.1) is -3.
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

    /// <summary>
    /// Natural logarithm: Log(0) is negative infinity and a negative input gives NaN.
    /// </summary>
    private Double Log(Double d)
    {
      return Math.Log(d);
    }

    /// <summary>
    /// The Maximum and Minimum overloads delegate to StdFunctions once per numeric type, so an
    /// expression's argument types choose the overload.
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
    /// Math.Round without a mode rounds midpoints to even, so Round(2.5) is 2 and Round(3.5) is 4.
    /// The digits overloads behave the same at that position.
    /// </summary>
    private Double Round(Double a)
    {
      return Math.Round(a);
    }

    private Decimal Round(Decimal d)
    {
      return Math.Round(d);
    }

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

    /// <summary>
    /// Sqrt of a negative number gives NaN instead of throwing.
    /// </summary>
    private Double Sqrt(Double d)
    {
      return Math.Sqrt(d);
    }

    private Double Tan(Double a)
    {
      return Math.Tan(a);
    }

    /// <summary>
    /// Truncate drops the fraction toward zero, so Truncate(-2.7) is -2 while Floor(-2.7) is -3.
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
      return StdFunctions.Asc(c);
    }

    private Char Chr(Int32 i)
    {
      return StdFunctions.Chr(i);
    }

    private String Insert(String s, Int32 startIndex, String value)
    {
      return StdFunctions.Insert(s, startIndex, value);
    }

    private Int32 Length(String s)
    {
      return StdFunctions.Length(s);
    }

    private String LowerCase(String s)
    {
      return StdFunctions.LowerCase(s);
    }

    private String PadLeft(String s, Int32 totalWidth)
    {
      return StdFunctions.PadLeft(s, totalWidth);
    }

    private String PadLeft(String s, Int32 totalWidth, Char paddingChar)
    {
      return StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }

    private String PadRight(String s, Int32 totalWidth)
    {
      return StdFunctions.PadRight(s, totalWidth);
    }

    private String PadRight(String s, Int32 totalWidth, Char paddingChar)
    {
      return StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    private String Remove(String s, Int32 startIndex)
    {
      return StdFunctions.Remove(s, startIndex);
    }

    private String Remove(String s, Int32 startIndex, Int32 count)
    {
      return StdFunctions.Remove(s, startIndex, count);
    }

    private String Replace(String s, String oldValue, String newValue)
    {
      return StdFunctions.Replace(s, oldValue, newValue);
    }

    private String Substring(String s, Int32 startIndex)
    {
      return StdFunctions.Substring(s, startIndex);
    }

    private String Substring(String s, Int32 startIndex, Int32 length)
    {
      return StdFunctions.Substring(s, startIndex, length);
    }

    private String TitleCase(String s)
    {
      return StdFunctions.TitleCase(s);
    }

    private String Trim(String s)
    {
      return StdFunctions.Trim(s);
    }

    private String UpperCase(String s)
    {
      return StdFunctions.UpperCase(s);
    }

    /// <summary>
    /// The date helpers forward to StdFunctions. The Add overloads take fractional Double amounts
    /// except AddMonths and AddYears, which take whole Int32 counts.
    /// </summary>
    private DateTime AddDays(DateTime date, Double value)
    {
      return StdFunctions.AddDays(date, value);
    }

    private DateTime AddHours(DateTime date, Double value)
    {
      return StdFunctions.AddHours(date, value);
    }

    private DateTime AddMinutes(DateTime date, Double value)
    {
      return StdFunctions.AddMinutes(date, value);
    }

    private DateTime AddMonths(DateTime date, Int32 value)
    {
      return StdFunctions.AddMonths(date, value);
    }

    private DateTime AddSeconds(DateTime date, Double value)
    {
      return StdFunctions.AddSeconds(date, value);
    }

    private DateTime AddYears(DateTime date, Int32 value)
    {
      return StdFunctions.AddYears(date, value);
    }

    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      return StdFunctions.DateDiff(date1, date2);
    }

    private DateTime DateSerial(Int32 year, Int32 month, Int32 day)
    {
      return StdFunctions.DateSerial(year, month, day);
    }

    private Int32 Day(DateTime date)
    {
      return StdFunctions.Day(date);
    }

    private String DayOfWeek(DateTime date)
    {
      return StdFunctions.DayOfWeek(date);
    }

    private Int32 DayOfYear(DateTime date)
    {
      return StdFunctions.DayOfYear(date);
    }

    private Int32 DaysInMonth(Int32 year, Int32 month)
    {
      return StdFunctions.DaysInMonth(year, month);
    }

    private Int32 Hour(DateTime date)
    {
      return StdFunctions.Hour(date);
    }

    private Int32 Minute(DateTime date)
    {
      return StdFunctions.Minute(date);
    }

    private Int32 Month(DateTime date)
    {
      return StdFunctions.Month(date);
    }

    private String MonthName(Int32 month)
    {
      return StdFunctions.MonthName(month);
    }

    private Int32 Second(DateTime date)
    {
      return StdFunctions.Second(date);
    }

    private Int32 WeekOfYear(DateTime date)
    {
      return StdFunctions.WeekOfYear(date);
    }

    private Int32 Year(DateTime date)
    {
      return StdFunctions.Year(date);
    }

    /// <summary>
    /// Format and the FormatCurrency, FormatNumber and FormatPercent overloads return display
    /// strings. The decimalDigits variants fix the number of fraction digits.
    /// </summary>
    private String Format(String format, params Object[] args)
    {
      return StdFunctions.Format(format, args);
    }

    private String FormatCurrency(Object value)
    {
      return StdFunctions.FormatCurrency(value);
    }

    private String FormatCurrency(Object value, Int32 decimalDigits)
    {
      return StdFunctions.FormatCurrency(value, decimalDigits);
    }

    private String FormatDateTime(DateTime value)
    {
      return StdFunctions.FormatDateTime(value);
    }

    private String FormatDateTime(DateTime value, String format)
    {
      return StdFunctions.FormatDateTime(value, format);
    }

    private String FormatNumber(Object value)
    {
      return StdFunctions.FormatNumber(value);
    }

    private String FormatNumber(Object value, Int32 decimalDigits)
    {
      return StdFunctions.FormatNumber(value, decimalDigits);
    }

    private String FormatPercent(Object value)
    {
      return StdFunctions.FormatPercent(value);
    }

    private String FormatPercent(Object value, Int32 decimalDigits)
    {
      return StdFunctions.FormatPercent(value, decimalDigits);
    }

    /// <summary>
    /// The To* converters use Convert. A null argument gives the type's default, such as false, 0
    /// or an empty string, rather than throwing.
    /// </summary>
    private Boolean ToBoolean(Object value)
    {
      return Convert.ToBoolean(value);
    }

    private Byte ToByte(Object value)
    {
      return Convert.ToByte(value);
    }

    private char ToChar(Object value)
    {
      return Convert.ToChar(value);
    }

    private DateTime ToDateTime(Object value)
    {
      return Convert.ToDateTime(value);
    }

    private decimal ToDecimal(Object value)
    {
      return Convert.ToDecimal(value);
    }

    private double ToDouble(Object value)
    {
      return Convert.ToDouble(value);
    }

    /// <summary>
    /// Convert.ToInt32 rounds a fractional number to the nearest even integer at midpoints, so 2.5
    /// becomes 2, unlike a cast, which truncates.
    /// </summary>
    private int ToInt32(Object value)
    {
      return Convert.ToInt32(value);
    }

    private String ToRoman(Object value)
    {
      return StdFunctions.ToRoman(value);
    }

    private float ToSingle(Object value)
    {
      return Convert.ToSingle(value);
    }

    private String ToString(Object value)
    {
      return Convert.ToString(value);
    }

    /// <summary>
    /// The ToWords family spells a number out in the language its suffix names. The overloads add a
    /// currency name or singular and plural unit words, and the Ru and Ukr forms also take a gender
    /// flag and a second plural form.
    /// </summary>
    private String ToWords(Object value)
    {
      return StdFunctions.ToWords(value);
    }

    private String ToWords(Object value, String currencyName)
    {
      return StdFunctions.ToWords(value, currencyName);
    }

    private String ToWords(Object value, String one, String many)
    {
      return StdFunctions.ToWords(value, one, many);
    }

    private String ToWordsIn(Object value)
    {
      return StdFunctions.ToWordsIn(value);
    }

    private String ToWordsIn(Object value, String currencyName)
    {
      return StdFunctions.ToWordsIn(value, currencyName);
    }

    private String ToWordsIn(Object value, String one, String many)
    {
      return StdFunctions.ToWordsIn(value, one, many);
    }

    private String ToWordsDe(Object value)
    {
      return StdFunctions.ToWordsDe(value);
    }

    private String ToWordsDe(Object value, String currencyName)
    {
      return StdFunctions.ToWordsDe(value, currencyName);
    }

    private String ToWordsDe(Object value, String one, String many)
    {
      return StdFunctions.ToWordsDe(value, one, many);
    }

    private String ToWordsEnGb(Object value)
    {
      return StdFunctions.ToWordsEnGb(value);
    }

    private String ToWordsEnGb(Object value, String currencyName)
    {
      return StdFunctions.ToWordsEnGb(value, currencyName);
    }

    private String ToWordsEnGb(Object value, String one, String many)
    {
      return StdFunctions.ToWordsEnGb(value, one, many);
    }

    private String ToWordsEs(Object value)
    {
      return StdFunctions.ToWordsEs(value);
    }

    private String ToWordsEs(Object value, String currencyName)
    {
      return StdFunctions.ToWordsEs(value, currencyName);
    }

    private String ToWordsEs(Object value, String one, String many)
    {
      return StdFunctions.ToWordsEs(value, one, many);
    }

    private String ToWordsFr(Object value)
    {
      return StdFunctions.ToWordsFr(value);
    }

    private String ToWordsFr(Object value, String currencyName)
    {
      return StdFunctions.ToWordsFr(value, currencyName);
    }

    private String ToWordsFr(Object value, String one, String many)
    {
      return StdFunctions.ToWordsFr(value, one, many);
    }

    private String ToWordsNl(Object value)
    {
      return StdFunctions.ToWordsNl(value);
    }

    private String ToWordsNl(Object value, String currencyName)
    {
      return StdFunctions.ToWordsNl(value, currencyName);
    }

    private String ToWordsNl(Object value, String one, String many)
    {
      return StdFunctions.ToWordsNl(value, one, many);
    }

    private String ToWordsRu(Object value)
    {
      return StdFunctions.ToWordsRu(value);
    }

    private String ToWordsRu(Object value, String currencyName)
    {
      return StdFunctions.ToWordsRu(value, currencyName);
    }

    private String ToWordsRu(Object value, Boolean male, String one, String two, String many)
    {
      return StdFunctions.ToWordsRu(value, male, one, two, many);
    }

    private String ToWordsUkr(Object value)
    {
      return StdFunctions.ToWordsUkr(value);
    }

    private String ToWordsUkr(Object value, String currencyName)
    {
      return StdFunctions.ToWordsUkr(value, currencyName);
    }

    private String ToWordsUkr(Object value, Boolean male, String one, String two, String many)
    {
      return StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    private String ToWordsSp(Object value, String currencyName)
    {
      return StdFunctions.ToWordsSp(value, currencyName);
    }

    private String ToWordsSp(Object value)
    {
      return StdFunctions.ToWordsSp(value);
    }

    private String ToWordsSp(Object value, String one, String many)
    {
      return StdFunctions.ToWordsSp(value, one, many);
    }

    private String ToWordsPersian(Object value, String currencyName)
    {
      return StdFunctions.ToWordsPersian(value, currencyName);
    }

    private String ToWordsPersian(Object value)
    {
      return StdFunctions.ToWordsPersian(value);
    }

    private String ToWordsPersian(Object value, String one, String many)
    {
      return StdFunctions.ToWordsPersian(value, one, many);
    }

    private String ToLetters(Object value)
    {
      return StdFunctions.ToLetters(value);
    }

    private String ToLetters(Object value, Boolean isUpper)
    {
      return StdFunctions.ToLetters(value, isUpper);
    }

    private String ToLettersRu(Object value)
    {
      return StdFunctions.ToLettersRu(value);
    }

    private String ToLettersRu(Object value, Boolean isUpper)
    {
      return StdFunctions.ToLettersRu(value, isUpper);
    }

    private String ToWordsPl(Object value, String currencyName)
    {
      return StdFunctions.ToWordsPl(value, currencyName);
    }

    private String ToWordsPl(Object value)
    {
      return StdFunctions.ToWordsPl(value);
    }

    private String ToWordsPl(Object value, String one, String many)
    {
      return StdFunctions.ToWordsPl(value, one, many);
    }

    /// <summary>
    /// Choose, IIf and Switch evaluate every argument before the call, because all of them are
    /// passed as ordinary parameters.
    /// </summary>
    private Object Choose(Double index, params Object[] choice)
    {
      return StdFunctions.Choose(index, choice);
    }

    private Object IIf(Boolean expression, Object truePart, Object falsePart)
    {
      return StdFunctions.IIf(expression, truePart, falsePart);
    }

    private Object Switch(params Object[] expressions)
    {
      return StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// IsNull passes this report's Report field along with the column name, so it checks data in
    /// the running report.
    /// </summary>
    private Boolean IsNull(String name)
    {
      return StdFunctions.IsNull(Report, name);
    }

    /// <summary>
    /// Builds the whole report definition as one XML string, covering data connection, query,
    /// column types, calculated-column expressions, totals, bands and objects, then hands it to
    /// LoadFromString. InternalInit runs afterwards so that it works on the objects that loading
    /// created. The calculated columns' Expression attributes here must match the literals tested
    /// in CalcExpression.
    /// </summary>
    private void InitializeComponent()
    {
string a = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"04/10/2025 11:05:29\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn06kr5XEYtcw0alLLd14eLO\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeTaxStatus, Q1.GuaranteeCharge, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.R" +
                "owNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, C1.CompanyName, C.TaxExempt, C1.Note AS Notes, C1.SQUOnQuote&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;\">\r\n" +
                "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n" +
                "        <Column";

a += " Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatus" +
                    "Material\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n    " +
                    "    <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r" +
                    "\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"tru" +
                    "e\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader." +
                    "Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>\r\n        <Column Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\"" +
                    " Calculated=\"true\" Expression=\"ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"MaterialTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"MaterialExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"MaterialTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.MaterialTaxable]+[QuoteHeader.MaterialExempt]\"/>\r\n        <Column Name=\"LaborTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHead" +
                    "er.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"TotalLabor\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxSta" +
                    "tus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r" +
                    "\n        <Column Name=\"Notes\" DataType=\"System.String\"/>\r\n        <Column Name=\"SQUOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, " +
                    "&#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], " +
                    "R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <";

a += "Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposi" +
                    "t\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.St" +
                    "ring\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colum" +
                    "n Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
                    " Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled";

a += "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" D";

a += "ataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"Sys" +
                    "tem.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1653\"/>\r\n    <Total Name=\"SumMaterialTotal\" Expression=\"[QuoteHeader.MaterialTotal]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotalLabor\" Expression=\"[QuoteHeader.TotalLabor]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotal\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumMaterialtotal\" Expression=\"[QuoteHeader.MaterialTotal]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumExtendedPrice\" Expression=\"[QuoteHeader.ExtendedPrice]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"";

a += "12\" Guides=\"12,389,302,545,712,0,719,240.03,480.06,379,519,6,176,22,243,350,523,710,734,592,711,2,630,554,628,481,552,201,371,125,172.1,4,100,535.1,466.1,533.1,1,127,129,188,626,703.08,610,520,717,606,440,581,596,568,572,566,142,344,52,569,427.1,716,177,357,31,217,27.45,708.45,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"126\" Fill.Color=\"White\" Guides=\"17,35.9,54.8,73.7,92.6,111.5,11,124,122,9.6,105.61\">\r\n      <TextObject Name=\"Field33\" Left=\"12\" Top=\"17\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field34\" Left=\"12\" Top=\"35.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"54.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCitySta" +
                    "teZip]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"73.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"92.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"NordetroScript, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"545\" Top=\"11\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"NordetroScript, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line4\" Top=\"122\" Width=\"719\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"240.03\" Top=\"9.6\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"166\" Width=\"703.08\" Height=\"10.1\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand N" +
                    "ame=\"GroupHeader1\" Top=\"196.1\" Width=\"703.08\" Height=\"204\" Fill.Color=\"White\" Guides=\"145.77,164.67,126.66,145.56,107.55,126.45,88.44,107.34,69.32999,88.22998,50.22,69.12,31.11,50.00999,12,30.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,164.88,183.78,184,202.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"379\" Top=\"145.77\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"379\" Top=\"126.66\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"379\" Top=\"107.55\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"379\" Top=\"88.44\" Width=\"140\" Height=\"18.9\" Fill.Col" +
                    "or=\"White\" Text=\"[Translation.Terms]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"379\" Top=\"69.33\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"379\" Top=\"50.22\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"379\" Top=\"31.11\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"379\" Top=\"12\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"NordetroScript, 10pt";

a += ", style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"221\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"328\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"328\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"328\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"523\" Top=\"50.22\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"523\" Top=\"31.11\" Width=\"211\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" F";

a += "ormat=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"523\" Top=\"69.33\" Width=\"211\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"523\" Top=\"88.44\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"523\" Top=\"12\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"379\" Top=\"164.88\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" Left=\"379\" Top=\"184\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n      <Te";

a += "xtObject Name=\"Field8\" Left=\"523\" Top=\"107.55\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"523\" Top=\"145.77\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"NordetroScript, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"523\" Top=\"126.66\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"NordetroScript, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"420.1\" Width=\"703.08\" Height=\"29\" Fill.Color=\"218, 218, 218\" Guides=\"3,23\" Condition=\"[QuoteHeader.Classification]\">\r\n        <TextObject Name=\"Field26\" Left=\"2\" Top=\"3\" Width=\"377\" Height=\"20\" Text=\"Group #2 Name: [QuoteHeader.Classification]\" Font=\"NordetroScript, 12pt, style=Bold, Underline\"/>\r\n        <GroupHeaderBand Name=\"GroupHeader3\" Top=\"469.1\" Width=\"703.08\" Height=\"37\" Fill.Color=\"218, 218, 218\" Guides=\"3,35,32,17,30\" Co";

a += "ndition=\"[QuoteHeader.QuoteID]\">\r\n          <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"3\" Width=\"89\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"3\" Width=\"74\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Quantity1\" Left=\"481\" Top=\"3\" Width=\"71\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Description1\" Left=\"201\" Top=\"3\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SizeUnit1\" Left=\"125\" Top=\"3\" Width=\"47.1\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SKU1\" Lef";

a += "t=\"4\" Top=\"3\" Width=\"96\" Height=\"14\" Text=\"[Translation.SKU]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <DataBand Name=\"Data1\" Top=\"526.1\" Width=\"703.08\" Height=\"27.68\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,27.67999,23.90002,0\" DataSource=\"QuoteHeader\">\r\n            <TextObject Name=\"Field28\" Left=\"535.1\" Top=\"5\" Width=\"92.9\" Height=\"22.68\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field16\" Left=\"466.1\" Top=\"5\" Width=\"67\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field15\" Left=\"201\" Top=\"5\" Width=\"280\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field10\"";

a += " Left=\"1\" Top=\"5\" Width=\"126\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field1\" Left=\"129\" Top=\"5\" Width=\"59\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"NordetroScript, 10pt\"/>\r\n            <TextObject Name=\"Field18\" Left=\"626\" Top=\"5\" Width=\"85\" Height=\"22.68\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt\"/>\r\n            <LineObject Name=\"Line1\" Width=\"703.08\"/>\r\n            <Sort>\r\n              <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n            </Sort>\r\n          </DataBand>\r\n          <GroupFooterBand Name=\"GroupFooter3\" Top=\"573.78\" Width=\"703.08\" Height=\"14.74\" Fill.Color=\"White\"/>\r\n        </GroupHeaderBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"608.52\" Width=\"703.08\" Height=\"38.24\" Fill.Color=\"White\" Can";

a += "Grow=\"true\" CanBreak=\"true\" Guides=\"10,28.90002,3\">\r\n          <TextObject Name=\"Field27\" Left=\"610\" Top=\"10\" Width=\"101\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n          <LineObject Name=\"Line3\" Left=\"520\" Top=\"3\" Width=\"197\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"520\" Top=\"10\" Width=\"86\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"666.76\" Width=\"703.08\" Height=\"125.8\" Fill.Color=\"White\" Guides=\"102,120.9,73,91.90002,46.5,65.40002,20,38.90002,10,24,2.549988,39,53,32,46\">\r\n        <TextObject Name=\"Total1\" Left=\"440\" Top=\"102\" Width=\"114\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"NordetroScript, 10pt, style=Bold, ";

a += "Italic\"/>\r\n        <TextObject Name=\"Tax1\" Left=\"440\" Top=\"73\" Width=\"141\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"TotalLabor1\" Left=\"440\" Top=\"46.5\" Width=\"156\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Total Labor]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"OtherMaterial1\" Left=\"440\" Top=\"20\" Width=\"128\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Other Material]\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Field44\" Left=\"572\" Top=\"73\" Width=\"139\" Height=\"18.9\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Field45\" Left=\"566\" Top=\"102\" Width=\"145\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=\"White\" Tex";

a += "t=\"[SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold, Italic\"/>\r\n        <TextObject Name=\"Field30\" Left=\"142\" Top=\"10\" Width=\"202\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 9pt, style=Bold\"/>\r\n        <TextObject Name=\"Field29\" Left=\"52\" Top=\"10\" Width=\"191\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 9pt, style=Bold\"/>\r\n        <TextObject Name=\"Field24\" Left=\"569\" Top=\"20\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumMaterialtotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line2\" Left=\"427.1\" Top=\"2.55\" Width=\"288.9\" Border.Width=\"2\"/>\r\n        <TextObject Name=\"Field25\" Left=\"568\" Top=\"46.5\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumTotalLabor]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Righ";

a += "t\" Font=\"NordetroScript, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Field31\" Left=\"177\" Top=\"39\" Width=\"180\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 9pt, style=Bold\"/>\r\n        <TextObject Name=\"Field32\" Left=\"31\" Top=\"32\" Width=\"186\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 9pt, style=Bold\"/>\r\n      </GroupFooterBand>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"812.56\" Width=\"703.08\" Height=\"90.55\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"2.549988,78.54999\">\r\n      <TextObject Name=\"Field17\" Left=\"27.45\" Top=\"2.55\" Width=\"681\" Height=\"76\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Notes]\" Font=\"NordetroScript, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"923.11\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"19,37.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"19\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Dr";

a += "afixScript, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      LoadFromString(a);
      InternalInit();

    }

    /// <summary>
    /// Creating an instance is enough to get a fully defined report; data is fetched only when it
    /// is run.
    /// </summary>
    public Quote_ByMaterialOtherNordetroFont()
    {
      InitializeComponent();
    }

#region User Code

    #region Calculations

    #region String Calcs

    /// <summary>
    /// Trims each part, joins them with one space, then trims again so that an empty part leaves no
    /// stray space: (" Ann ", "") gives "Ann". Both arguments must be non-null, because Trim is
    /// called on each.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// A blank or whitespace-only second line returns the first line untouched and untrimmed.
    /// Otherwise both lines are joined with a comma, for example "12 Oak St, Unit 4".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2))
        return address1;
      else
        return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city blanks the whole line, whatever the state and zip hold. Otherwise all three
    /// parts are trimmed: ("Springfield ", "IL", " 62701") gives "Springfield, IL 62701". State and
    /// zip must be non-null when a city is present.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";
      else
        return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// There are three outcomes. If the type flag is true or the company is blank, only the
    /// person's full name is returned. If the last name is blank, only the trimmed company is
    /// returned; the company test there always holds, since a blank company was handled above.
    /// Otherwise the result is the company, then "/ ", then the full name.
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || string.IsNullOrWhiteSpace(company))
        return FullName(firtName, lastName);

      else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        return company.Trim();

      else
        return company.Trim() + "/ " + FullName(firtName, lastName).Trim(); //remove extra spaces
    }
    #endregion

    #region Decimal Calcs
    /// <summary>
    /// Quantity multiplies each of the four per-unit amounts, which equals quantity times their
    /// sum: 2 × (10 + 1 + 0.5 + 3) gives 29.
    /// </summary>
    public static decimal QtyUnitPriceCalc(double quantity, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal intallCharge)
    {
      decimal qtyUnitPrice = Convert.ToDecimal(quantity) * netPrice + Convert.ToDecimal(quantity) * deliveryCharge + Convert.ToDecimal(quantity) * guaranteeCharge + Convert.ToDecimal(quantity) * intallCharge;

      return qtyUnitPrice;
    }

    /// <summary>
    /// A labor type of 0 uses the flat charge, and any other value uses hours times hourly rate.
    /// The amount counts only when the tax flag is true, and the result is scaled by quantity. For
    /// example, type 1, 1.5 hours at 20 and quantity 3 gives 30 × 3 = 90.
    /// </summary>
    public static decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
    {
      decimal laborTaxable = 0;

      // Only 0 selects flat rate, so unknown type codes fall into the hourly branch.
      if (laborType == 0) //labor is flat rate
        laborTaxable = laborTaxable + (laborTaxStatus == true ? laborCharge : 0); //charge is taxable

      else
        laborTaxable = laborTaxable + (laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0); //charge is taxable

      // Convert.ToDecimal on a double keeps at most 15 significant digits and throws
      // OverflowException for NaN, infinity or values beyond decimal's range.
      return laborTaxable * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Mirror of LaborTaxableCalc with the tax flag inverted. For the same inputs exactly one of
    /// the two can be non-zero, and their sum is the full labor cost.
    /// </summary>
    public static decimal LaborExemptCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
    {
      decimal laborExempt = 0;

      if (laborType == 0) //labor is flat rate
        laborExempt = laborExempt + (!laborTaxStatus == true ? laborCharge : 0); //charge is not taxable

      else
        laborExempt = laborExempt + (!laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0); //charge is not taxable

      return laborExempt * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// The whole net price times quantity goes to the taxable side when the material flag is true,
    /// and zero otherwise. MaterialExemptCalc returns the complement.
    /// </summary>
    public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
      if (taxStatusMaterial)
        return netPrice * Convert.ToDecimal(quantity);
      else
        return 0;
    }

    public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
      if (taxStatusMaterial)
        return 0;
      else
        return netPrice * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// A zero quantity returns 0 instead of throwing DivideByZeroException. A negative quantity
    /// still divides, giving a unit price of the opposite sign.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity == 0)
        return 0;
      else
        return extendedPrice / Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// The rate is stored as a percentage, so 8.25 means 8.25 percent: 135 × 8.25 × 0.01 gives
    /// 11.1375. Nothing is rounded here; the layout shows two decimal digits.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
        return 0;
      else
        return extendedTaxable * Convert.ToDecimal(taxRate) * .01m; //convert percentage
    }

    /// <summary>
    /// A blank PO number returns an empty string so the text object prints nothing. Otherwise the
    /// translated label, a fixed run of spaces and the number form one line. A null label
    /// concatenates as empty.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
        return "";
      else
        return translationPO + "                   " + poNumber;
    }

    /// <summary>
    /// Same rule as POCalc for the version line; only the spacing between label and value differs.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
        return "";
      else
        return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Material only: delivery, guarantee, install and labor charges are not included.
    /// </summary>
    public static decimal ExtendedPrice(double quantity, decimal netPrice)
    {
      return Convert.ToDecimal(quantity) * netPrice;
    }

    /// <summary>
    /// Computes the taxable and exempt halves exactly as the two methods below do and returns their
    /// sum. Since each flag routes its charge to one side, this is every per-unit charge times
    /// quantity.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extendedTaxable = taxStatusMaterial == true ? netPrice : 0;
      extendedTaxable += deliveryTaxStatus == true ? deliveryCharge : 0;
      extendedTaxable += guaranteeTaxStatus == true ? guaranteeCharge : 0;
      extendedTaxable += installTaxStatus == true ? installCharge : 0;

      if (laborType == 0) // labor = flat rate
      { //calc extended taxable
        extendedTaxable += laborTaxStatus == true ? laborCharge : 0;
      }

      else //labor = hourly rate, charge not used
      {
        extendedTaxable += laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      // Quantity is applied once to the summed per-unit charges, not to each charge separately.
      decimal extendedTaxableTotal = extendedTaxable * Convert.ToDecimal(quantity);


      decimal extendedExempt = taxStatusMaterial == false ? netPrice : 0;
      extendedExempt += deliveryTaxStatus == false ? deliveryCharge : 0;
      extendedExempt += guaranteeTaxStatus == false ? guaranteeCharge : 0;
      extendedExempt += installTaxStatus == false ? installCharge : 0;

      if (laborType == 0) // labor = flat rate
      {
        extendedExempt += laborTaxStatus == false ? laborCharge : 0;
      }

      else //labor = hourly rate, charge not used
      {
        extendedExempt += laborTaxStatus == false ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      decimal extendedExemptTotal = extendedExempt * Convert.ToDecimal(quantity);

      return extendedTaxableTotal + extendedExemptTotal;
    }

    /// <summary>
    /// Adds each per-unit charge whose tax flag is true, picks flat or hourly labor by type, and
    /// multiplies by quantity. Example: quantity 3, net 10 taxable, delivery 2 exempt, guarantee 1
    /// taxable, install 4 taxable, hourly labor 1.5 × 20 taxable gives (10 + 1 + 4 + 30) × 3 = 135.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extendedTaxable = taxStatusMaterial == true ? netPrice : 0;
      extendedTaxable += deliveryTaxStatus == true ? deliveryCharge : 0;
      extendedTaxable += guaranteeTaxStatus == true ? guaranteeCharge : 0;
      extendedTaxable += installTaxStatus == true ? installCharge : 0;

      // A type of 0 reads laborCharge; every other type ignores it and uses hours times rate.
      if (laborType == 0) // labor = flat rate
      { //calc extended taxable
        extendedTaxable += laborTaxStatus == true ? laborCharge : 0;
      }

      else //labor = hourly rate, charge not used
      {
        // Hours arrive as float, and Convert.ToDecimal on a float keeps at most 7 significant
        // digits before multiplying by the rate.
        extendedTaxable += laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      decimal extendedTaxableTotal = extendedTaxable * Convert.ToDecimal(quantity);

      return extendedTaxableTotal;
    }

    /// <summary>
    /// Uses the same inputs with every flag inverted. In the example above only delivery is exempt,
    /// giving 2 × 3 = 6, so Total becomes 135 + 6 + 11.1375 = 152.1375 at an 8.25 percent rate.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      decimal extendedExempt = taxStatusMaterial == false ? netPrice : 0;
      extendedExempt += deliveryTaxStatus == false ? deliveryCharge : 0;
      extendedExempt += guaranteeTaxStatus == false ? guaranteeCharge : 0;
      extendedExempt += installTaxStatus == false ? installCharge : 0;

      if (laborType == 0) // labor = flat rate
      {
        extendedExempt += laborTaxStatus == false ? laborCharge : 0;
      }

      else //labor = hourly rate, charge not used
      {
        extendedExempt += laborTaxStatus == false ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      // Quantity scales the exempt sum the same way as the taxable sum, so the two halves always
      // add up to the full extended amount.
      decimal extendedExemptTotal = extendedExempt * Convert.ToDecimal(quantity);

      return extendedExemptTotal;
    }

    #endregion

    #endregion 
#endregion
  }
}
