#pragma warning disable 1591

namespace FastReport {
  /// <summary>
  /// Each public field below names an object declared in the embedded layout; the field name must
  /// stay equal to the layout's Name attribute for the two to correspond.
  /// </summary>
  public class Quote_ProjectPicturewoIndividualPrices : FastReport.Report {
    
    /// <summary>
    /// CalcExpression reads every column value and running total through this field, so it has to
    /// be set before any expression is evaluated.
    /// </summary>
    public Report Report;
    
    public FastReport.Engine.ReportEngine Engine;
    
    public TextObject Customer1;
    
    public TextObject CustomerNumber1;
    
    /// <summary>
    /// Detail band bound to the QuoteHeader source and sorted by RowNumber; it prints one row per
    /// quote line and is the evaluator for every dictionary total, so each total advances once per
    /// printed line.
    /// </summary>
    public DataBand Data1;
    
    public TextObject Description1;
    
    public TextObject ExpirationDate1;
    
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
    
    public TextObject Field44;
    
    public TextObject Field45;
    
    public TextObject Field5;
    
    public TextObject Field6;
    
    public TextObject Field7;
    
    public TextObject Field8;
    
    public TextObject Field9;
    
    /// <summary>
    /// Footer of the outer group; it holds no objects and only closes the per-customer block.
    /// </summary>
    public GroupFooterBand GroupFooter1;
    
    /// <summary>
    /// Footer of the per-quote group, where the taxable, exempt, tax and grand total amounts are
    /// printed.
    /// </summary>
    public GroupFooterBand GroupFooter2;
    
    /// <summary>
    /// Outer group keyed on CustomerID, carrying the customer block, the quote details and the
    /// project thumbnail.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    
    /// <summary>
    /// Inner group keyed on QuoteID, printing the shaded column header row above the detail lines.
    /// </summary>
    public GroupHeaderBand GroupHeader2;
    
    public LineObject Line1;
    
    public LineObject Line2;
    
    public LineObject Line3;
    
    public LineObject Line5;
    
    public ReportPage Page1;
    
    public PageFooterBand PageFooter1;
    
    public PageHeaderBand PageHeader1;
    
    /// <summary>
    /// Bound to the ProjectThumbnail byte column, so the image comes from the quote header row.
    /// </summary>
    public PictureObject Picture1;
    
    /// <summary>
    /// Bound to the CompanyLogo byte column of the issuing company row.
    /// </summary>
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
    
    public TextObject Taxable1;
    
    public TextObject TaxExempt1;
    
    public TextObject Terms1;
    
    /// <summary>
    /// Only the label for the grand total; the amount itself is Field45, which prints the NewTotal
    /// calculated column.
    /// </summary>
    public TextObject Total1;
    
    #region Report calculates
    /// <summary>
    /// Dispatches on the exact expression text stored in the layout, so every branch string has to
    /// match the layout character for character, including brackets and spacing; an edited
    /// expression that no longer matches falls through to null. Each cast unboxes the column value,
    /// which succeeds only when the boxed type is exactly the column's DataType, so changing a
    /// column type in the layout means changing its cast here as well.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
      {
        // Company address lines come from the Company row joined through the quote's CompanyID, so
        // they repeat unchanged on every detail row.
        if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
          {
            return FullAddress((string) Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string) Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
          }
        else if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
          {
            return FullCityStateZip((string) Report.GetColumnValue("QuoteHeader.CompanyCity"), (string) Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string) Report.GetColumnValue("QuoteHeader.CompanyZip"));
          }
        else if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
          {
            // CustomerType is a Boolean column; true makes CompanyAndContact print the person's
            // name only.
            return CompanyAndContact((bool) Report.GetColumnValue("QuoteHeader.CustomerType"), (string) Report.GetColumnValue("QuoteHeader.FirstName"), (string) Report.GetColumnValue("QuoteHeader.LastName"), (string) Report.GetColumnValue("QuoteHeader.Company"));
          }
        else if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
          {
            // Same helper as the company address, this time fed from the customer row.
            return FullAddress((string) Report.GetColumnValue("QuoteHeader.Address1"), (string) Report.GetColumnValue("QuoteHeader.Address2"));
          }
        else if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
          {
            return FullCityStateZip((string) Report.GetColumnValue("QuoteHeader.City"), (string) Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string) Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
          }
        else if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
          {
            // ExtendedPrice is itself a calculated column whose layout expression is the
            // ExtendedPriceCalc branch below, so the unit price is derived from the line total
            // rather than read from storage; Quantity is unboxed as double and Hours, further
            // down, as float, following their layout types.
            return UnitPrice((double) Report.GetColumnValue("QuoteHeader.Quantity"), (decimal) Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
          }
        else if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
          {
            // The fourteen arguments are passed positionally in the order of the helper's
            // parameters, so reordering either the expression or the signature silently swaps
            // charges and flags.
            return ExtendedPriceCalc((bool) Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int) Report.GetColumnValue("QuoteHeader.LaborType"), (decimal) Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal) Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal) Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal) Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal) Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal) Report.GetColumnValue("QuoteHeader.HourlyRate"), (float) Report.GetColumnValue("QuoteHeader.Hours"), (double) Report.GetColumnValue("QuoteHeader.Quantity"));
          }
        else if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
          {
            return ExtendedTaxablePriceCalc((bool) Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int) Report.GetColumnValue("QuoteHeader.LaborType"), (decimal) Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal) Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal) Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal) Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal) Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal) Report.GetColumnValue("QuoteHeader.HourlyRate"), (float) Report.GetColumnValue("QuoteHeader.Hours"), (double) Report.GetColumnValue("QuoteHeader.Quantity"));
          }
        else if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
          {
            return ExtendedNonTaxablePriceCalc((bool) Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int) Report.GetColumnValue("QuoteHeader.LaborType"), (decimal) Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal) Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal) Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal) Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal) Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal) Report.GetColumnValue("QuoteHeader.HourlyRate"), (float) Report.GetColumnValue("QuoteHeader.Hours"), (double) Report.GetColumnValue("QuoteHeader.Quantity"));
          }
        else if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
          {
            // ExtendedTaxable is the calculated per-line taxable amount, so tax is worked out line
            // by line and then summed by the SumTax total.
            return TaxCalc((bool) Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal) Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double) Report.GetColumnValue("QuoteHeader.TaxRate"));
          }
        else if (expression == "[QuoteHeader.TotalUsingOveride]+[SumExtendedExempt]+[SumTax]")
          {
            // Variant arithmetic adds the current row's TotalUsingOveride to the running exempt
            // and tax sums; for example an override of 1000, exempt lines summing to 200 and tax
            // summing to 82.50 give 1282.50.
            return (Variant)(decimal) Report.GetColumnValue("QuoteHeader.TotalUsingOveride") + (Variant) Report.GetTotalValue("SumExtendedExempt") + (Variant) Report.GetTotalValue("SumTax");
          }
        else if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
          {
            // Translation columns with spaces in their names are addressed with the space kept, as
            // in the layout.
            return POCalc((string) Report.GetColumnValue("QuoteHeader.PONumber"), (string) Report.GetColumnValue("Translation.PO Number"));
          }
        else if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
          {
            // Works like the PO branch: an empty version leaves the line blank rather than
            // printing the label alone.
            return VersionCalc((string) Report.GetColumnValue("QuoteHeader.VersionNumber"), (string) Report.GetColumnValue("Translation.Version Number"));
          }
        else if (expression == "TotalUsingOverrideCalc([SumQuoteTotal],[SumExtendedTaxable])")
          {
            // QuoteTotal is stored on the header and repeats on every detail row, so it is read
            // from the current row rather than from the SumQuoteTotal running total, which would
            // multiply it by the row count; for example 500 on a quote with 3 lines stays 500.
            return TotalUsingOverrideCalc((double) Report.GetColumnValue("QuoteHeader.QuoteTotal"), (decimal) Report.GetTotalValue("SumExtendedTaxable"));
          }
        else if (expression == "1")
          {
            // Answers the literal expression 1, which is the expression of the ParamQuoteID
            // parameter in the layout.
            return 1;
          }
        else
          {
            // Any expression text not listed above yields null.
            return null;
          }
      }
    #endregion
    #region Expression methods
    /// <summary>
    /// The wrappers in this region let layout expressions call common math, string, date,
    /// formatting and conversion functions without qualification; each one passes its arguments
    /// straight through to System.Math, System.Convert or the library's StdFunctions.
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
    
    private decimal Abs(decimal value)
      {
        return System.Math.Abs(value);
      }
    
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
    
    private double Ceiling(double a)
      {
        return System.Math.Ceiling(a);
      }
    
    private decimal Ceiling(decimal d)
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
    
    private decimal Floor(decimal d)
      {
        return System.Math.Floor(d);
      }
    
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
    /// System.Math.Round without a mode rounds midpoints to the even neighbour, so 2.5 becomes 2
    /// and 3.5 becomes 4.
    /// </summary>
    private double Round(double a)
      {
        return System.Math.Round(a);
      }
    
    private decimal Round(decimal d)
      {
        return System.Math.Round(d);
      }
    
    /// <summary>
    /// The digits argument keeps that many fractional digits, still rounding midpoints to even.
    /// </summary>
    private double Round(double value, int digits)
      {
        return System.Math.Round(value, digits);
      }
    
    private decimal Round(decimal d, int decimals)
      {
        return System.Math.Round(d, decimals);
      }
    
    private double Sin(double a)
      {
        return System.Math.Sin(a);
      }
    
    private double Sqrt(double d)
      {
        return System.Math.Sqrt(d);
      }
    
    private double Tan(double a)
      {
        return System.Math.Tan(a);
      }
    
    private double Truncate(double d)
      {
        return System.Math.Truncate(d);
      }
    
    private decimal Truncate(decimal d)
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
    
    private System.DateTime AddDays(System.DateTime date, double value)
      {
        return FastReport.Functions.StdFunctions.AddDays(date, value);
      }
    
    private System.DateTime AddHours(System.DateTime date, double value)
      {
        return FastReport.Functions.StdFunctions.AddHours(date, value);
      }
    
    private System.DateTime AddMinutes(System.DateTime date, double value)
      {
        return FastReport.Functions.StdFunctions.AddMinutes(date, value);
      }
    
    private System.DateTime AddMonths(System.DateTime date, int value)
      {
        return FastReport.Functions.StdFunctions.AddMonths(date, value);
      }
    
    private System.DateTime AddSeconds(System.DateTime date, double value)
      {
        return FastReport.Functions.StdFunctions.AddSeconds(date, value);
      }
    
    private System.DateTime AddYears(System.DateTime date, int value)
      {
        return FastReport.Functions.StdFunctions.AddYears(date, value);
      }
    
    private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
      {
        return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
      }
    
    private System.DateTime DateSerial(int year, int month, int day)
      {
        return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
      }
    
    private int Day(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.Day(date);
      }
    
    private string DayOfWeek(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.DayOfWeek(date);
      }
    
    private int DayOfYear(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.DayOfYear(date);
      }
    
    private int DaysInMonth(int year, int month)
      {
        return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
      }
    
    private int Hour(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.Hour(date);
      }
    
    private int Minute(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.Minute(date);
      }
    
    private int Month(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.Month(date);
      }
    
    private string MonthName(int month)
      {
        return FastReport.Functions.StdFunctions.MonthName(month);
      }
    
    private int Second(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.Second(date);
      }
    
    private int WeekOfYear(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.WeekOfYear(date);
      }
    
    private int Year(System.DateTime date)
      {
        return FastReport.Functions.StdFunctions.Year(date);
      }
    
    /// <summary>
    /// Arguments are forwarded as one array, so a layout expression can pass any number of values.
    /// </summary>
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
    
    private string FormatDateTime(System.DateTime value)
      {
        return FastReport.Functions.StdFunctions.FormatDateTime(value);
      }
    
    private string FormatDateTime(System.DateTime value, string format)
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
    /// System.Convert throws on values it cannot convert, and these conversion wrappers add no
    /// handling of their own.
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
    
    private System.DateTime ToDateTime(object value)
      {
        return System.Convert.ToDateTime(value);
      }
    
    private decimal ToDecimal(object value)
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
    
    /// <summary>
    /// The index is a double and is passed on unchanged, so any rounding of fractional indexes is
    /// left to StdFunctions.
    /// </summary>
    private object Choose(double index, params object[] choice)
      {
        return FastReport.Functions.StdFunctions.Choose(index, choice);
      }
    
    /// <summary>
    /// Both parts are evaluated as ordinary arguments before the call, so neither branch is skipped
    /// even when it is not chosen.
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
    /// Passes this report's Report field along with the name, so the check is made against this
    /// report's data.
    /// </summary>
    private bool IsNull(string name)
      {
        return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
      }
    #endregion
    
    #region Custom Code
          
          /// <summary>
          /// Trims each part and then the joined result, so a missing first name gives "Doe" rather
          /// than " Doe"; both arguments must be non-null because Trim is called on them directly.
          /// </summary>
          public static string FullName(string firstName, string lastName)
          {
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
          }
          
          /// <summary>
          /// A blank second line returns the first line exactly as stored, without trimming;
          /// otherwise the two are joined with a comma, such as "12 Main St, Suite 4".
          /// </summary>
          public static string FullAddress(string address1, string address2)
          {
            if (string.IsNullOrWhiteSpace(address2))
            {
              return address1;
            }
            else
            {
              return address1 + ", " + address2;
            }
          }

          /// <summary>
          /// A blank city returns an empty string, so state and zip are dropped as well; otherwise
          /// the output reads like "Springfield, IL 62701".
          /// </summary>
          public static string FullCityStateZip(string city, string state, string zip)
          {
            if (string.IsNullOrWhiteSpace(city))
            {
              return "";
            }
            else
            {
              // State and zip are trimmed too, so they must be non-null whenever the city is
              // present.
              return city.Trim() + ", "+ state.Trim() + " " + zip.Trim();
            }
          }

          /// <summary>
          /// Chooses between the person's name, the company alone, or both, according to the
          /// customer type and which fields are filled.
          /// </summary>
          public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
          {
            // A true customer type, or a blank company, always prints the full name even if a
            // company is present.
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
              // Otherwise both are shown with a slash and space between them, for example
              // "Company/ First Last".
              return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
            }
          }

          /// <summary>
          /// Returns zero when the delivery flag is set, otherwise the charge times the quantity,
          /// so a charge of 15 on 3 units gives 45.
          /// </summary>
          public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
          {
            if(deliveryTax)
            {
              return 0;
            }
            else
            {
              return deliveryCharge * System.Convert.ToDecimal(deliveryQuantity);
            }
          }

          /// <summary>
          /// Guards against a zero quantity by returning zero instead of dividing; for example an
          /// extended price of 250 over 4 units gives 62.5.
          /// </summary>
          public static decimal  UnitPrice(double quantity, decimal extendedPrice)
          {
            if (quantity != 0)
            {
              return extendedPrice / System.Convert.ToDecimal(quantity);
            }
            else
            {
              return 0;
            }
          }

          /// <summary>
          /// The rate is a percentage, hence the extra 0.01 factor: 200 taxable at 8.25 gives 200 ×
          /// 8.25 × 0.01 = 16.50, and a tax-exempt customer gets zero whatever the rate.
          /// </summary>
          public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
          {
            if (taxExempt)
            {
              return 0;
            }
            else
            {
              return extendedTaxable * System.Convert.ToDecimal(taxRate) * (decimal).01;
            }
          }

          /// <summary>
          /// Adds the taxable and exempt amounts to a tax that arrives as a double and is converted
          /// to decimal first, so 100 + 20 + 8.25 gives 128.25.
          /// </summary>
          public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
          {
            return extendedTaxable + extendedExempt + System.Convert.ToDecimal(tax);
          }

          /// <summary>
          /// A blank PO number yields an empty string; otherwise the label and the number are
          /// separated by a fixed run of spaces.
          /// </summary>
          public static string POCalc(string poNumber, string translationPO)
          {
            if (string.IsNullOrWhiteSpace(poNumber))
            {
              return "";
            }
            else
            {
              return translationPO + "                   " + poNumber;
            }
          }

          /// <summary>
          /// Same shape as POCalc, with a slightly shorter run of spaces between label and value.
          /// </summary>
          public static string VersionCalc(string version, string translationVersion)
          {
            if (string.IsNullOrWhiteSpace(version))
            {
              return "";
            }
            else
            {
              return translationVersion + "                 " + version;
            }
          }

          /// <summary>
          /// Uses the stored quote total only when it is strictly positive; zero or a negative
          /// value falls back to the summed taxable amount, so 0 with 750 taxable gives 750 and 900
          /// with 750 taxable gives 900.
          /// </summary>
          public static decimal TotalUsingOverrideCalc(double quoteTotal, decimal extendedTaxable)
          {
            // The double is converted to decimal before comparing, so a value outside the decimal
            // range throws here rather than falling back.
            if (System.Convert.ToDecimal(quoteTotal) > 0)
            {
              return System.Convert.ToDecimal(quoteTotal);
            }
            else
            {
              return extendedTaxable;
            }
          }

          /// <summary>
          /// Every charge lands in exactly one of two buckets by its flag, and both buckets are
          /// multiplied by the same quantity, so the result equals all included charges times
          /// quantity whatever the flags say. For example net 10 taxable, delivery 5 exempt, flat
          /// labour 3 taxable and quantity 2 give taxable (10 + 3) × 2 = 26 plus exempt 5 × 2 = 10,
          /// a total of 36.
          /// </summary>
          public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
          {
            decimal total = taxStatusMaterial ? netPrice : 0;
            total += deliveryTaxStatus ? deliveryCharge : 0;
            total += guaranteeTaxStatus ? guaranteeCharge : 0;
            total += installTaxStatus ? installCharge : 0;
            // Labour type 0 uses the flat labour charge; any other value ignores that charge and
            // uses hours times hourly rate instead, so 1.5 hours at 40 adds 60.
            if (laborType == 0)
            {
              total += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
              total += laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            // Quantity is converted from double to decimal before multiplying, so a fractional
            // quantity such as 2.5 scales the whole bucket.
            decimal totalTaxable = total * System.Convert.ToDecimal(quantity);
            // The exempt bucket takes exactly the charges the taxable bucket skipped, using the
            // negated flags.
            decimal totalExempt = !taxStatusMaterial ? netPrice : 0;
            totalExempt += !deliveryTaxStatus ? deliveryCharge : 0;
            totalExempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
            totalExempt += !installTaxStatus ? installCharge : 0;
            if (laborType == 0)
            {
              totalExempt += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
              // Hours arrive as a float and are converted to decimal before being multiplied by
              // the rate.
              totalExempt += !laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            // Returns the sum of both buckets, which is the full line amount that UnitPrice later
            // divides back by the quantity.
            return totalTaxable + (totalExempt * System.Convert.ToDecimal(quantity));
          }

          /// <summary>
          /// Repeats only the taxable bucket of ExtendedPriceCalc, so for any row its result plus
          /// ExtendedNonTaxablePriceCalc equals ExtendedPriceCalc; a change to one bucket rule has
          /// to be made in both places.
          /// </summary>
          public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
          {
            decimal total = taxStatusMaterial ? netPrice : 0;
            total += deliveryTaxStatus ? deliveryCharge : 0;
            total += guaranteeTaxStatus ? guaranteeCharge : 0;
            total += installTaxStatus ? installCharge : 0;
            if (laborType == 0)
            {
              total += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
              total += laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            // With the earlier example the taxable part is (10 + 3) × 2 = 26, the value the tax
            // calculation and SumExtendedTaxable use.
            return total * System.Convert.ToDecimal(quantity);
          }

          /// <summary>
          /// Mirror of the taxable calculation using the negated flags, so a charge whose flag is
          /// false is counted here and nowhere else.
          /// </summary>
          public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
          {
            decimal totalExempt = !taxStatusMaterial ? netPrice : 0;
            totalExempt += !deliveryTaxStatus ? deliveryCharge : 0;
            totalExempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
            totalExempt += !installTaxStatus ? installCharge : 0;
            if (laborType == 0)
            {
              totalExempt += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
              totalExempt += !laborTaxStatus ? System.Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            // With the earlier example the exempt part is 5 × 2 = 10, the value summed by
            // SumExtendedExempt.
            return totalExempt * System.Convert.ToDecimal(quantity);
          }
    #endregion
    /// <summary>
    /// Creating the report loads its whole layout, including data sources, totals and bands, before
    /// it is returned.
    /// </summary>
    public Quote_ProjectPicturewoIndividualPrices()
    {
      InitializeComponent();
    }
    
    #region Report Initialize
    /// <summary>
    /// Loads the layout from the embedded XML and then calls InternalInit. In that layout the
    /// QuoteHeader query returns one row per quote line for the quote chosen by ParamQuoteID, so
    /// header, customer and company columns repeat on every row. Labels come from the Translation
    /// source, and the SumExtendedTaxable, SumExtendedExempt and SumTax totals are evaluated on
    /// Data1 and printed on GroupFooter2.
    /// </summary>
    private
          void InitializeComponent()
    {
      string reportContent = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:08:21"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3EPK0Zt8o5Q/QeH8hqcHPd"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.CompanyID, Q.QuoteTotal&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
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
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""FirstName"" DataType=""System.String""/>
        <Column Name=""LastName"" DataType=""System.String""/>
        <Column Name=""Address1"" DataType=""System.String""/>
        <Column Name=""Address2"" DataType=""System.String""/>
        <Column Name=""City"" DataType=""System.String""/>
        <Column Name=""StateOrProvince"" DataType=""System.String""/>
        <Column Name=""ZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""Phone"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZip"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])""/>
        <Column Name=""CompanyandContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""NewTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.TotalUsingOveride]+[SumExtendedExempt]+[SumTax]""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""IfPONumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""POCalc([QuoteHeader.PONumber],[Translation.PO Number])""/>
        <Column Name=""IfVersionNumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])""/>
        <Column Name=""TotalUsingOveride"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalUsingOverrideCalc([SumQuoteTotal],[SumExtendedTaxable])""/>
        <Column Name=""QuoteTotal"" DataType=""System.Double""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" DataType=""System.String""/>
        <Column Name=""Quote Date"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.String""/>
        <Column Name=""Extended Price"" DataType=""System.String""/>
        <Column Name=""Unit Price"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" DataType=""System.String""/>
        <Column Name=""Taxable"" DataType=""System.String""/>
        <Column Name=""Tax"" DataType=""System.String""/>
        <Column Name=""Sales Person"" DataType=""System.String""/>
        <Column Name=""Total"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""PO Number"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
        <Column Name=""Plant Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Version Number"" DataType=""System.String""/>
        <Column Name=""Accepted By"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Other Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Print Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotals"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Amount Due"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Delivery"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Guarantee"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Classification"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Job Description"" Enabled=""false"" DataType=""System.String""/>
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumNewTotal"" Expression=""[QuoteHeader.NewTotal]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumQuoteTotal"" Expression=""[QuoteHeader.QuoteTotal]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,545,712,0,718,278.43,518.46,18,158,4,174,22,285,159,343,348,231,347,19.2,286,355.58,706.02,596.01,679.01,195.76,365.76,107.21,192.11,100,1,704.08,619.61,687.61,194.29,566.89,116,116.61,185.61,507,606,607,611,594,705,595,704,499,702,644"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""123"" Fill.Color=""White"" Guides=""12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,119,118,10,106.01"">
      <TextObject Name=""Field35"" Left=""12"" Top=""12"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""30.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""49.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12"" Top=""68.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12"" Top=""87.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""545"" Top=""6"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line5"" Top=""118"" Width=""718"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture2"" Left=""278.43"" Top=""10"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""126.32"" Width=""703.08"" Height=""5.75"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""135.4"" Width=""703.08"" Height=""366"" Fill.Color=""White"" Guides=""287,305.9,268,286.9,249,263,229,243,211,225,191,205,172,186,153,167,18,33.12,103,121.9,65,83.89999,84,102.9,46,64.89999,209.9,190.9,210,228.9,247.9,171.9,306,324.9,325,343.9,267.9,133,9.199997,359.64"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""18"" Top=""286.77"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""18"" Top=""267.66"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""18"" Top=""248.55"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""18"" Top=""229.44"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""18"" Top=""210.33"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""18"" Top=""191.22"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""18"" Top=""172.11"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""18"" Top=""153"" Width=""140"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""4"" Top=""18"" Width=""170"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""159"" Top=""191.22"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""159"" Top=""172.11"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""159"" Top=""210.33"" Width=""189"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field21"" Left=""159"" Top=""229.44"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""159"" Top=""153"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field6"" Left=""18"" Top=""305.88"" Width=""213"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""18"" Top=""325"" Width=""213"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersionNumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field8"" Left=""159"" Top=""248.55"" Width=""188"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""159"" Top=""286.77"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""159"" Top=""267.66"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <LineObject Name=""Line3"" Left=""19.2"" Top=""133"" Width=""266.8"" Border.Style=""Dot"" Border.Width=""0.25""/>
      <PictureObject Name=""Picture1"" Left=""355.58"" Top=""9.2"" Width=""350.44"" Height=""336.42"" DataColumn=""QuoteHeader.ProjectThumbnail""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""504.72"" Width=""703.08"" Height=""45"" Fill.Color=""218, 218, 218"" Guides=""9,24.12,41,43.46997"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""Quantity1"" Left=""596.01"" Top=""9"" Width=""83"" Height=""15.12"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""195.76"" Top=""9"" Width=""170"" Height=""15.12"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""107.21"" Top=""9"" Width=""84.9"" Height=""32"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SKU1"" Left=""4"" Top=""9"" Width=""96"" Height=""15.12"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""1"" Top=""43.47"" Width=""703.08""/>
        <DataBand Name=""Data1"" Top=""553.05"" Width=""703.08"" Height=""20"" Fill.Color=""White"" CanGrow=""true"" Guides=""5,20,35.23999,19"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field16"" Left=""618.1"" Top=""5"" Width=""86.9"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""194.29"" Top=""5"" Width=""372.6"" Height=""14"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""115"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""116.61"" Top=""5"" Width=""69"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""576.37"" Width=""703.08"" Height=""123"" Fill.Color=""White"" Guides=""87.54999,101.55,63,77,40,54,13,27,62,86.54999,28,39,4"">
          <TextObject Name=""Total1"" Left=""507"" Top=""87.55"" Width=""99"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Tax1"" Left=""507"" Top=""63"" Width=""100"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TaxExempt1"" Left=""507"" Top=""40"" Width=""100"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Taxable1"" Left=""507"" Top=""13"" Width=""104"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""594"" Top=""62"" Width=""111"" Height=""15"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""595"" Top=""86.55"" Width=""109"" Height=""15"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[QuoteHeader.NewTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Field29"" Left=""594"" Top=""13"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.TotalUsingOveride]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field30"" Left=""594"" Top=""39"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line2"" Left=""499"" Top=""4"" Width=""203"" Border.Width=""2""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""702.7"" Width=""703.08"" Height=""8.3"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""714.32"" Width=""703.08"" Height=""105"" Fill.Color=""White"" CanGrow=""true"" CanShrink=""true"" CanBreak=""true"" Guides=""12,92"">
      <TextObject Name=""Field17"" Left=""18"" Top=""12"" Width=""686"" Height=""80"" Fill.Color=""White"" CanGrow=""true"" CanShrink=""true"" Text=""[QuoteHeader.Note]"" Font=""Arial, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""822.65"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""644"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      LoadFromString(reportContent);
      InternalInit();
    }
    #endregion
  }
}
#pragma warning restore 1591
