/*
 * Builds a printable sales quote from an XML layout and data dictionary held in code. The
 * dictionary pulls one quote's detail lines, joined with the quote, customer and company rows,
 * plus a table of localized label text. The lines are grouped by customer, classification and
 * quote. Calculated columns name expression strings that CalcExpression matches word for word and
 * routes to the static helpers at the bottom of the class. Those helpers build address and name
 * text and split each line's material, delivery, guarantee, install and labor amounts into taxable
 * and exempt parts. Totals evaluated on the data band then feed the per-classification subtotal
 * and the material, labor, tax and grand-total footer.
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
  /// A Report subclass whose layout comes entirely from the XML string in InitializeComponent. The
  /// public fields carry the names of the layout's objects. CalcExpression evaluates the
  /// dictionary's calculated columns and parameter. The private wrappers and public static helpers
  /// supply the functions those expressions call.
  /// </summary>
  public class Quote_ByMaterialOther : Report
  {
    /// <summary>
    /// CalcExpression reads every column through this reference, so it must point at the running
    /// report before any calculated column is evaluated.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// From here on each field carries the name of a band or object declared in the layout XML.
    /// These first ones are the bold labels in GroupHeader1, each bound to a Translation column.
    /// </summary>
    public TextObject ProposalNumber1;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject Terms1;
    public TextObject ExpirationDate1;
    public TextObject SalesPerson1;
    public TextObject QuoteDate1;
    public TextObject CustomerNumber1;
    public TextObject Customer1;
    /// <summary>
    /// Field11 through Field9 are the value cells beside those labels, bound to QuoteHeader
    /// columns. Field5 shows CompanyandContact, Field2 and Field4 show the customer address lines,
    /// and Field6 and Field7 show the IfPONumber and IfVersionNumber columns, which are empty when
    /// the number is blank.
    /// </summary>
    public TextObject Field11;
    public TextObject Field2;
    public TextObject Field4;
    public TextObject Field5;
    public TextObject Field12;
    public TextObject Field19;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field3;
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public TextObject Field13;
    public TextObject Field9;
    /// <summary>
    /// Column headings in GroupHeader3, taken from Translation. UnitPrice1 and SizeUnit1 can grow
    /// to wrap long labels.
    /// </summary>
    public TextObject ExtendedPrice1;
    public TextObject UnitPrice1;
    public TextObject Quantity1;
    public TextObject Description1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    /// <summary>
    /// Cells of the Data1 band. Field28 shows LoadedUnitPrice and Field18 shows ExtendedPrice, both
    /// as two-decimal currency. Field16 shows Quantity with zeros hidden, and Field15 holds the
    /// description and can grow.
    /// </summary>
    public TextObject Field28;
    public TextObject Field16;
    public TextObject Field15;
    public TextObject Field10;
    public TextObject Field1;
    public TextObject Field18;
    public TextObject Field26;
    public TextObject Field30;
    public TextObject Field29;
    public TextObject Field31;
    public TextObject Field32;
    public TextObject Field27;
    /// <summary>
    /// Footer labels from Translation. The sums beside them are Field24 (material), Field25
    /// (labor), Field44 (tax) and Field45 (grand total).
    /// </summary>
    public TextObject Subtotal1;
    public TextObject Total1;
    public TextObject Tax1;
    public TextObject TotalLabor1;
    /// <summary>
    /// OtherMaterial1 labels Field24, which prints SumMaterialtotal with a lower-case t. That is
    /// one of two totals in the dictionary with the same MaterialTotal expression.
    /// </summary>
    public TextObject OtherMaterial1;
    public TextObject Field44;
    public TextObject Field45;
    public TextObject Field24;
    public TextObject Field25;
    public TextObject Field17;
    public TextObject Field37;
    public ReportPage Page1;
    public ReportTitleBand ReportTitle1;
    /// <summary>
    /// Shows the company logo from the CompanyLogo column, which is declared as a byte array in the
    /// query.
    /// </summary>
    public PictureObject Picture1;
    public PageHeaderBand PageHeader1;
    /// <summary>
    /// Outermost group, keyed on CustomerID. It prints the customer block and the quote details,
    /// and its footer GroupFooter1 holds the grand totals.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    public TextObject Field33;
    public TextObject Field34;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field38;
    public TextObject Field41;
    public LineObject Line4;
    /// <summary>
    /// GroupHeader2 groups by Classification and prints the classification name on a grey band.
    /// GroupHeader3 nests inside it, keyed on QuoteID, and carries the column headings.
    /// </summary>
    public GroupHeaderBand GroupHeader2;
    public GroupHeaderBand GroupHeader3;
    /// <summary>
    /// The detail band reads QuoteHeader rows sorted by RowNumber. All six totals in the dictionary
    /// use it as their evaluator, so each total adds one value per printed row.
    /// </summary>
    public DataBand Data1;
    public LineObject Line1;
    public GroupFooterBand GroupFooter3;
    /// <summary>
    /// Prints SumExtendedPrice, the material-only extended price subtotal, under a short rule at
    /// the end of each classification.
    /// </summary>
    public GroupFooterBand GroupFooter2;
    public LineObject Line3;
    public GroupFooterBand GroupFooter1;
    public LineObject Line2;
    /// <summary>
    /// The summary band prints the company's Notes text, and the page footer prints the page
    /// number.
    /// </summary>
    public ReportSummaryBand ReportSummary1;
    public PageFooterBand PageFooter1;

    /// <summary>
    /// Evaluates an expression by comparing its exact text with each Expression attribute in the
    /// dictionary XML. On a match it calls the right helper with values read from the current
    /// QuoteHeader row. Matching uses plain string equality, so a change of spacing, case or
    /// brackets on either side makes the branch miss and the call fall through to the final else.
    /// Value is not used by any branch.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
      {
        // These address parts come from the joined Company row, aliased CompanyAddress1 and so on
        // in the query. The later FullAddress branch uses the customer's own Address1 and
        // Address2.
        return FullAddress((string) this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string) this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      else if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
      {
        return FullCityStateZip((string) this.Report.GetColumnValue("QuoteHeader.CompanyCity"), (string) this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string) this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
      }
      else if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
      {
        // The casts unbox, so each must match the boxed type exactly. CustomerType is declared
        // System.Boolean; a value boxed as any other type would throw InvalidCastException here.
        return CompanyAndContact((bool) this.Report.GetColumnValue("QuoteHeader.CustomerType"), (string) this.Report.GetColumnValue("QuoteHeader.FirstName"), (string) this.Report.GetColumnValue("QuoteHeader.LastName"), (string) this.Report.GetColumnValue("QuoteHeader.Company"));
      }
      else if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
      {
        return FullAddress((string) this.Report.GetColumnValue("QuoteHeader.Address1"), (string) this.Report.GetColumnValue("QuoteHeader.Address2"));
      }
      else if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
      {
        return FullCityStateZip((string) this.Report.GetColumnValue("QuoteHeader.City"), (string) this.Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string) this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      }
      else if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        // Passes fourteen values in the helper's parameter order. LaborType is unboxed as int,
        // Hours as float and Quantity as double, matching their System.Int32, System.Single and
        // System.Double declarations. Changing a column's DataType means changing its cast here
        // and in every other branch that reads it.
        return ExtendedTaxablePriceCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int) this.Report.GetColumnValue("QuoteHeader.LaborType"), (Decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (Decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float) this.Report.GetColumnValue("QuoteHeader.Hours"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        // Takes the same fourteen arguments as the taxable branch. For any row the two results
        // cover each charge exactly once, so ExtendedTaxable plus ExtendedExempt is the row's full
        // amount.
        return ExtendedNonTaxablePriceCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int) this.Report.GetColumnValue("QuoteHeader.LaborType"), (Decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (Decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (Decimal) this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (float) this.Report.GetColumnValue("QuoteHeader.Hours"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
      {
        // The Translation column name contains a space and is passed as "Translation.PO Number",
        // exactly as it appears inside the brackets.
        return POCalc((string) this.Report.GetColumnValue("QuoteHeader.PONumber"), (string) this.Report.GetColumnValue("Translation.PO Number"));
      }
      else if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
      {
        return VersionCalc((string) this.Report.GetColumnValue("QuoteHeader.VersionNumber"), (string) this.Report.GetColumnValue("Translation.Version Number"));
      }
      else if (expression == "ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])")
      {
        // ExtendedPrice is quantity times NetPrice only, with no delivery, guarantee, install or
        // labor. So the line's Extended Price cell and the SumExtendedPrice subtotal differ from
        // Total whenever those charges are present.
        return ExtendedPrice((double) this.Report.GetColumnValue("QuoteHeader.Quantity"), (Decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"));
      }
      else if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
      {
        // LoadedUnitPrice divides the calculated ExtendedPrice column by quantity, which brings
        // back NetPrice: 4 × 12.50 = 50, then 50 / 4 = 12.50. A zero quantity gives 0.
        return UnitPrice((double) this.Report.GetColumnValue("QuoteHeader.Quantity"), (Decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      }
      else if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
      {
        return MaterialTaxableCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (Decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
      {
        return MaterialExemptCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (Decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "[QuoteHeader.MaterialTaxable]+[QuoteHeader.MaterialExempt]")
      {
        // MaterialTotal adds two calculated columns read back by name. Because the two helpers are
        // complementary, the sum is NetPrice × Quantity whatever the material tax flag.
        return (object) ((Decimal) this.Report.GetColumnValue("QuoteHeader.MaterialTaxable") + (Decimal) this.Report.GetColumnValue("QuoteHeader.MaterialExempt"));
      }
      else if (expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
      {
        return LaborTaxableCalc((int) this.Report.GetColumnValue("QuoteHeader.LaborType"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (Decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (float) this.Report.GetColumnValue("QuoteHeader.Hours"), (Decimal) this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
      {
        return LaborExemptCalc((int) this.Report.GetColumnValue("QuoteHeader.LaborType"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (Decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (float) this.Report.GetColumnValue("QuoteHeader.Hours"), (Decimal) this.Report.GetColumnValue("QuoteHeader.HourlyRate"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
      {
        // TotalLabor likewise equals the full labor amount, flat or hourly, times quantity.
        // SumTotalLabor accumulates it for GroupFooter1.
        return (object) ((Decimal) this.Report.GetColumnValue("QuoteHeader.LaborTaxable") + (Decimal) this.Report.GetColumnValue("QuoteHeader.LaborExempt"));
      }
      else if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
      {
        // Tax is computed on the already-calculated ExtendedTaxable column, so it covers taxable
        // delivery, guarantee, install and labor amounts as well as material.
        return TaxCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxExempt"), (Decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double) this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      }
      else if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
      {
        // The row total is taxable plus exempt plus tax. SumTotal accumulates it over Data1 for
        // the grand-total cell.
        return (object) ((Decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (Decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (Decimal) this.Report.GetColumnValue("QuoteHeader.Tax"));
      }
      else
      {
        // An expression not listed above returns null, except the literal text "3". That text is
        // the Expression of the ParamQuoteID parameter, which the query's QuoteID command
        // parameter reads through [ParamQuoteID].
        return expression == "3" ? (object) 3 : null;
      }
    }

    /// <summary>
    /// From here to IsNull each private method passes its arguments unchanged to System.Math,
    /// System.Convert or FastReport.Functions.StdFunctions, giving report expressions short names
    /// for them. Math.Abs throws OverflowException for the minimum value of sbyte, short, int or
    /// long, because the positive value does not fit the type.
    /// </summary>
    private sbyte Abs(sbyte value)
    {
      return System.Math.Abs(value);
    }

    private short Abs(short value)
    {
      return System.Math.Abs(value);
    }

    private int Abs(int value)
    {
      return System.Math.Abs(value);
    }

    private long Abs(long value)
    {
      return System.Math.Abs(value);
    }

    private float Abs(float value)
    {
      return System.Math.Abs(value);
    }

    private double Abs(double value)
    {
      return System.Math.Abs(value);
    }

    private Decimal Abs(Decimal value)
    {
      return System.Math.Abs(value);
    }

    /// <summary>
    /// Acos and Asin return NaN for inputs outside −1 to 1, as System.Math does.
    /// </summary>
    private double Acos(double d)
    {
      return System.Math.Acos(d);
    }

    private double Asin(double d)
    {
      return System.Math.Asin(d);
    }

    private double Atan(double d)
    {
      return System.Math.Atan(d);
    }

    /// <summary>
    /// Ceiling rounds toward positive infinity and Floor toward negative infinity: Ceiling(−2.5) is
    /// −2 and Floor(−2.5) is −3.
    /// </summary>
    private double Ceiling(double a)
    {
      return System.Math.Ceiling(a);
    }

    private Decimal Ceiling(Decimal d)
    {
      return System.Math.Ceiling(d);
    }

    private double Cos(double d)
    {
      return System.Math.Cos(d);
    }

    private double Exp(double d)
    {
      return System.Math.Exp(d);
    }

    private double Floor(double d)
    {
      return System.Math.Floor(d);
    }

    private Decimal Floor(Decimal d)
    {
      return System.Math.Floor(d);
    }

    /// <summary>
    /// This is the natural logarithm: Log(0) is negative infinity and a negative input gives NaN.
    /// </summary>
    private double Log(double d)
    {
      return System.Math.Log(d);
    }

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

    private Decimal Maximum(Decimal val1, Decimal val2)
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

    private Decimal Minimum(Decimal val1, Decimal val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>
    /// Math.Round without a MidpointRounding argument rounds halves to the even neighbour:
    /// Round(2.5) is 2 and Round(3.5) is 4. With digits, Round(1.005m, 2) gives 1.00.
    /// </summary>
    private double Round(double a)
    {
      return System.Math.Round(a);
    }

    private Decimal Round(Decimal d)
    {
      return System.Math.Round(d);
    }

    private double Round(double value, int digits)
    {
      return System.Math.Round(value, digits);
    }

    private Decimal Round(Decimal d, int decimals)
    {
      return System.Math.Round(d, decimals);
    }

    private double Sin(double a)
    {
      return System.Math.Sin(a);
    }

    /// <summary>
    /// Sqrt of a negative double returns NaN rather than throwing.
    /// </summary>
    private double Sqrt(double d)
    {
      return System.Math.Sqrt(d);
    }

    private double Tan(double a)
    {
      return System.Math.Tan(a);
    }

    /// <summary>
    /// Truncate drops the fraction toward zero, so Truncate(−2.7) is −2 where Floor gives −3.
    /// </summary>
    private double Truncate(double d)
    {
      return System.Math.Truncate(d);
    }

    private Decimal Truncate(Decimal d)
    {
      return System.Math.Truncate(d);
    }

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

    /// <summary>
    /// These wrappers use System.Convert, so a string argument is parsed with the current culture.
    /// A double passed to ToInt32 is rounded half to even, so ToInt32(2.5) gives 2.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return System.Convert.ToBoolean(value);
    }

    private byte ToByte(object value)
    {
      return System.Convert.ToByte(value);
    }

    private char ToChar(object value)
    {
      return System.Convert.ToChar(value);
    }

    private DateTime ToDateTime(object value)
    {
      return System.Convert.ToDateTime(value);
    }

    private Decimal ToDecimal(object value)
    {
      return System.Convert.ToDecimal(value);
    }

    private double ToDouble(object value)
    {
      return System.Convert.ToDouble(value);
    }

    private int ToInt32(object value)
    {
      return System.Convert.ToInt32(value);
    }

    private string ToRoman(object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    private float ToSingle(object value)
    {
      return System.Convert.ToSingle(value);
    }

    private string ToString(object value)
    {
      return System.Convert.ToString(value);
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

    private object Choose(double index, params object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    /// <summary>
    /// Both truePart and falsePart are evaluated by the caller before the call, as C# arguments
    /// always are. An expression that fails in the branch not taken still fails.
    /// </summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    private object Switch(params object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>
    /// IsNull is the only wrapper that passes the report itself, so the name is looked up in this
    /// report's data.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }

    /// <summary>
    /// Builds the full report definition as one XML string in pieces, loads it with LoadFromString,
    /// then calls InternalInit. The dictionary declares an ODBC connection with two sources.
    /// QuoteHeader has one row per quote detail line, joined to its quote, customer and company and
    /// filtered by a QuoteID command parameter. Translation holds label text joined on LocaleID.
    /// Calculated columns and six totals over Data1 are declared there too, and every calculated
    /// Expression must appear verbatim in CalcExpression.
    /// </summary>
    private void InitializeComponent()
    {
      string resourceContent = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<";
      resourceContent += "Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description" +
"=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified" +
"=\"02/28/2025 09:45:02\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionar" +
"y>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqty" +
"kDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83" +
"KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5" +
"nJedmlEDHn1SA4WgManJT52Pl78iLrXF\">\r\n      <TableDataSource Name=\"QuoteHeader\" D" +
"ataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"S" +
"ELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.Expiratio" +
"nDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Proposal" +
"Title, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.Qu" +
"antity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus" +
", Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeTaxStatus, Q1.GuaranteeCharge" +
", Q1.LaborCharge, Q1.LaborTaxStatus, Q1.R";
      resourceContent += "owNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, C1.CompanyName, C.TaxExempt, C1.Note AS Notes, C1.SQUOnQuote&#13;&#10;FROM QuoteHea" +
"der Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Custo" +
"mers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.Company" +
"ID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;\">\r\n        <Column Name" +
"=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataTyp" +
"e=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String";
      resourceContent += "\"/>\r\n        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n      " +
"  <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=" +
"\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" Da" +
"taType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/" +
">\r\n        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Col" +
"umn Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectNam" +
"e\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"Sys" +
"" +
"tem.String\"/>\r\n        <Column Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.I" +
"nt32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Na" +
"me=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\"" +
" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.Str" +
"ing\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column" +
" " +
"Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatus";
      resourceContent += "Material\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <C" +
"olumn Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"Del" +
"iveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n       " +
" <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=" +
"\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n    " +
"    <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckB" +
"ox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column " +
"Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxSta" +
"tus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=" +
"\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"Syste" +
"m.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Co" +
"lumn Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        ";
      resourceContent += "<Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=" +
"\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"Sys" +
"" +
"tem.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <C" +
"olumn Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n     " +
"   <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name" +
"=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataTyp" +
"e=\"System.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r" +
"" +
"\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckB" +
"ox\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"C" +
"ompanyCity\" DataType=\"System.String\"/>\r";
      resourceContent += "\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n    " +
"    <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"Com" +
"panyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"Sys" +
"tem.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableCo" +
"ntrol=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" Bindab" +
"leControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\"" +
" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAd" +
"dress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip" +
"\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCit" +
"yStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeade" +
"r.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" Prop" +
"" +
"Name=\"Column\" Calculated=\"tru";
      resourceContent += "e\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType]," +
"[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        " +
"<Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calcula" +
"ted=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"" +
"/>\r\n        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" C" +
"alculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.Stat" +
"eOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" Dat" +
"aType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTax" +
"ablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Quot" +
"eHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxSta";
      resourceContent += "tus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryC" +
"harge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.Labor" +
"Charge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader." +
"Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropNa" +
"me=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader" +
".TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus" +
"],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborTyp" +
"e],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge" +
"],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[Q" +
"uoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"CompanyNa";
      resourceContent += "me\" DataType=\"System.String\"/>\r\n        <Column Name=\"IfPONumber\" DataTy" +
"" +
"pe=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([Quote" +
"Header.PONumber],[Translation.PO Number])\"/>\r\n        <Column Name=\"IfVersionNumber" +
"\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"Versio" +
"nCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n        <Column" +
" Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\"";
      resourceContent += " Calculated=\"true\" Expr" +
"ession=\"ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])\"/>\r\n        <" +
"Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculat" +
"ed=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice]" +
")\"/>\r\n        <Column Name=\"MaterialTaxable\" DataType=\"System.Decimal\" PropName=\"Colu" +
"mn\" Calculated=\"true\" Expression=\"MaterialTaxableCalc([QuoteHeader.TaxStatusMateria" +
"l],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"MaterialE" +
"xempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"Ma" +
"terialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHead" +
"er.Quantity])\"/>\r\n        <Column Name=\"MaterialTotal\" DataType=\"System.Decimal\" PropName=" +
"" +
"\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.MaterialTaxable]+[QuoteHeader.Mate" +
"rialExempt]\"/>\r\n        <Column Name=\"LaborTaxable\" DataType=\"System.Decimal\" PropName=\"" +
"Column\" Calculated=\"true\" Expression=\"LaborTaxableCalc([QuoteHeader.LaborType],[Quo" +
"teHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader." +
"HourlyRate],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborExempt\" DataType=" +
"\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"LaborExemptCalc(" +
"[QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[Quo" +
"teHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])\"/>\r\n        <Column" +
" Name=\"TotalLabor\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" E" +
"xpression=\"[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]\"/>\r\n        <Colum" +
"n Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expressi" +
"on=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.Tax" +
"Rate])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"C" +
"olumn\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStat" +
"usMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[Quote" +
"Header.InstallTaxStatus],[QuoteHeader.LaborTaxSta";
      resourceContent += "tus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryC" +
"harge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.Labor" +
"Charge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n     " +
"   <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calcula" +
"ted=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial]," +
"[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.Instal" +
"lTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPri" +
"ce],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallC" +
"harge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[Quote" +
"Header.Quantity])\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" " +
"BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal" +
"\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[Q" +
"uoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r";
      resourceContent += "\n        <Column Name=\"Notes\" DataType=\"System.String\"/>\r\n        <Colum" +
"n Name=\"SQUOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n       " +
" <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" Defa" +
"ultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias" +
"=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.Loc" +
"aleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Pr" +
"oposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Exten" +
"ded Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.T" +
"otal, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plan" +
"t Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Pr" +
"int Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.M" +
"aterial, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.W" +
"idth, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, ";
      resourceContent += "&#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Co" +
"mmon Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit" +
", R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guara" +
"ntee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary]" +
", R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R." +
"[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country" +
", R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;" +
"R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inv" +
"entory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top " +
"10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R" +
".[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone" +
", R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor " +
"Hours], R.[Hourly Rate], R.[Total Hours], ";
      resourceContent += "R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN " +
"[ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataTyp" +
"e=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n    " +
"    <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name" +
"=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.S" +
"tring\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Colu" +
"mn Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataTy" +
"pe=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n  " +
"      <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" E" +
"nabled=\"false\" DataType=\"System.String\"/>\r\n        <";
      resourceContent += "Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
"     <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Pers" +
"on\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Strin" +
"g\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Co" +
"lumn Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Data" +
"Type=\"System.String\"/>\r\n        <Column Name=\"Project Name\" DataType=\"System.String" +
"\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>" +
"\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column " +
"Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
"\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=" +
"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"fal";
      resourceContent += "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false" +
"" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=" +
"\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.Str" +
"ing\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
"       <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
"ame=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
"ame=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color" +
"\"" +
" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"fa" +
"lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" Da" +
"taType=\"System.St";
      resourceContent += "ring\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System." +
"String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
"     <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
"ame=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
"Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
"e=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
"\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Co" +
"st\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price" +
"\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabl" +
"ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"f" +
"alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataT" +
"ype=\"System.String\"/>\r\n        <Colum";
      resourceContent += "n Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
"   <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
"umn Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colum" +
"n Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
"me=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" E" +
"nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enab" +
"led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enable" +
"d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled" +
"=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" Data" +
"Type=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System" +
"" +
".String\"/>\r\n        <Column";
      resourceContent += " Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
"      <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
"olumn Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column N" +
"ame=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State o" +
"r Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Count" +
"ry\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal C" +
"ode\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" En" +
"abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"Syste" +
"m.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
"       <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
"<Column Name=\"Expired Quotes\" Enabled";
      resourceContent += "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design T" +
"" +
"ime\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" E" +
"nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=" +
"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataTy" +
"pe=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System." +
"String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/" +
">\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
"        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colum" +
"n Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
"e=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total I" +
"nstall\" Enabled=\"false\" D";
      resourceContent += "ataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"fal" +
"se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"f" +
"alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" D" +
"ataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"Sy" +
"" +
"stem.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>" +
"\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hou" +
"rs\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enab" +
"led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false" +
"" +
"\" DataType=\"Sys";
      resourceContent += "tem.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataTy" +
"pe=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n   " +
"   </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteI" +
"D\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n    <Total Name=\"SumMaterialTotal\" Ex" +
"pression=\"[QuoteHeader.MaterialTotal]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotal" +
"Labor\" Expression=\"[QuoteHeader.TotalLabor]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"" +
"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTot" +
"al\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumMater" +
"ialtotal\" Expression=\"[QuoteHeader.MaterialTotal]\" Evaluator=\"Data1\"/>\r\n    <Total Na" +
"me=\"SumExtendedPrice\" Expression=\"[QuoteHeader.ExtendedPrice]\" Evaluator=\"Data1\" Pr" +
"intOn=\"GroupFooter2\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"1" +
"2\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\"";
      resourceContent += " Guides=\"12,389,302,545,712,0,719,240.03,480.06,379,51" +
"9,6,176,22,243,350,523,710,734,592,711,2,630,554,628,481,552,201,371,125,172.1,4,1" +
"00,471,508,1,127,129,188,616.55,701.55,703.08,600.55,501.1,698.1,520,606,32,481.39,4" +
"40,581,596,568,572,566,142,344,52,569,427.1,716,177,357,31,217,18,699,649,707\" Wate" +
"rmark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08" +
"\" Height=\"126\" Fill.Color=\"White\" Guides=\"17,35.9,36,54.9,55,73.9,74,92.9,91,109" +
".9,11,124,122,9.6,105.61\">\r\n      <TextObject Name=\"Field33\" Left=\"12\" Top=\"17\" W" +
"idth=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=" +
"\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field34\" Left=\"12\" Top=\"35.9" +
"\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\"" +
" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=" +
"\"54.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCitySt";
      resourceContent += "ateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Nam" +
"e=\"Field36\" Left=\"12\" Top=\"73.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text" +
"=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject " +
"Name=\"Field38\" Left=\"12\" Top=\"92.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" T" +
"ext=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Nam" +
"e=\"Field41\" Left=\"545\" Top=\"11\" Width=\"167\" Height=\"113\" Fill.Color=\"White\" Text=\"[" +
"QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n    " +
"  <LineObject Name=\"Line4\" Top=\"122\" Width=\"719\" Border.Color=\"Gray\" Border.Width=\"4\"" +
"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"240.03\" Top=\"9.6\" Width=\"240.03\" Height=" +
"\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageH" +
"eaderBand Name=\"PageHeader1\" Top=\"129.32\" Width=\"703.08\" Height=\"10.1\" Fill.Color=" +
"\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"";
      resourceContent += "142.75\" Width=\"703.08\" Height=\"204\" Fill.Color=\"Whit" +
"e\" Guides=\"146,164.9,127,145.9,108,126.9,89,107.9,70,88.89999,50,68.89999,31,49.899" +
"99,12,30.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,69,87.89999,88" +
",106.9,11,29.89999,165,183.9,184,202.9,107,125.9\" Condition=\"[QuoteHeader.CustomerID]" +
"\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"379\" Top=\"145.77\" Width=\"140\" Heigh" +
"t=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, s" +
"tyle=Bold\"/>\r\n      <TextObject Name=\"ProjectName1\" Left=\"379\" Top=\"126.66\" Width=\"140" +
"\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10p" +
"t, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=\"379\" Top=\"107.55\" Width=" +
"\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial" +
", 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"379\" Top=\"88.44\" Width=\"14" +
"0\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.";
      resourceContent += "Terms]\" Font=\"Arial, 10pt" +
", style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"379\" Top=\"69.33\" Width" +
"=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Ari" +
"al, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"SalesPerson1\" Left=\"379\" Top=\"50.22\" W" +
"idth=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Ar" +
"ial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"379\" Top=\"31.11\" Wid" +
"th=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, " +
"10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"379\" Top=\"12\" Width" +
"=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Ari" +
"al, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"170" +
"\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, sty" +
"le=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Wi";
      resourceContent += "dth=\"221\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]" +
"\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"328" +
"\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 1" +
"0pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"328\" Height=\"18.9\"" +
" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n  " +
"    <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"328\" Height=\"18.9\" Fill.Color=" +
"\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject" +
" Name=\"Field12\" Left=\"523\" Top=\"50.22\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Te" +
"xt=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" L" +
"eft=\"523\" Top=\"31.11\" Width=\"211\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader." +
"QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <T" +
"extObject Name=\"Field20\" Left=\"523";
      resourceContent += "\" Top=\"69.33\" Width=\"211\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[" +
"QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 1" +
"0pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"523\" Top=\"88.44\" Width=\"187\" Height=\"18" +
".9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n      <TextOb" +
"ject Name=\"Field3\" Left=\"523\" Top=\"12\" Width=\"187\" Height=\"18.9\" Fill.Color=\"White\" Te" +
"xt=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field6\"" +
" Left=\"379\" Top=\"164.88\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHead" +
"er.IfPONumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field7\" Left=" +
"\"379\" Top=\"184\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVers" +
"ionNumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field8\" Left=\"523" +
"\" Top=\"107.55\" Width=\"188\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNa" +
"me]\" Font=\"Arial, 10pt\"/>\r\n    ";
      resourceContent += "  <TextObject Name=\"Field13\" Left=\"523\" Top=\"145.77\" Width=\"187\" Height=\"18." +
"9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <T" +
"extObject Name=\"Field9\" Left=\"523\" Top=\"126.66\" Width=\"187\" Height=\"18.9\" Fill.Color=\"W" +
"hite\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <GroupHeaderBand Na" +
"me=\"GroupHeader2\" Top=\"350.07\" Width=\"703.08\" Height=\"29\" Fill.Color=\"218, 218, 21" +
"8\" Guides=\"3,23\" Condition=\"[QuoteHeader.Classification]\">\r\n        <TextObject Name" +
"=\"Field26\" Left=\"2\" Top=\"3\" Width=\"377\" Height=\"20\" Text=\"Group #2 Name: [QuoteHeader." +
"Classification]\" Font=\"Arial, 12pt, style=Bold, Underline\"/>\r\n        <GroupHeaderBand" +
" Name=\"GroupHeader3\" Top=\"382.4\" Width=\"703.08\" Height=\"37\" Fill.Color=\"218, 218, 218" +
"\" Guides=\"3,35,32,17,18.12,30\" Condition=\"[QuoteHeader.QuoteID]\">\r\n          <TextObj" +
"ect Name=\"ExtendedPrice1\" Left=\"630\" Top=\"3\" Width=\"89\" Height=\"32\" Text=\"[Translation" +
".Extended Price]\" HorzAlign=\"Cen";
      resourceContent += "ter\" Font=\"Arial, 10pt, style=Bold" +
"\"/>\r\n          <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"3\" Width=\"74\" Height=\"29" +
"\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt," +
" style=Bold\"/>\r\n          <TextObject Name=\"Quantity1\" Left=\"481\" Top=\"3\" Width=\"71\" He" +
"ight=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold" +
"\"/>\r\n          <TextObject Name=\"Description1\" Left=\"201\" Top=\"3\" Width=\"170\" Height=" +
"\"15.12\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <" +
"TextObject Name=\"SizeUnit1\" Left=\"125\" Top=\"3\" Width=\"47.1\" Height=\"27\" CanGrow=\"true\"" +
" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n   " +
"       <TextObject Name=\"SKU1\" Left=\"4\" Top=\"3\" Width=\"96\" Height=\"14\" Text=\"[Translation" +
".SKU]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <DataBand Name=\"Data1\" Top=\"422.72\" " +
"Width=\"703.08\" Height=\"20.88\" Fill.Color=\"White\" CanGrow=\"tr";
      resourceContent += "ue\" CanBreak=\"true" +
"\" Guides=\"5,20.12,0\" DataSource=\"QuoteHeader\">\r\n            <TextObject Name=\"Field28\" " +
"Left=\"554\" Top=\"5\" Width=\"74\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.Lo" +
"adedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Horz" +
"Align=\"Right\" Font=\"Arial, 10pt\"/>\r\n            <TextObject Name=\"Field16\" Left=\"485\" " +
"Top=\"5\" Width=\"67\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" Hide" +
"Zeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n            <TextObject Name=\"Field" +
"15\" Left=\"201\" Top=\"5\" Width=\"280.39\" Height=\"15.12\" Fill.Color=\"White\" CanGrow=\"true" +
"\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n            <TextObject Name=" +
"\"Field10\" Left=\"1\" Top=\"5\" Width=\"126\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Quote" +
"Header.SKU]\" Font=\"Arial, 10pt\"/>\r\n            <TextObject Name=\"Field1\" Left=\"129\" T" +
"op=\"5\" Width=\"59\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit";
      resourceContent += "]\" Font=\"Arial, 10pt" +
"\"/>\r\n            <TextObject Name=\"Field18\" Left=\"616.55\" Top=\"5\" Width=\"85\" Height=" +
"\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format" +
".UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n   " +
"         <LineObject Name=\"Line1\" Width=\"703.08\"/>\r\n            <Sort>\r\n              " +
"<Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n            </Sort>\r\n          </DataBan" +
"d>\r\n          <GroupFooterBand Name=\"GroupFooter3\" Top=\"446.93\" Width=\"703.08\" Height=\"" +
"14.74\" Fill.Color=\"White\"/>\r\n        </GroupHeaderBand>\r\n        <GroupFooterBand Name" +
"=\"GroupFooter2\" Top=\"464.99\" Width=\"703.08\" Height=\"44.45\" Fill.Color=\"White\" CanGrow=" +
"\"true\" CanBreak=\"true\" Guides=\"8,23,3,10,24,38.23999\">\r\n          <TextObject Name=" +
"\"Field27\" Left=\"600.55\" Top=\"8\" Width=\"101\" Height=\"15\" Fill.Color=\"White\" Text=\"[Su" +
"mExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Ho";
      resourceContent += "rzAlign=\"Right" +
"\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <LineObject Name=\"Line3\" Left=\"501.1\" " +
"Top=\"3\" Width=\"197\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"520\" Top=\"10\" Wi" +
"dth=\"86\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt" +
", style=Bold\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFoot" +
"erBand Name=\"GroupFooter1\" Top=\"512.77\" Width=\"703.08\" Height=\"126.45\" Fill.Color=\"W" +
"hite\" Guides=\"102,116,73,87,50,64,20,34,88,117,10,24,21,36,12,49,39,53,32,46\">\r\n    " +
"    <TextObject Name=\"Total1\" Left=\"440\" Top=\"102\" Width=\"114\" Height=\"14\" Fill.Color=\"W" +
"hite\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n        <Te" +
"xtObject Name=\"Tax1\" Left=\"440\" Top=\"73\" Width=\"141\" Height=\"14\" Fill.Color=\"White\" Te" +
"xt=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"T" +
"otalLabor1\" Left=\"440\" Top=\"50\" Width=\"156\" Height=\"14\" Fill.Color=\"White\" Text=\"[Transla";
      resourceContent += "tion.Total Labor]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      " +
"  <TextObject Name=\"OtherMaterial1\" Left=\"440\" Top=\"20\" Width=\"128\" Height=\"14\" Fill.Co" +
"lor=\"White\" Text=\"[Translation.Other Material]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n    " +
"    <TextObject Name=\"Field44\" Left=\"572\" Top=\"73\" Width=\"139\" Height=\"15\" Border.Lines" +
"=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" " +
"Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <" +
"TextObject Name=\"Field45\" Left=\"566\" Top=\"102\" Width=\"145\" Height=\"15\" Border.Shadow=\"" +
"true\" Fill.Color=\"White\" Text=\"[SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Fo" +
"rmat.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n      " +
"  <TextObject Name=\"Field30\" Left=\"142\" Top=\"10\" Width=\"202\" Height=\"14\" Fill.Color=\"Whi" +
"te\" Font=\"Arial, 9pt, style=Bold\"/>\r\n        <TextObject Name=\"Field29\" Left=\"52\" Top=" +
"\"10\" Width=\"191\" Height=\"14\" Fill.C";
      resourceContent += "olor=\"White\" Font=\"Arial, 9pt, style=Bold\"/>\r\n     " +
"   <TextObject Name=\"Field24\" Left=\"569\" Top=\"21\" Width=\"142\" Height=\"15\" Fill.Color=\"Whi" +
"te\" Text=\"[SumMaterialtotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDig" +
"its=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"" +
"Line2\" Left=\"427.1\" Top=\"12\" Width=\"288.9\" Border.Width=\"2\"/>\r\n        <TextObject Name" +
"=\"Field25\" Left=\"568\" Top=\"49\" Width=\"142\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumTo" +
"talLabor]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"" +
"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Field31\" Left=\"177\" T" +
"op=\"39\" Width=\"180\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 9pt, style=Bold\"/>\r\n  " +
"      <TextObject Name=\"Field32\" Left=\"31\" Top=\"32\" Width=\"186\" Height=\"14\" Fill.Color=\"Wh" +
"ite\" Font=\"Arial, 9pt, style=Bold\"/>\r\n      </GroupFooterBand>\r\n    </GroupHeaderBand>\r" +
"\n    <ReportSummaryBand Name=\"Re";
      resourceContent += "portSummary1\" Top=\"642.54\" Width=\"703.08\" Height=\"81.1\" Fill." +
"Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"2.549988,78.54999\">\r\n        <" +
"TextObject Name=\"Field17\" Left=\"18\" Top=\"2.55\" Width=\"681\" Height=\"76\" Fill.Color=\"Wh" +
"ite\" CanGrow=\"true\" Text=\"[QuoteHeader.Notes]\" Font=\"Arial, 10pt\"/>\r\n      </ReportSum" +
"maryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"726.97\" Width=\"703.08\" Height=\"" +
"45\" Fill.Color=\"White\" Guides=\"19,37.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"6" +
"49\" Top=\"19\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9" +
"pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(resourceContent);
      this.InternalInit();
    }

    /// <summary>
    /// Loads the layout and dictionary during construction, so each new instance starts from the
    /// embedded XML.
    /// </summary>
    public Quote_ByMaterialOther()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Trims each part and then the joined result, so an empty part leaves no stray space: "A " and
    /// "" give "A". Both arguments must be non-null, since Trim is called on each.
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }

    /// <summary>
    /// Joins the two lines with ", " only when the second has visible text. Otherwise address1 is
    /// returned as it is, untrimmed and possibly null.
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
      if (string.IsNullOrWhiteSpace(address2))
        return address1;
      return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank or whitespace city yields "" even when state and zip are set. Otherwise the three
    /// parts are trimmed and joined as "City, ST 12345", so state and zip must then be non-null.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
        return "";
      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// Picks how the customer is named. If the CustomerType flag is true or no company is recorded,
    /// the result is the contact's full name. With a company but a blank last name, only the
    /// trimmed company appears. Otherwise it is the company, a slash and a space, then the full
    /// name: company C with names A and B gives "C/ A B". Names that reach FullName must be
    /// non-null.
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || string.IsNullOrWhiteSpace(company))
        return Quote_ByMaterialOther.FullName(firtName, lastName);
      if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        return company.Trim();
      return company.Trim() + "/ " + Quote_ByMaterialOther.FullName(firtName, lastName).Trim();
    }

    /// <summary>
    /// Multiplies quantity by net price and by the delivery, guarantee and install charges
    /// separately, then adds: 2 × (10 + 1 + 0.5 + 3) = 29. Labor is not included.
    /// Convert.ToDecimal(double) throws OverflowException for NaN, infinities or values beyond the
    /// decimal range.
    /// </summary>
    public static Decimal QtyUnitPriceCalc(double quantity, Decimal netPrice, Decimal deliveryCharge, Decimal guaranteeCharge, Decimal intallCharge)
    {
      return Convert.ToDecimal(quantity) * netPrice + Convert.ToDecimal(quantity) * deliveryCharge + Convert.ToDecimal(quantity) * guaranteeCharge + Convert.ToDecimal(quantity) * intallCharge;
    }

    /// <summary>
    /// LaborType 0 means a flat LaborCharge; any other value means hours times hourly rate. The
    /// amount counts here only when LaborTaxStatus is true, and is then multiplied by quantity.
    /// Type 1, 2.5 hours at 40, quantity 3 gives 100 × 3 = 300. Hours go through
    /// Convert.ToDecimal(float), which keeps about seven significant digits.
    /// </summary>
    public static Decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, Decimal laborCharge, float laborHours, Decimal hourlyRate, double quantity)
    {
      Decimal amount = new Decimal();
      if (laborType == 0)
        amount += laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        amount += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : Decimal.Zero;
      return amount * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Mirrors LaborTaxableCalc with the flag inverted, so for the same inputs at most one of the
    /// two is nonzero and they sum to the full labor amount. The same 2.5 hours at 40 and quantity
    /// 3, untaxed, gives 300 here and 0 on the taxable side.
    /// </summary>
    public static Decimal LaborExemptCalc(int laborType, bool laborTaxStatus, Decimal laborCharge, float laborHours, Decimal hourlyRate, double quantity)
    {
      Decimal amount = new Decimal();
      if (laborType == 0)
        amount += !laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        amount += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : Decimal.Zero;
      return amount * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// NetPrice × Quantity when TaxStatusMaterial is true, else 0. Net 12.50 with quantity 4 gives
    /// 50 here and 0 from MaterialExemptCalc.
    /// </summary>
    public static Decimal MaterialTaxableCalc(bool taxStatusMaterial, Decimal netPrice, double quantity)
    {
      return taxStatusMaterial ? netPrice * Convert.ToDecimal(quantity) : Decimal.Zero;
    }

    /// <summary>
    /// The complement of MaterialTaxableCalc: the full NetPrice × Quantity when the material is not
    /// taxed, else 0.
    /// </summary>
    public static Decimal MaterialExemptCalc(bool taxStatusMaterial, Decimal netPrice, double quantity)
    {
      return taxStatusMaterial ? Decimal.Zero : netPrice * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Decimal division by zero throws DivideByZeroException, so a zero quantity returns 0 instead.
    /// Otherwise an extended price of 50 over quantity 4 gives 12.5.
    /// </summary>
    public static Decimal UnitPrice(double quantity, Decimal extendedPrice)
    {
      if (quantity != 0.0)
        return extendedPrice / Convert.ToDecimal(quantity);
      return Decimal.Zero;
    }

    /// <summary>
    /// A tax-exempt customer pays no tax, whatever the line's own tax flags.
    /// </summary>
    public static Decimal TaxCalc(bool taxExempt, Decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
        return Decimal.Zero;
      // The decimal constructor with low word 1 and scale 2 gives 0.01, so TaxRate is read as a
      // percentage: 200 taxable at rate 7.5 gives 200 × 7.5 × 0.01 = 15. The result is not rounded
      // here; the tax cell shows it as two-decimal currency.
      return extendedTaxable * Convert.ToDecimal(taxRate) * new Decimal(1, 0, 0, false, (byte) 2);
    }

    /// <summary>
    /// A blank PO number returns "", so the Field6 line prints empty. Otherwise the result is the
    /// translated label, a fixed run of spaces, then the number.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
        return "";
      return translationPO + "                   " + poNumber;
    }

    /// <summary>
    /// Uses the same pattern as POCalc for the version line in Field7, with a shorter run of
    /// spaces.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
        return "";
      return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Returns the material-only amount, quantity × NetPrice: 4 × 12.50 gives 50.
    /// </summary>
    public static Decimal ExtendedPrice(double quantity, Decimal netPrice)
    {
      return Convert.ToDecimal(quantity) * netPrice;
    }

    /// <summary>
    /// Each charge lands in exactly one of the taxable or exempt sums by its flag, and both sums
    /// are multiplied by quantity. So the result is quantity × (net + delivery + guarantee +
    /// install + labor) whatever the flags. It equals ExtendedTaxablePriceCalc plus
    /// ExtendedNonTaxablePriceCalc for the same inputs.
    /// </summary>
    public static Decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, Decimal netPrice, Decimal deliveryCharge, Decimal guaranteeCharge, Decimal installCharge, Decimal laborCharge, Decimal hourlyRate, float laborHours, double quantity)
    {
      Decimal taxable = taxStatusMaterial ? netPrice : Decimal.Zero;
      taxable += deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      taxable += guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      taxable += installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        taxable += laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        taxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : Decimal.Zero;
      Decimal taxableTotal = taxable * Convert.ToDecimal(quantity);
      Decimal exempt = !taxStatusMaterial ? netPrice : Decimal.Zero;
      exempt += !deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      exempt += !guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      exempt += !installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        exempt += !laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        exempt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : Decimal.Zero;
      return taxableTotal + exempt * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Adds each component whose tax flag is true, choosing labor as LaborTaxableCalc does, then
    /// multiplies by quantity. Take net 10, guarantee 1 and install 3 taxed, delivery 2 and flat
    /// labor 5 untaxed, and quantity 2: the result is (10 + 1 + 3) × 2 = 28.
    /// </summary>
    public static Decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, Decimal netPrice, Decimal deliveryCharge, Decimal guaranteeCharge, Decimal installCharge, Decimal laborCharge, Decimal hourlyRate, float laborHours, double quantity)
    {
      Decimal taxable = taxStatusMaterial ? netPrice : Decimal.Zero;
      taxable += deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      taxable += guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      taxable += installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        taxable += laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        taxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : Decimal.Zero;
      return taxable * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Adds the components whose flags are false, so the example above gives (2 + 5) × 2 = 14 here.
    /// That row's Total is then 28 + 14 plus the tax on 28.
    /// </summary>
    public static Decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, Decimal netPrice, Decimal deliveryCharge, Decimal guaranteeCharge, Decimal installCharge, Decimal laborCharge, Decimal hourlyRate, float laborHours, double quantity)
    {
      Decimal exempt = !taxStatusMaterial ? netPrice : Decimal.Zero;
      exempt += !deliveryTaxStatus ? deliveryCharge : Decimal.Zero;
      exempt += !guaranteeTaxStatus ? guaranteeCharge : Decimal.Zero;
      exempt += !installTaxStatus ? installCharge : Decimal.Zero;
      if (laborType == 0)
        exempt += !laborTaxStatus ? laborCharge : Decimal.Zero;
      else
        exempt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : Decimal.Zero;
      return exempt * Convert.ToDecimal(quantity);
    }
  }
}
