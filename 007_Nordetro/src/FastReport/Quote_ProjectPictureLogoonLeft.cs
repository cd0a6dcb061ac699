/*
 * Produces a printable sales quote with FastReport. The constructor loads an XML report definition
 * that holds an ODBC query, calculated columns, totals and a page of bands, and FastReport then
 * fills those bands row by row. Each calculated column carries an expression string. The engine
 * hands that string to CalcExpression, which matches it exactly and calls one of the static
 * helpers at the end of the class with the current row's values. Those helpers format names and
 * addresses, build the optional PO and version lines, and split each quote line's charges into
 * taxable and non-taxable amounts, from which tax and the grand total follow. The private wrappers
 * in between forward to System.Math, System.Convert or FastReport's StdFunctions.
 */
using System;
using System.Collections.Generic;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Table;
using FastReport.Utils;
using System.Windows.Forms;
using System.Drawing;
using FastReport.Functions;

namespace FastReport
{
  /// <summary>
  /// Each public field has the same name as an object in the XML layout parsed by
  /// InitializeComponent, so a rename on one side should be made on the other as well.
  /// </summary>
  public class Quote_ProjectPictureLogoonLeft : FastReport.Report
  {
    #region Report Archived Data
    /// <summary>
    /// CalcExpression reads the current row through this reference with GetColumnValue, and IsNull
    /// passes it on to StdFunctions, so it must point at the running report before any expression
    /// is evaluated.
    /// </summary>
    public Report Report; // reference to report
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// Customer1, and every other text object named after a column caption rather than FieldN,
    /// prints label text from the Translation source. Its wording therefore follows that table, not
    /// the quote data.
    /// </summary>
    public TextObject Customer1; // 4, 18, 170, 15.12
    public TextObject CustomerNumber1; // 18, 153, 140, 15.12
    /// <summary>
    /// Repeats once per QuoteHeader row, sorted by RowNumber. The query joins QuoteDetail, so each
    /// row is one quote line. The four totals in the layout name this band as their evaluator, so
    /// they accumulate once per printed line.
    /// </summary>
    public DataBand Data1; // 0, 558.5, 703.08, 20.12
    public TextObject Description1; // 201, 9, 170, 15.12
    public TextObject ExpirationDate1; // 18, 210.33, 140, 15.12
    public TextObject ExtendedPrice1; // 630, 9, 87, 32
    /// <summary>
    /// Shows SizeOrUnit for the current line, centred under the Size/Unit caption.
    /// </summary>
    public TextObject Field1; // 116, 5, 69, 15.12
    /// <summary>
    /// Shows the line's SKU at the left edge of the data band.
    /// </summary>
    public TextObject Field10; // 1, 5, 115, 15
    /// <summary>
    /// Customer phone, printed under the customer's city line in the customer block.
    /// </summary>
    public TextObject Field11; // 22, 103, 136, 18.9
    /// <summary>
    /// The customer's SalesPerson value, on the same row as the SalesPerson1 caption.
    /// </summary>
    public TextObject Field12; // 159, 191.22, 184, 15.12
    public TextObject Field13; // 159, 286.77, 184, 15.12
    /// <summary>
    /// Line description with CanGrow set, so a long description wraps and makes the data band
    /// taller instead of being cut off.
    /// </summary>
    public TextObject Field15; // 188, 5, 302.4, 14
    /// <summary>
    /// Prints Quantity right-aligned with HideZeros, so a line whose quantity is zero shows a blank
    /// cell.
    /// </summary>
    public TextObject Field16; // 485, 5, 68, 15
    /// <summary>
    /// Shows the quote's Note inside the summary band. CanGrow and CanShrink let it take as much
    /// height as the text needs.
    /// </summary>
    public TextObject Field17; // 18, 12, 686, 80
    /// <summary>
    /// QuoteDate formatted with the full month name, a two-digit day and a four-digit year. Field20
    /// uses the same pattern for ExpirationDate.
    /// </summary>
    public TextObject Field19; // 159, 172.11, 184, 15.12
    public TextObject Field2; // 22, 65, 263, 18.9
    public TextObject Field20; // 159, 210.33, 189, 15.12
    public TextObject Field21; // 159, 229.44, 184, 15.12
    /// <summary>
    /// Shows LoadedUnitPrice as currency with two decimals in the current locale. The value is
    /// ExtendedPrice divided back by Quantity.
    /// </summary>
    public TextObject Field28; // 554, 5, 75, 15
    /// <summary>
    /// Shows the SumExtendedTaxable total in the footer that follows each quote's lines.
    /// </summary>
    public TextObject Field29; // 593, 13, 111, 15
    public TextObject Field3; // 159, 153, 184, 15.12
    /// <summary>
    /// Shows the SumExtendedExempt total, one row below the taxable sum.
    /// </summary>
    public TextObject Field30; // 593, 39, 111, 15
    /// <summary>
    /// Top of the company block in the title band. It and Field36 to Field40 print company name,
    /// address, city line, phone and web site in italics, one row each.
    /// </summary>
    public TextObject Field35; // 444.15, 9.45, 274.05, 18.9
    public TextObject Field36; // 444.15, 28.35, 274.05, 18.9
    /// <summary>
    /// Prints the built-in PageN value, which is the current page number, in the page footer.
    /// </summary>
    public TextObject Field37; // 644, 16, 58, 15.12
    public TextObject Field38; // 444.15, 47.25, 274.05, 18.9
    public TextObject Field39; // 444.15, 66.15, 274.05, 18.9
    public TextObject Field4; // 22, 84, 263, 18.9
    public TextObject Field40; // 444.15, 85.05, 274.05, 18.9
    /// <summary>
    /// ProposalTitle, centred in 14pt bold between the logo and the company block.
    /// </summary>
    public TextObject Field41; // 253.97, 3, 167.02, 113
    /// <summary>
    /// The line's ExtendedPrice as two-decimal currency in the rightmost column.
    /// </summary>
    public TextObject Field42; // 618, 5, 86, 15
    /// <summary>
    /// SumTax with a double bottom border, which closes off the three amounts above the total.
    /// </summary>
    public TextObject Field44; // 593, 62, 111, 15
    /// <summary>
    /// SumNewTotal with a shadow border. This amount is the quote's grand total.
    /// </summary>
    public TextObject Field45; // 595, 86.55, 109, 15
    /// <summary>
    /// Prints the CompanyandContact column, built by CompanyAndContact from the customer type,
    /// contact names and company.
    /// </summary>
    public TextObject Field5; // 22, 46, 263, 18.9
    /// <summary>
    /// Prints IfPONumber. POCalc returns an empty string when there is no PO number, so this row
    /// stays blank. Field7 does the same for IfVersionNumber.
    /// </summary>
    public TextObject Field6; // 18, 305.88, 213, 15.12
    public TextObject Field7; // 18, 325, 213, 15.12
    public TextObject Field8; // 159, 248.55, 188, 15.12
    public TextObject Field9; // 159, 267.66, 184, 15.12
    /// <summary>
    /// Empty band, 8.3 high, that closes each customer group with a little space before the
    /// summary.
    /// </summary>
    public GroupFooterBand GroupFooter1; // 0, 708.27, 703.08, 8.3
    /// <summary>
    /// Nested footer that holds the taxable, exempt, tax and total captions and sums, printed after
    /// the last line of each QuoteID group.
    /// </summary>
    public GroupFooterBand GroupFooter2; // 0, 581.94, 703.08, 123
    /// <summary>
    /// Groups by CustomerID and holds the customer block, quote details and project picture.
    /// GroupHeader2 and its footer sit inside it.
    /// </summary>
    public GroupHeaderBand GroupHeader1; // 0, 140.85, 703.08, 366
    /// <summary>
    /// Groups by QuoteID and prints the grey column headings. The query filters on one QuoteID, so
    /// every row shares that value and this group opens once per run.
    /// </summary>
    public GroupHeaderBand GroupHeader2; // 0, 510.17, 703.08, 45
    /// <summary>
    /// Thin rule under the column headings, spanning the full band width.
    /// </summary>
    public LineObject Line1; // 1, 43.47, 703.08, 0
    public LineObject Line2; // 499, 4, 203, 0
    public LineObject Line3; // 19.2, 133, 266.8, 0
    /// <summary>
    /// Heavy grey rule, four units wide, under the title band's logo and company block.
    /// </summary>
    public LineObject Line5; // 0, 118, 718, 0
    public ReportPage Page1; // 0, 0, 0, 0
    public PageFooterBand PageFooter1; // 0, 828.22, 703.08, 45
    /// <summary>
    /// Page header band with no objects in the layout; it only adds a small gap at the top of each
    /// page.
    /// </summary>
    public PageHeaderBand PageHeader1; // 0, 131.77, 703.08, 5.75
    /// <summary>
    /// Bound to the ProjectThumbnail byte column and drawn to the right of the customer and quote
    /// details.
    /// </summary>
    public PictureObject Picture1; // 355.58, 9.2, 350.44, 336.42
    /// <summary>
    /// Bound to the CompanyLogo byte column at the top left of the title band.
    /// </summary>
    public PictureObject Picture2; // 4, 10, 240.03, 96.01
    public TextObject ProjectName1; // 18, 267.66, 140, 15.12
    public TextObject ProposalName1; // 18, 248.55, 140, 15.12
    public TextObject ProposalNumber1; // 18, 286.77, 140, 15.12
    public TextObject Quantity1; // 469, 9, 83, 15.12
    public TextObject QuoteDate1; // 18, 172.11, 140, 15.12
    /// <summary>
    /// Printed once after all groups. CanGrow, CanShrink and CanBreak let a long note stretch or
    /// split across pages.
    /// </summary>
    public ReportSummaryBand ReportSummary1; // 0, 719.89, 703.08, 105
    /// <summary>
    /// Printed once at the top of the first page with the logo, proposal title and company block.
    /// </summary>
    public ReportTitleBand ReportTitle1; // 0, 0, 703.08, 128.45
    public TextObject SalesPerson1; // 18, 191.22, 140, 15.12
    public TextObject SizeUnit1; // 106.55, 9, 84.9, 32
    public TextObject SKU1; // 4, 9, 96, 15.12
    public TextObject Tax1; // 507, 63, 100, 14
    public TextObject Taxable1; // 507, 13, 104, 14
    public TextObject TaxExempt1; // 507, 40, 100, 14
    public TextObject Terms1; // 18, 229.44, 140, 15.12
    public TextObject Total1; // 507, 87.55, 99, 14
    public TextObject UnitPrice1; // 554, 9, 75, 32
    #endregion Report Archived Data

    #region Calc
    /// <summary>
    /// Called by the engine with a calculated column's Expression text. Each branch compares the
    /// whole string with ==, so even a changed space in the layout no longer matches and the result
    /// falls through to null. The casts unbox, so they must match each column's declared DataType
    /// exactly. Quantity, for example, is System.Double, and casting it to decimal would throw
    /// InvalidCastException. The Value argument is not read.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
    #region Local Variables
    #endregion Local Variables
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
      {
       // Produces the CompanyAddress column shown by Field36: street line one, plus line two after
       // a comma when present.
       return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      }
      else if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
      {
       // Produces CompanyCityStateZip for Field38 from the company's own city, state and zip
       // columns.
       return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.CompanyCity"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyZip"));
      }
      else if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
      {
       // Produces CompanyandContact. CustomerType arrives as a Boolean and decides between person
       // and business wording in CompanyAndContact.
       return CompanyAndContact((System.Boolean)Report.GetColumnValue("QuoteHeader.CustomerType"), (System.String)Report.GetColumnValue("QuoteHeader.FirstName"), (System.String)Report.GetColumnValue("QuoteHeader.LastName"), (System.String)Report.GetColumnValue("QuoteHeader.Company"));
      }
      else if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
      {
       // Same helper as the company address, fed from the customer's Address1 and Address2 to form
       // CustomerAddress.
       return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.Address1"), (System.String)Report.GetColumnValue("QuoteHeader.Address2"));
      }
      else if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
      {
       // Builds CustomerCityStateZip from the customer's city, state and ZipOrPostalCode columns.
       return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.City"), (System.String)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
      }
      else if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
      {
       // LoadedUnitPrice reads ExtendedPrice, which is itself a calculated column defined by the
       // ExtendedPriceCalc branch below. A change to that calculation therefore changes the
       // printed unit price too.
       return UnitPrice((System.Double)Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      }
      else if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
       // The ExtendedPrice, ExtendedTaxable and ExtendedExempt branches pass the same fourteen row
       // values in the same order, so ExtendedPrice always equals the sum of the other two for a
       // row.
       return ExtendedPriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
       // ExtendedTaxable feeds both the Tax column and the SumExtendedTaxable total.
       return ExtendedTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
       // ExtendedExempt holds the part of the line that TaxCalc never taxes.
       return ExtendedNonTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      else if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
      {
       // Tax reads the calculated ExtendedTaxable column, not the raw charges. A tax-exempt
       // customer gets 0 whatever the line flags say.
       return TaxCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
      }
      else if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
      {
       // NewTotal is summed inline here instead of through TotalCalc. Example: taxable 52 + exempt
       // 28 + tax 4.29 gives 84.29.
       return (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (System.Decimal)Report.GetColumnValue("QuoteHeader.Tax");
      }
      else if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
      {
       // The label comes from the Translation source's PO Number caption, so the printed wording
       // follows that table.
       return POCalc((System.String)Report.GetColumnValue("QuoteHeader.PONumber"), (System.String)Report.GetColumnValue("Translation.PO Number"));
      }
      else if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
      {
       return VersionCalc((System.String)Report.GetColumnValue("QuoteHeader.VersionNumber"), (System.String)Report.GetColumnValue("Translation.Version Number"));
      }
      else if (expression == "1")
      {
       // The ParamQuoteID parameter in the layout has Expression "1", which lands here, so the
       // query's QuoteID defaults to 1 unless the parameter is set some other way.
       return 1;
      }
      // Any expression not listed above yields null.
      return null;
    }
    #endregion Calc

    #region User Methods
    #region Math

    /// <summary>Returns an absolute value of a specified SByte number.</summary>
    private sbyte Abs(sbyte value)
    {
      // Math.Abs throws OverflowException for the type's minimum, for example -128 for sbyte,
      // because the positive value does not fit. The short, int and long overloads behave the same
      // way.
      return Math.Abs(value);
    }

    /// <summary>Returns an absolute value of a specified Int16 number.</summary>
    private short Abs(short value)
    {
      return Math.Abs(value);
    }

    /// <summary>Returns an absolute value of a specified Int32 number.</summary>
    private int Abs(int value)
    {
      return Math.Abs(value);
    }

    /// <summary>Returns an absolute value of a specified Int64 number.</summary>
    private long Abs(long value)
    {
      return Math.Abs(value);
    }

    /// <summary>Returns an absolute value of a specified Float number.</summary>
    private float Abs(float value)
    {
      // For float and double, Abs of NaN stays NaN, and negative zero becomes positive zero.
      return Math.Abs(value);
    }

    /// <summary>Returns an absolute value of a specified Double number.</summary>
    private double Abs(double value)
    {
      return Math.Abs(value);
    }

    /// <summary>Returns an absolute value of a specified Decimal number.</summary>
    private decimal Abs(decimal value)
    {
      return Math.Abs(value);
    }

    /// <summary>Returns the angle whose cosine is the specified number.</summary>
    private double Acos(double d)
    {
      // Returns radians from 0 to π. Inputs outside -1 to 1 give NaN instead of throwing.
      return Math.Acos(d);
    }

    /// <summary>Returns the angle whose sine is the specified number.</summary>
    private double Asin(double d)
    {
      // Returns radians from -π/2 to π/2. Inputs outside -1 to 1 give NaN.
      return Math.Asin(d);
    }

    /// <summary>Returns the angle whose tangent is the specified number.</summary>
    private double Atan(double d)
    {
      // Returns radians strictly between -π/2 and π/2 for any finite input.
      return Math.Atan(d);
    }

    /// <summary>Returns the smallest integral value that is greater than or equal to d.</summary>
    private double Ceiling(double a)
    {
      // Rounds toward positive infinity: 1.2 becomes 2 and -1.5 becomes -1.
      return Math.Ceiling(a);
    }

    /// <summary>Rounds a value to the smallest enclosing integer.</summary>
    private decimal Ceiling(decimal d)
    {
      return Math.Ceiling(d);
    }

    /// <summary>Returns the cosine of the specified angle.</summary>
    private double Cos(double d)
    {
      return Math.Cos(d);
    }

    /// <summary>Returns the value e raised to the specified power.</summary>
    private double Exp(double d)
    {
      return Math.Exp(d);
    }

    /// <summary>Returns the largest integral value less than or equal to d.</summary>
    private double Floor(double d)
    {
      // Rounds toward negative infinity: -1.5 becomes -2, whereas Truncate gives -1.
      return Math.Floor(d);
    }

    /// <summary>Rounds a decimal value down to the nearest integer.</summary>
    private decimal Floor(decimal d)
    {
      return Math.Floor(d);
    }

    /// <summary>Returns the logarithm of a specified number.</summary>
    private double Log(double d)
    {
      // Natural logarithm. Log(0) is negative infinity and a negative argument gives NaN.
      return Math.Log(d);
    }

    /// <summary>Returns the larger of two specified numbers.</summary>
    private int Maximum(int val1, int val2)
    {
      // The Maximum and Minimum overloads forward unchanged to StdFunctions. The overload is
      // chosen by the argument types at compile time.
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    /// <summary>Returns the larger of two specified numbers.</summary>
    private long Maximum(long val1, long val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    /// <summary>Returns the larger of two specified numbers.</summary>
    private float Maximum(float val1, float val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    /// <summary>Returns the larger of two specified numbers.</summary>
    private double Maximum(double val1, double val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    /// <summary>Returns the larger of two specified numbers.</summary>
    private decimal Maximum(decimal val1, decimal val2)
    {
      return FastReport.Functions.StdFunctions.Maximum(val1, val2);
    }

    /// <summary>Returns the smaller of two specified numbers.</summary>
    private int Minimum(int val1, int val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>Returns the smaller of two specified numbers.</summary>
    private long Minimum(long val1, long val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>Returns the smaller of two specified numbers.</summary>
    private float Minimum(float val1, float val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>Returns the smaller of two specified numbers.</summary>
    private double Minimum(double val1, double val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>Returns the smaller of two specified numbers.</summary>
    private decimal Minimum(decimal val1, decimal val2)
    {
      return FastReport.Functions.StdFunctions.Minimum(val1, val2);
    }

    /// <summary>Rounds a value to the nearest integer or specified number of decimal places.</summary>
    private double Round(double a)
    {
      // Math.Round without a mode rounds a midpoint to the even neighbour: 2.5 becomes 2 and 3.5
      // becomes 4.
      return Math.Round(a);
    }

    /// <summary>Rounds a value to the nearest integer or specified number of decimal places.</summary>
    private decimal Round(decimal d)
    {
      return Math.Round(d);
    }

    /// <summary>Rounds a value to the nearest integer or specified number of decimal places.</summary>
    private double Round(double value, int digits)
    {
      // digits must be 0 to 15, otherwise ArgumentOutOfRangeException is thrown. Midpoints still
      // round to even.
      return Math.Round(value, digits);
    }

    /// <summary>Rounds a value to the nearest integer or specified number of decimal places.</summary>
    private decimal Round(decimal d, int decimals)
    {
      // decimals must be 0 to 28. Midpoints round to even: 2.345m to two places gives 2.34, and
      // 2.355m gives 2.36.
      return Math.Round(d, decimals);
    }

    /// <summary>Returns the sine of the specified angle.</summary>
    private double Sin(double a)
    {
      return Math.Sin(a);
    }

    /// <summary>Returns the square root of a number.</summary>
    private double Sqrt(double d)
    {
      // A negative argument gives NaN, not an exception.
      return Math.Sqrt(d);
    }

    /// <summary>Returns the tangent of the specified angle.</summary>
    private double Tan(double a)
    {
      return Math.Tan(a);
    }

    /// <summary>Calculates the integral part of a floating-point number.</summary>
    private double Truncate(double d)
    {
      // Drops the fraction toward zero: -2.7 becomes -2 and 2.7 becomes 2.
      return Math.Truncate(d);
    }

    /// <summary>Calculates the integral part of a decimal number.</summary>
    private decimal Truncate(decimal d)
    {
      return Math.Truncate(d);
    }
    #endregion Math

    #region Strings

    /// <summary>Returns the integer value of the specified character.</summary>
    private int Asc(char c)
    {
      // Like the other wrappers in this region, passes its arguments straight to StdFunctions and
      // returns the result untouched. The private copy lets code in this class call the function
      // by its bare name.
      return FastReport.Functions.StdFunctions.Asc(c);
    }

    /// <summary>Returns the character from the specified code.</summary>
    private char Chr(int i)
    {
      return FastReport.Functions.StdFunctions.Chr(i);
    }

    /// <summary>Inserts the value into the specified string.</summary>
    private string Insert(string s, int startIndex, string value)
    {
      return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    }

    /// <summary>Returns the length of a specified string.</summary>
    private int Length(string s)
    {
      return FastReport.Functions.StdFunctions.Length(s);
    }

    /// <summary>Converts a specified string to low case.</summary>
    private string LowerCase(string s)
    {
      return FastReport.Functions.StdFunctions.LowerCase(s);
    }

    /// <summary>Left-aligns the characters in this string, padding with spaces on the right, for a specified total length.</summary>
    private string PadLeft(string s, int totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    }

    /// <summary>Left-aligns the characters in this string, padding with the specified Unicode character on the right, for a specified total length.</summary>
    private string PadLeft(string s, int totalWidth, char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    }

    /// <summary>Right-aligns the characters in this string, padding with spaces on the left, for a specified total length.</summary>
    private string PadRight(string s, int totalWidth)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    }

    /// <summary>Right-aligns the characters in this string, padding with the specified Unicode character on the left, for a specified total length.</summary>
    private string PadRight(string s, int totalWidth, char paddingChar)
    {
      return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    }

    /// <summary>Deletes all characters from specified string beginning at a specified position.</summary>
    private string Remove(string s, int startIndex)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex);
    }

    /// <summary>Deletes the specified number of characters from specified string beginning at a specified position.</summary>
    private string Remove(string s, int startIndex, int count)
    {
      return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    }

    /// <summary>Replaces all instances of the oldValue string with the newValue.</summary>
    private string Replace(string s, string oldValue, string newValue)
    {
      return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    }

    /// <summary>Retrieves a substring from this specified string. The substring starts at a specified character position.</summary>
    private string Substring(string s, int startIndex)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex);
    }

    /// <summary>Retrieves a substring from this specified string. The substring has a specified length and starts at a specified character position.</summary>
    private string Substring(string s, int startIndex, int length)
    {
      return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    }

    /// <summary>Converts the specified string to title case (the first character in each word is converted to uppercase) and returns it.</summary>
    private string TitleCase(string s)
    {
      return FastReport.Functions.StdFunctions.TitleCase(s);
    }

    /// <summary>Removes all leading and trailing white-space characters from specified string.</summary>
    private string Trim(string s)
    {
      return FastReport.Functions.StdFunctions.Trim(s);
    }
    
    /// <summary>Converts a specified string to up case.</summary>
    private string UpperCase(string s)
    {
      return FastReport.Functions.StdFunctions.UpperCase(s);
    }
    #endregion Strings

    #region DateTime

    /// <summary>Cells a new DateTime from the specified DateTime with the specified number of days added..</summary>
    private DateTime AddDays(DateTime date, double value)
    {
      // The date helpers in this region forward to StdFunctions in the same way. The date passed
      // in is a value type and is never changed in place.
      return FastReport.Functions.StdFunctions.AddDays(date, value);
    }

    /// <summary>Cells a new DateTime from the specified DateTime with the specified number of hours added..</summary>
    private DateTime AddHours(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddHours(date, value);
    }

    /// <summary>Cells a new DateTime from the specified DateTime with the specified number of minutes added..</summary>
    private DateTime AddMinutes(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddMinutes(date, value);
    }

    /// <summary>Cells a new DateTime from the specified DateTime with the specified number of months added..</summary>
    private DateTime AddMonths(DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddMonths(date, value);
    }

    /// <summary>Cells a new DateTime from the specified DateTime with the specified number of seconds added..</summary>
    private DateTime AddSeconds(DateTime date, double value)
    {
      return FastReport.Functions.StdFunctions.AddSeconds(date, value);
    }

    /// <summary>Cells a new DateTime from the specified DateTime with the specified number of years added..</summary>
    private DateTime AddYears(DateTime date, int value)
    {
      return FastReport.Functions.StdFunctions.AddYears(date, value);
    }

    /// <summary>Calculates the number of days between two specified date/time values.</summary>
    private TimeSpan DateDiff(DateTime date1, DateTime date2)
    {
      // The result is a TimeSpan, not a number; a caller reads Days or TotalDays from it to get a
      // count.
      return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    }

    /// <summary>Cells a DateTime instance from the specified three integers.</summary>
    private DateTime DateSerial(int year, int month, int day)
    {
      return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    }

    /// <summary>Returns the day of the month for a specified DateTime value.</summary>
    private int Day(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Day(date);
    }

    /// <summary>Replaces the format item (ToString) in a specified string with a string representaton of a specified value.</summary>
    private string DayOfWeek(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfWeek(date);
    }

    /// <summary>Returns the day of the year for a specified DateTime value (In Excel and Calc report templates).</summary>
    private int DayOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.DayOfYear(date);
    }

    /// <summary>Retrieves the number of days in a specific month and year.</summary>
    private int DaysInMonth(int year, int month)
    {
      return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    }

    /// <summary>Returns the hour component of a DateTime value.</summary>
    private int Hour(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Hour(date);
    }

    /// <summary>Returns the minute component of a DateTime value.</summary>
    private int Minute(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Minute(date);
    }

    /// <summary>Returns the month component of a DateTime value.</summary>
    private int Month(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Month(date);
    }

    /// <summary>Retrieves the name of the specific month from the System.Globalization.DateTimeFormatInfo.MonthNames array based on the specified month number.</summary>
    private string MonthName(int month)
    {
      return FastReport.Functions.StdFunctions.MonthName(month);
    }

    /// <summary>Returns the second component of a DateTime value.</summary>
    private int Second(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Second(date);
    }

    /// <summary>Returns the week component of a DateTime date value.</summary>
    private int WeekOfYear(DateTime date)
    {
      return FastReport.Functions.StdFunctions.WeekOfYear(date);
    }

    /// <summary>Returns the year component of a DateTime date value.</summary>
    private int Year(DateTime date)
    {
      return FastReport.Functions.StdFunctions.Year(date);
    }
    #endregion DateTime

    #region Other

    /// <summary>Converts the value of objects to a string.</summary>
    private string Format(string format, params object[] args)
    {
      // The params array is forwarded as one argument, so the placeholders in format index into
      // args in order.
      return FastReport.Functions.StdFunctions.Format(format, args);
    }

    /// <summary>Returns a string value containing a formatted currency amount based on the currency symbol defined in the Control Panel of the user's system.</summary>
    private string FormatCurrency(object value)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value);
    }

    /// <summary>Returns a string value containing a formatted currency amount based on the currency symbol defined in the Control Panel of the user's system.</summary>
    private string FormatCurrency(object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    }

    /// <summary>Returns a string value containing a date and/or time value formatted using the user's system date format using the short date format.</summary>
    private string FormatDateTime(DateTime value)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value);
    }

    /// <summary>Returns a string value containing a date and/or time value formatted using the user's system date format using a custom format.</summary>
    private string FormatDateTime(DateTime value, string format)
    {
      return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    }

    /// <summary>Returns a string value containing a formatted number based.</summary>
    private string FormatNumber(object value)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value);
    }

    /// <summary>Returns a string value containing a formatted number based.</summary>
    private string FormatNumber(object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    }

    /// <summary>Returns a string value containing a formatted number followed by a % symbol based.</summary>
    private string FormatPercent(object value)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value);
    }

    /// <summary>Returns a string value containing a formatted number followed by a % symbol based.</summary>
    private string FormatPercent(object value, int decimalDigits)
    {
      return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    }

    /// <summary>Converts a specified value to a Boolean value.</summary>
    private bool ToBoolean(object value)
    {
      // Convert.ToBoolean turns null into false and accepts only "True" or "False", in any case,
      // from strings. Other text throws FormatException.
      return Convert.ToBoolean(value);
    }

    /// <summary>Converts a specified value to a Byte value.</summary>
    private byte ToByte(object value)
    {
      // Values outside 0 to 255 throw OverflowException. Fractional values are rounded to even
      // first, so 2.5 becomes 2.
      return Convert.ToByte(value);
    }

    /// <summary>Converts a specified value to a Char value.</summary>
    private char ToChar(object value)
    {
      return Convert.ToChar(value);
    }

    /// <summary>Converts a specified value to a DateTime value.</summary>
    private DateTime ToDateTime(object value)
    {
      // A null argument gives DateTime.MinValue. Strings are parsed with the current culture's
      // date rules.
      return Convert.ToDateTime(value);
    }

    /// <summary>Converts a specified value to a Decimal value.</summary>
    private decimal ToDecimal(object value)
    {
      // A null argument gives 0. Text that does not parse as a number throws FormatException.
      return Convert.ToDecimal(value);
    }

    /// <summary>Converts a specified value to a Double value.</summary>
    private double ToDouble(object value)
    {
      return Convert.ToDouble(value);
    }

    /// <summary>Converts a specified value to a Int32 value.</summary>
    private int ToInt32(object value)
    {
      // Fractions round half to even: 2.5 becomes 2 and 3.5 becomes 4. Values beyond the int range
      // throw OverflowException.
      return Convert.ToInt32(value);
    }

    /// <summary>Converts a specified value to a Roman string.</summary>
    private string ToRoman(object value)
    {
      return FastReport.Functions.StdFunctions.ToRoman(value);
    }

    /// <summary>Converts a specified value to a Float value.</summary>
    private float ToSingle(object value)
    {
      return Convert.ToSingle(value);
    }

    /// <summary>Converts a specified value to a String value.</summary>
    private string ToString(object value)
    {
      // Convert.ToString returns an empty string for a null object instead of throwing.
      return Convert.ToString(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWords(object value)
    {
      // Every ToWords, ToLetters and language-suffixed overload from here on forwards its
      // arguments to the StdFunctions method of the same name.
      return FastReport.Functions.StdFunctions.ToWords(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWords(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWords(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWords(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsIn(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsIn(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsIn(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsDe(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsDe(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsDe(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsEnGb(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsEnGb(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsEnGb(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsEs(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsEs(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsEs(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsFr(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsFr(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsFr(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsNl(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsNl(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsNl(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsRu(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsRu(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsRu(object value, bool male, string one, string two, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsUkr(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsUkr(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsUkr(object value, bool male, string one, string two, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsSp(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsSp(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsSp(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsPersian(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsPersian(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsPersian(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    }

    /// <summary>Converts a specified value to a string of Latin letters.</summary>
    private string ToLetters(object value)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value);
    }

    /// <summary>Converts a specified value to a string of Latin letters.</summary>
    private string ToLetters(object value, bool isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    }

    /// <summary>Converts a specified value to a string of Russian letters.</summary>
    private string ToLettersRu(object value)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value);
    }

    /// <summary>Converts a specified value to a string of Russian letters.</summary>
    private string ToLettersRu(object value, bool isUpper)
    {
      return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsPl(object value, string currencyName)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsPl(object value)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value);
    }

    /// <summary>Converts a specified value to a string of words.</summary>
    private string ToWordsPl(object value, string one, string many)
    {
      return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    }

    /// <summary>Selects and returns a value from a list of arguments.</summary>
    private object Choose(double index, params object[] choice)
    {
      // Forwards the index and the whole choice array to StdFunctions.Choose.
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }

    /// <summary>Returns one of two objects, depending on the evaluation of an expression.</summary>
    private object IIf(bool expression, object truePart, object falsePart)
    {
      // Both truePart and falsePart are evaluated before the call is made, unlike the ?: operator,
      // so a side effect in either one always happens.
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }

    /// <summary>Evaluates a list of Boolean expressions and returns the object s associated with the first expression in the list whose value is true.</summary>
    private object Switch(params object[] expressions)
    {
      // The expressions array is passed as is, so conditions and results must alternate in the
      // order StdFunctions.Switch reads them.
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }

    /// <summary>Indicates whether the column value is System.DBNull.</summary>
    private bool IsNull(string name)
    {
      // Passes this class's Report field, so the column is looked up in the running report.
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }
    #endregion Other
    #endregion User Methods

    #region Initialization

    /// <summary>Initializes the component.</summary>
    private void InitializeComponent()
    {
      string reportSource = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
"<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Descrip" +
"tion=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modifi" +
"ed=\"02/25/2025 15:07:52\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionar" +
"y>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtyk" +
"DYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83Kba" +
"VFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedm" +
"lEDHn1b+pCIjfOMJdc3EKacxO0I\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType" +
"=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q." +
"QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q" +
".TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.Proposa" +
"lTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1" +
".NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.Insta" +
"llCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.Labor" +
"Charge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C." +
"CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.Cit" +
"y, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C" +
".TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS Company" +
"Address2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1" +
".ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.Com" +
"panyNameOnQuote, C1.CompanyLogo, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN Q" +
"uoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.Customer" +
"ID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13" +
";&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.In" +
"t32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Col" +
"umn Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"PONumber" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.Da" +
"teTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n    " +
"    <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"VersionNumber\" DataType=\"System.Str" +
"ing\"/>\r\n        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Colum" +
"n Name=\"ProjectName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" DataTyp" +
"e=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/" +
">\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=" +
"\"Picture\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/" +
">\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name" +
"=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n       " +
" <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"De" +
"liveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Col" +
"umn Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTax" +
"Status\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name" +
"=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxSt" +
"atus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Labo" +
"rCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"Sy" +
"stem.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=" +
"\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <C" +
"olumn Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" Da" +
"taType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>" +
"\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"First" +
"Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.Strin" +
"g\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=" +
"\"Address2\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.Strin" +
"g\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Nam" +
"e=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"Sy" +
"stem.String\"/>\r\n        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n        <Column Na" +
"me=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column" +
" Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Nam" +
"e=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"S" +
"ystem.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name" +
"=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" D" +
"ataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n   " +
"     <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" Data" +
"Type=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" Bi" +
"ndableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableCo" +
"ntrol=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Colu" +
"mn\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.C" +
"ompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName" +
"=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHe" +
"ader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandCon" +
"tact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndCont" +
"act([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader." +
"Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\"" +
" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n" +
"        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculat" +
"ed=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[Quot" +
"eHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\""+
" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeade" +
"r.ExtendedPrice])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Colu" +
"mn\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHe" +
"ader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[Quot" +
"eHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.Delivery" +
"Charge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[" +
"QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedTaxa" +
"ble\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc(" +
"[QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxSta" +
"tus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[Quo" +
"teHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Ins" +
"tallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeade" +
"r.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calcu" +
"lated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHe" +
"ader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[Quot" +
"eHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryC" +
"harge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[Qu" +
"oteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Tax\" DataType=" +
"\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt]," +
"[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"NewTotal\" DataTy" +
"pe=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxab" +
"le]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <Column Name=\"CompanyID\" DataType=" +
"\"System.Int32\"/>\r\n        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Cal" +
"culated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>\r\n        <Colum" +
"n Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=" +
"\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n        <CommandParameter" +
" Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDa" +
"taSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabl" +
"ed=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date" +
"], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Qua" +
"ntity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total," +
" R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Ve" +
"rsion Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amo" +
"unt Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Descr" +
"iption], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Bo" +
"tanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit," +
" R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Pric" +
"e Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Ema" +
"il List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State" +
" or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &" +
"#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory" +
" ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.La" +
"yer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R" +
".[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R" +
".[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;" +
"&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n  " +
"      <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.St" +
"ring\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Co" +
"lumn Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>" +
"\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Descr" +
"iption\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Strin" +
"g\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n        <Colu" +
"mn Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" DataTy" +
"pe=\"System.String\"/>\r\n        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n     " +
"   <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Data" +
"Type=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n      " +
"  <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" D" +
"ataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n  " +
"      <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant " +
"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" D" +
"ataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"S" +
"ystem.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String" +
"\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
"lumn Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposi" +
"t\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" D" +
"ataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.S" +
"tring\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
"mn Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Materia" +
"l\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"" +
"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.Str" +
"ing\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\"" +
" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"fa" +
"lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType" +
"=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
"    <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Car" +
"e Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zon" +
"es\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=" +
"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataTy" +
"pe=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
"\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
"=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" E" +
"nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false" +
"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=" +
"\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.S" +
"tring\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
"        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
"lumn Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summ" +
"ary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled=" +
"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\"" +
" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.Strin" +
"g\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
"olumn Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"La" +
"st Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"f" +
"alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.S" +
"tring\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
"        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
"Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
"\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enable" +
"d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataTyp" +
"e=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String" +
"\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
" <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Co" +
"lumn Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inv" +
"entory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabl" +
"ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" Da" +
"taType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.S" +
"tring\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
"Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" " +
"Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataTyp" +
"e=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.Strin" +
"g\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
"olumn Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
" Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company" +
"\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataTy" +
"pe=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/" +
">\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
"umn Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat" +
" Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"f" +
"alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=" +
"\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String" +
"\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n       " +
" <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSourc" +
"e>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expr" +
"ession=\"1\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" E" +
"valuator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumExtendedExempt\" Expression=\"[Quo" +
"teHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n    <Total Name=\"SumNew" +
"Total\" Expression=\"[QuoteHeader.NewTotal]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>\r\n  " +
"  <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"" +
"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMar" +
"gin=\"12\" BottomMargin=\"12\" Guides=\"447.06,721.09,0,718,4,244.03,253.97,420.99,18,158,174,2" +
"2,285,159,343,348,231,347,19.2,286,355.58,706.02,630,717,554,629,469,552,201,371,106.55,191" +
".45,100,1,704.08,620.55,706.55,485,553,188,494.45,116,185,507,606,607,611,594,705,595,704,4" +
"99,702,644\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703" +
".08\" Height=\"128.45\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,118,1" +
"0,106.01,3,116\">\r\n      <TextObject Name=\"Field35\" Left=\"444.15\" Top=\"9.45\" Width=\"274.05\" Heigh" +
"t=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/" +
">\r\n      <TextObject Name=\"Field36\" Left=\"444.15\" Top=\"28.35\" Width=\"274.05\" Height=\"18.9\" Fill" +
".Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <" +
"TextObject Name=\"Field38\" Left=\"444.15\" Top=\"47.25\" Width=\"274.05\" Height=\"18.9\" Fill.Color=\"White" +
"\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObje" +
"ct Name=\"Field39\" Left=\"444.15\" Top=\"66.15\" Width=\"274.05\" Height=\"18.9\" Fill.Color=\"White\" T" +
"ext=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Fie" +
"ld40\" Left=\"444.15\" Top=\"85.05\" Width=\"274.05\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quote" +
"Header.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <LineObject Name=\"Line5\" Top=\"118\" Wi" +
"dth=\"718\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"4\" " +
"Top=\"10\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n      <TextO" +
"bject Name=\"Field41\" Left=\"253.97\" Top=\"3\" Width=\"167.02\" Height=\"113\" Fill.Color=\"White\" Text" +
"=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n    </ReportT" +
"itleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"131.77\" Width=\"703.08\" Height=\"5.75\" Fill.C" +
"olor=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"140.85\" Width=\"703.08\" Height=\"366\"" +
" Fill.Color=\"White\" Guides=\"287,305.9,268,286.9,249,263,229,243,211,225,191,205,172,186,153,1" +
"67,18,33.12,103,121.9,65.00002,83.90001,84.00002,102.9,46,64.90001,209.9,190.9,210,228.9,247.9,171." +
"9,306,324.9,325,343.9,267.9,133,9.199997,359.64\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObj" +
"ect Name=\"ProposalNumber1\" Left=\"18\" Top=\"286.77\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Te" +
"xt=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Proje" +
"ctName1\" Left=\"18\" Top=\"267.66\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translati" +
"on.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalName1\" Left=" +
"\"18\" Top=\"248.55\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name" +
"]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Terms1\" Left=\"18\" Top=\"229.44\" Wid" +
"th=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt, style=Bold" +
"\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"210.33\" Width=\"140\" Height=\"15.12\" F" +
"ill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <" +
"TextObject Name=\"SalesPerson1\" Left=\"18\" Top=\"191.22\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White" +
"\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Quo" +
"teDate1\" Left=\"18\" Top=\"172.11\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translatio" +
"n.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18" +
"\" Top=\"153\" Width=\"140\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" F" +
"ont=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170\" Hei" +
"ght=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n     " +
" <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[" +
"QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Widt" +
"h=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt" +
"\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"Whit" +
"e\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5" +
"\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandC" +
"ontact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field12\" Left=\"159\" Top=\"191.22\" Width=\"1" +
"84\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n      " +
"<TextObject Name=\"Field19\" Left=\"159\" Top=\"172.11\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" " +
"Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r" +
"\n      <TextObject Name=\"Field20\" Left=\"159\" Top=\"210.33\" Width=\"189\" Height=\"15.12\" Fill.Color=\"W" +
"hite\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial," +
" 10pt\"/>\r\n      <TextObject Name=\"Field21\" Left=\"159\" Top=\"229.44\" Width=\"184\" Height=\"15.12\" Fil" +
"l.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Le" +
"ft=\"159\" Top=\"153\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber" +
"]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field6\" Left=\"18\" Top=\"305.88\" Width=\"213\" Height" +
"=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n    " +
"  <TextObject Name=\"Field7\" Left=\"18\" Top=\"325\" Width=\"213\" Height=\"15.12\" Fill.Color=\"White\" Tex" +
"t=\"[QuoteHeader.IfVersionNumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field8" +
"\" Left=\"159\" Top=\"248.55\" Width=\"188\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quo" +
"teName]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=\"286.77\" Width=\"18" +
"4\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n     " +
" <TextObject Name=\"Field9\" Left=\"159\" Top=\"267.66\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" " +
"Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" " +
"Top=\"133\" Width=\"266.8\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Pi" +
"cture1\" Left=\"355.58\" Top=\"9.2\" Width=\"350.44\" Height=\"336.42\" DataColumn=\"QuoteHeader.Project" +
"Thumbnail\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"510.17\" Width=\"703.08\" Height=\"45\"" +
" Fill.Color=\"218, 218, 218\" Guides=\"9,41,24.12,43.47003\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        " +
"<TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"9\" Width=\"87\" Height=\"32\" Text=\"[Translation.E" +
"xtended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Un" +
"itPrice1\" Left=\"554\" Top=\"9\" Width=\"75\" Height=\"32\" CanGrow=\"true\" Text=\"[Translation.Unit Price" +
"]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left" +
"=\"469\" Top=\"9\" Width=\"83\" Height=\"15.12\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=" +
"\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Description1\" Left=\"201\" Top=\"9\" Width=\"170" +
"\" Height=\"15.12\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <Text" +
"Object Name=\"SizeUnit1\" Left=\"106.55\" Top=\"9\" Width=\"84.9\" Height=\"32\" CanGrow=\"true\" Text=\"[T" +
"ranslation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject N" +
"ame=\"SKU1\" Left=\"4\" Top=\"9\" Width=\"96\" Height=\"15.12\" Text=\"[Translation.SKU]\" HorzAlign=\"Center" +
"\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <LineObject Name=\"Line1\" Left=\"1\" Top=\"43.47\" Width=\"703" +
".08\"/>\r\n        <DataBand Name=\"Data1\" Top=\"558.5\" Width=\"703.08\" Height=\"20.12\" Fill.Color=\"White\"" +
" CanGrow=\"true\" CanShrink=\"true\" CanBreak=\"true\" Guides=\"5,20,35.23999,19\" DataSource=\"QuoteHeader\">\r" +
"\n          <TextObject Name=\"Field42\" Left=\"618\" Top=\"5\" Width=\"86\" Height=\"15\" Fill.Color=\"White\" " +
"Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2" +
"\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\"" +
" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency" +
"\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n       " +
"   <TextObject Name=\"Field15\" Left=\"188\" Top=\"5\" Width=\"302.4\" Height=\"14\" Fill.Color=\"White\" CanGr" +
"ow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10" +
"\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Aria" +
"l, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"69\" Height=\"15.12\" Fill.Co" +
"lor=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt\"/>\r\n          <Te" +
"xtObject Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"68\" Height=\"15\" Fill.Color=\"White\" Text=\"[Quo" +
"teHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <Sort>\r\n   " +
"         <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r" +
"\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"581.94\" Width=\"703.08\" Height=\"123\" Fill.Color=" +
"\"White\" Guides=\"87.54999,101.55,63,77,40,54,13,27,62,86.54999,28,39,4\">\r\n          <TextObject Name=\"To" +
"tal1\" Left=\"507\" Top=\"87.55\" Width=\"99\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\"" +
" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"507\" Top=\"63\" Wi" +
"dth=\"100\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r" +
"\n          <TextObject Name=\"TaxExempt1\" Left=\"507\" Top=\"40\" Width=\"100\" Height=\"14\" Fill.Color=\"White" +
"\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Taxab" +
"le1\" Left=\"507\" Top=\"13\" Width=\"104\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font" +
"=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"593\" Top=\"62\" Width=\"111\"" +
" Height=\"15\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumT" +
"ax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Ar" +
"ial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"595\" Top=\"86.55\" Width=\"109\" H" +
"eight=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[SumNewTotal]\" Format=\"Currency\" Format.Us" +
"eLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r" +
"\n          <TextObject Name=\"Field29\" Left=\"593\" Top=\"13\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" " +
"Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Horz" +
"Align=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field30\" Left=\"593\" Top=" +
"\"39\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format" +
".UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n   " +
"       <LineObject Name=\"Line2\" Left=\"499\" Top=\"4\" Width=\"203\" Border.Width=\"2\"/>\r\n        </Grou" +
"pFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"708.27\" Width" +
"=\"703.08\" Height=\"8.3\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name" +
"=\"ReportSummary1\" Top=\"719.89\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanShr" +
"ink=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" " +
"Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" CanShrink=\"true\" Text=\"[QuoteHeader." +
"Note]\" Font=\"Arial, 10pt\"/>\r\n    </ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=" +
"\"828.22\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">\r\n      <TextObject Na" +
"me=\"Field37\" Left=\"644\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font" +
"=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(reportSource);
      this.InternalInit();
    }
    #endregion Initialization
    /// <summary>Constructs this object.</summary>
    public Quote_ProjectPictureLogoonLeft()
    {
      // Parses the XML definition: the ODBC source and its query, the translation table,
      // calculated columns, the ParamQuoteID parameter, four totals and the page layout. Nothing
      // can print or evaluate before this returns. The query uses inner joins from QuoteHeader to
      // QuoteDetail, Customers and Company, so a quote with no lines, or with no matching customer
      // or company row, yields no rows and an empty data band.
      InitializeComponent();
    }

    /// <summary>
    /// Both names must be non-null because Trim is called on each. The outer Trim drops the joining
    /// space when one part is blank: "Ann " and "" give "Ann".
    /// </summary>
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + ' ' + lastName.Trim()).Trim();
    }


    /// <summary>
    /// A blank second line returns address1 unchanged. Otherwise "12 Oak St" and "Suite 4" give "12
    /// Oak St, Suite 4".
    /// </summary>
    public static string FullAddress(string address1, string address2)
    {
        if (String.IsNullOrWhiteSpace(address2))
            return address1;
        return address1 + ", " + address2;
    }

    /// <summary>
    /// A blank city suppresses the whole line even when state and zip are present. Otherwise the
    /// result is "Springfield, IL 62701". State and zip must be non-null when city is set, because
    /// both are trimmed.
    /// </summary>
    public static string FullCityStateZip(string city, string state, string zip)
    {
        if (String.IsNullOrWhiteSpace(city))
            return "";
        return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    /// <summary>
    /// The first test catches private customers and businesses with no company name, and both get
    /// the contact's full name. A business whose lastName is blank gets only the trimmed company,
    /// even if firtName is filled.
    /// </summary>
    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
        //private individual
        if (customerType || String.IsNullOrWhiteSpace(company))
            return FullName(firtName, lastName);
        //business with no contact
        if(String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company))
            return company.Trim();

        // A business with both a company and a last name gets "Acme/ Jo Smith": the company, a
        // slash and a space, then the full name.
        return company.Trim() + "/ " + FullName(firtName, lastName).Trim();

    }
    /// <summary>
    /// A taxable delivery contributes 0 here. Otherwise charge times quantity, for example 15 × 4 =
    /// 60. A double quantity beyond the decimal range makes Convert.ToDecimal throw
    /// OverflowException.
    /// </summary>
    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {
        if (deliveryTax)
            return 0;
        return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
    }

    /// <summary>
    /// A quantity of zero returns 0 instead of dividing by zero. Otherwise 120 over a quantity of 8
    /// gives 15. Convert.ToDecimal keeps about 15 significant digits of the double.
    /// </summary>
    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
        return quantity != 0 ? extendedPrice / Convert.ToDecimal(quantity) : 0;
    }

    /// <summary>
    /// taxRate is a percentage, hence the 0.01 factor: 200 × 8.25 × 0.01 = 16.50. An exempt
    /// customer returns 0 before any multiplication.
    /// </summary>
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
        return taxExempt ? 0 : extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M;
    }

    /// <summary>
    /// tax arrives as a double and is converted before the decimal sum, so 52 + 28 + 4.29 gives
    /// 84.29.
    /// </summary>
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
        return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }
    /// <summary>
    /// A blank PO number returns an empty string so the report row stays empty. Otherwise the
    /// label, a fixed run of spaces and the number are joined into one string.
    /// </summary>
    public static string POCalc(string poNumber, string translationPO)
    {
        if (String.IsNullOrWhiteSpace(poNumber))
            return "";
        // Every character of the space run is printed, so changing its length moves the number
        // within Field6.
        return translationPO + "                   " + poNumber;
    }
    /// <summary>
    /// Same pattern as POCalc for the version line, with a shorter run of spaces between the label
    /// and the version.
    /// </summary>
    public static string VersionCalc(string version, string translationVersion)
    {
        if (String.IsNullOrWhiteSpace(version))
            return "";
        return translationVersion + "                 " + version;
    }

    /// <summary>
    /// Sums the charges whose flags are set and then those whose flags are clear, each multiplied
    /// by quantity. Every charge lands in exactly one of the two parts, so the result equals all
    /// charges times quantity whatever the flags. The result must stay equal to
    /// ExtendedTaxablePriceCalc plus ExtendedNonTaxablePriceCalc, so a change to one of the three
    /// belongs in all of them.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
                decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Each flag decides whether its charge counts here. The material charge is netPrice.
        decimal unit = (taxStatusMaterial ? netPrice : 0);
        unit += (deliveryTaxStatus ? deliveryCharge : 0);
        unit += (guaranteeTaxStatus ? guaranteeCharge : 0);
        unit += (installTaxStatus ? installCharge : 0);
        // laborType 0 means a flat laborCharge. Any other value prices labour as hours times rate,
        // for example 1.5 hours × 40 = 60. Convert.ToDecimal on the float hours keeps about seven
        // significant digits.
        if (laborType == 0)
        {
            unit += (laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            unit += (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // Example with quantity 4: net price 10 taxable, delivery 2 not taxable, install 3
        // taxable, flat labour 5 not taxable. The taxable unit is 13, giving 52.
        decimal taxable = unit * Convert.ToDecimal(quantity);
        // Mirrors the block above with every flag negated. In the example the non-taxable unit is
        // 2 + 5 = 7.
        decimal nonTaxableUnit = (!taxStatusMaterial ? netPrice : 0);
        nonTaxableUnit += (!deliveryTaxStatus ? deliveryCharge : 0);
        nonTaxableUnit += (!guaranteeTaxStatus ? guaranteeCharge : 0);
        nonTaxableUnit += (!installTaxStatus ? installCharge : 0);
        if (laborType == 0)
        {
            nonTaxableUnit += (!laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            nonTaxableUnit += (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // In the example, 52 + 7 × 4 = 80, which equals (10 + 2 + 3 + 5) × 4.
        return taxable + nonTaxableUnit * Convert.ToDecimal(quantity);
    }

    /// <summary>
    /// Gives the ExtendedTaxable column: only the charges whose tax flag is true, times quantity.
    /// This is the base that TaxCalc multiplies by the rate.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
        decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Charges whose flag is false add 0 here. They are counted in ExtendedNonTaxablePriceCalc
        // instead.
        decimal unit = (taxStatusMaterial ? netPrice : 0);
        unit += (deliveryTaxStatus ? deliveryCharge : 0);
        unit += (guaranteeTaxStatus ? guaranteeCharge : 0);
        unit += (installTaxStatus ? installCharge : 0);
        // Labour uses the same laborType switch as ExtendedPriceCalc, so both give the same labour
        // amount for a row.
        if (laborType == 0)
        {
            unit += (laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            unit += (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);
        }
        // With the figures from ExtendedPriceCalc's example, the result is 13 × 4 = 52.
        return unit * Convert.ToDecimal(quantity);
    }
    /// <summary>
    /// Gives the ExtendedExempt column: charges whose tax flag is false, times quantity, so no
    /// charge is ever taxed and also counted as exempt.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus,
        int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        // Each negated flag picks up exactly the charges that ExtendedTaxablePriceCalc skips.
        decimal unit = (!taxStatusMaterial ? netPrice : 0);
        unit += (!deliveryTaxStatus ? deliveryCharge : 0);
        unit += (!guaranteeTaxStatus ? guaranteeCharge : 0);
        unit += (!installTaxStatus ? installCharge : 0);
        // Labour follows the same laborType switch, taken here only when laborTaxStatus is false.
        if (laborType == 0)
        {
            unit += (!laborTaxStatus ? laborCharge : 0);
        }
        else
        {
            unit += (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0);

        }
        // With the same example figures, the result is 7 × 4 = 28, and 52 + 28 matches
        // ExtendedPrice's 80.
        return unit * Convert.ToDecimal(quantity);
    }

  }
}
