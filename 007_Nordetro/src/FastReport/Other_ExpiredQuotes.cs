/*
 * Builds a report of quote lines whose expiration has passed and that were never accepted, grouped
 * by quote, with a total per quote and a grand total. The constructor loads an embedded XML
 * layout. That layout declares an ODBC query joining quote headers, quote detail lines and
 * customers, plus a Translation table that supplies the captions, calculated columns, two totals
 * and the bands. While the report runs, expression texts from that layout reach CalcExpression. It
 * matches each one to a static Calc method at the end of the class and passes in the current row's
 * column values. Those methods split each charge into taxable and exempt parts, build extended
 * prices, tax and unit price, and format the customer, quote name and date texts.
 */
namespace FastReport
{
  /// <summary>
  /// Creating an instance is enough to have the layout, data dictionary and bands in place, because
  /// the constructor loads them before it returns.
  /// </summary>
  public class Other_ExpiredQuotes : FastReport.Report
  {
    /// <summary>
    /// Every column read in CalcExpression, and the IsNull helper, go through this field rather
    /// than through this. It must therefore refer to the running report before any expression is
    /// evaluated. No member shown here assigns it.
    /// </summary>
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    /// <summary>
    /// The fields from here to Total2 carry the Name values of objects declared in the layout XML.
    /// Examples are Data1, the detail band that holds the expiration filter; GroupHeader1, which
    /// groups rows by QuoteID; and Field27 and Field29, which print the per-quote and grand totals.
    /// </summary>
    public TextObject Customer1;
    public DataBand Data1;
    public TextObject ExpirationDate1;
    public TextObject Field1;
    public TextObject Field12;
    public TextObject Field14;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field20;
    public TextObject Field21;
    public TextObject Field22;
    public TextObject Field23;
    public TextObject Field24;
    public TextObject Field25;
    public TextObject Field26;
    public TextObject Field27;
    public TextObject Field28;
    public TextObject Field29;
    public TextObject Field3;
    public TextObject Field31;
    public TextObject Field37;
    public TextObject Field4;
    public TextObject Field42;
    public TextObject Field5;
    public TextObject Field8;
    public TextObject Field9;
    public GroupFooterBand GroupFooter1;
    public GroupHeaderBand GroupHeader1;
    public LineObject Line1;
    public LineObject Line2;
    public TextObject OpenQuotes1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public TextObject ProposalNumber1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject Text1;
    public TextObject Text2;
    public TextObject Text3;
    public TextObject Text4;
    public TextObject Text5;
    public TextObject Total1;
    public TextObject Total2;
    /// <summary>
    /// Maps one expression text from the layout to compiled code. The match is an exact string
    /// comparison, so any edit to an expression in the XML, even an added space, must be copied
    /// here or the call falls through to null. Each branch unboxes GetColumnValue results with a
    /// direct cast, which converts nothing. A column that yields a boxed value of another type
    /// throws InvalidCastException, and one that yields null for a value type throws
    /// NullReferenceException.
    /// </summary>
    protected override object CalcExpression(string expression, Variant Value)
    {
      // This is the detail band's row filter: a line prints only when its expiration timestamp is
      // earlier than the current moment and QuoteAcceptance is false. The full time of day is
      // compared, so a quote expiring at 09:00 today appears only from 09:00 on.
      if (expression == "[QuoteHeader.ExpirationDate] < DateTime.Now &&![QuoteHeader.QuoteAcceptance]")
      {
        return (System.DateTime) this.Report.GetColumnValue("QuoteHeader.ExpirationDate") < System.DateTime.Now && !(bool) this.Report.GetColumnValue("QuoteHeader.QuoteAcceptance");
      }
      
      else
      if (expression == "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
      {
        // Feeds the calculated DeliveryExempt column. In this pair and in the other single-charge
        // pairs below, the exempt and taxable methods read the same three columns. For any row,
        // the two results therefore always add up to the charge times Quantity.
        return Other_ExpiredQuotes.DeliveryExemptCalc((bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.DeliveryTaxableCalc((bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.MaterialExemptCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.MaterialTaxableCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.LaborExemptCalc((bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.LaborTaxableCalc((bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.GuaranteeExemptCalc((bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.GuaranteeTaxableCalc((bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
      {
        // ExtendedExempt, ExtendedTaxable and ExtendedPrice all read the same eleven columns in
        // the parameter order of their methods: the five tax flags, then NetPrice, DeliveryCharge,
        // GuaranteeCharge, InstallCharge and LaborCharge, then Quantity. Swapping two arguments of
        // the same type here would compile and silently misassign charges.
        return Other_ExpiredQuotes.ExtendedNonTaxablePriceCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.ExtendedTaxablePriceCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.ExtendedPriceCalc((bool) this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool) this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool) this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal) this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal) this.Report.GetColumnValue("QuoteHeader.LaborCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
      {
        // The Tax column reads ExtendedTaxable, which is itself calculated. The tax for a row
        // therefore rests on ExtendedTaxablePriceCalc for that same row, not on a stored figure.
        return Other_ExpiredQuotes.TaxCalc((decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double) this.Report.GetColumnValue("QuoteHeader.TaxRate"));
      }
      
      else
      if (expression == "TotalTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])")
      {
        // TotalWithTax is the value that both report totals, SumTotalWithTax in the group footer
        // and SumTotal in the summary band, accumulate over the rows the detail band lets through.
        return Other_ExpiredQuotes.TotalTaxCalc((decimal) this.Report.GetColumnValue("QuoteHeader.Tax"), (decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
      }
      
      else
      if (expression == "LoadedUnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])")
      {
        // LoadedUnitPrice is derived from the calculated ExtendedPrice rather than from NetPrice,
        // so the unit price it shows includes every per-unit charge, taxable or exempt.
        return Other_ExpiredQuotes.LoadedUnitPriceCalc((decimal) this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.InstallExemptCalc((bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
      {
        return Other_ExpiredQuotes.InstallTaxableCalc((bool) this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (decimal) this.Report.GetColumnValue("QuoteHeader.InstallCharge"), (double) this.Report.GetColumnValue("QuoteHeader.Quantity"));
      }
      
      else
      if (expression == "CompanyAndContactCalc([QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
      {
        // Supplies the customer text in the group footer; FirstName, LastName and Company come
        // from the Customers table joined on CustomerID.
        return Other_ExpiredQuotes.CompanyAndContactCalc((string) this.Report.GetColumnValue("QuoteHeader.FirstName"), (string) this.Report.GetColumnValue("QuoteHeader.LastName"), (string) this.Report.GetColumnValue("QuoteHeader.Company"));
      }
      
      else
      if (expression == "ExpirationDateCalc([QuoteHeader.QuoteAcceptance],[QuoteHeader.ExpirationDate])")
      {
        return Other_ExpiredQuotes.ExpirationDateCalc((bool) this.Report.GetColumnValue("QuoteHeader.QuoteAcceptance"), (System.DateTime) this.Report.GetColumnValue("QuoteHeader.ExpirationDate"));
      }
      
      else
      if (expression == "QuoteNameVersionCalc([QuoteHeader.VersionNumber],[QuoteHeader.QuoteName])")
      {
        // Supplies Text5 in the group footer, so it is printed once per quote rather than per
        // detail line.
        return Other_ExpiredQuotes.QuoteNameVersionCalc((string) this.Report.GetColumnValue("QuoteHeader.VersionNumber"), (string) this.Report.GetColumnValue("QuoteHeader.QuoteName"));
      }
      
      // Reached for any expression text that has no branch above; the caller then receives null
      // instead of an exception.
      return null;
    }
    
    /// <summary>
    /// From here to IsNull, each private helper passes its arguments unchanged to System.Math,
    /// System.Convert or FastReport.Functions.StdFunctions, so layout expressions can call these
    /// functions by bare name; IsNull alone adds an argument, the running report. Math.Abs throws
    /// OverflowException for the smallest value of a signed integer type, such as sbyte -128 or
    /// int.MinValue, because its positive counterpart does not fit.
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
    
    /// <summary>
    /// Acos and Asin return NaN rather than throwing when the input lies outside -1 to 1; for
    /// example, Acos(2) is NaN.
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
    /// Ceiling rounds toward positive infinity, so Ceiling(-1.5) is -1, while Floor(-1.5) below is
    /// -2.
    /// </summary>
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
    
    /// <summary>
    /// Log is the natural logarithm; Log(0) returns negative infinity and a negative input returns
    /// NaN, neither of which throws.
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
    /// Round without a digit count uses round-half-to-even: Round(2.5) is 2 and Round(3.5) is 4,
    /// which differs from the half-up rounding often expected on printed money.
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
    /// The digit count must lie between 0 and 15 for double, and between 0 and 28 for the decimal
    /// overload, or ArgumentOutOfRangeException is thrown. Midpoints again go to the even digit, so
    /// Round(2.125m, 2) is 2.12.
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
    
    /// <summary>
    /// Sqrt of a negative number returns NaN instead of throwing.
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
    /// Truncate drops the fraction toward zero, so Truncate(-1.7) is -1, whereas Floor(-1.7) is -2.
    /// </summary>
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
    /// Convert.ToBoolean accepts the strings True and False in any letter case and treats any
    /// nonzero number as true; a string such as "1" throws FormatException.
    /// </summary>
    private bool ToBoolean(object value)
    {
      return System.Convert.ToBoolean(value);
    }
    
    /// <summary>
    /// Convert.ToByte rounds a fractional value half to even before range checking, so ToByte(2.5)
    /// is 2, and anything outside 0 to 255 throws OverflowException.
    /// </summary>
    private byte ToByte(object value)
    {
      return System.Convert.ToByte(value);
    }
    
    private char ToChar(object value)
    {
      return System.Convert.ToChar(value);
    }
    
    /// <summary>
    /// A string argument is parsed with the current culture, so the same text can yield a different
    /// day on a machine with other regional settings.
    /// </summary>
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
    
    /// <summary>
    /// Convert.ToInt32 rounds halves to even, so ToInt32(2.5) is 2 and ToInt32(3.5) is 4.
    /// </summary>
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
    
    /// <summary>
    /// Convert.ToString returns an empty string for a null argument rather than null.
    /// </summary>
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
    /// C# evaluates both truePart and falsePart before the call is made, so a branch that fails,
    /// such as an integer or decimal division by zero, fails even when the condition would not
    /// choose it.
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
    /// Unlike the other helpers, this one hands this.Report to the library, so it has the same
    /// precondition as CalcExpression: the Report field must be set.
    /// </summary>
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    
    /// <summary>
    /// LoadFromString parses the layout text, which declares the connection with its two queries,
    /// the calculated columns and their expression texts, the totals and the bands; InternalInit
    /// follows. The layout groups QuoteHeader rows by QuoteID. The detail band prints each line
    /// with its exempt and taxable splits, tax and total. The group footer prints dates, customer,
    /// quote number, name with version, and the per-quote total. The summary band prints the grand
    /// total, and the page footer prints page number and date.
    /// </summary>
    private void InitializeComponent()
    {
string reportXml = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/23/20" +
         "24 10:14:51\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnecti" +
         "on Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7" +
         "C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYx" +
         "hrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3/Q3DT9JbMblxxXjue6rGT\">\r\n      <TableDataS" +
         "ource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHea" +
         "der\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDat" +
         "e, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q" +
         ".QuoteName, Q.Comments, Q.ProjectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.Projec" +
         "tThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST," +
         " Q.PST, Q.ActiveTaxCode, Q.QuoteTotal, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetP" +
         "rice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1." +
         "InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxSt" +
         "atus, C.Company, C.FirstName, C.LastName&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail" +
         " Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerI" +
         "D &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;\">\r\n  " +
         "      <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer" +
         "ID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataTy" +
         "pe=\"System.String\"/>\r\n        <Column Name=\"PONumber\" Enabled=\"false\" DataType=\"System." +
         "String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column" +
         " Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataTy" +
         "pe=\"System.Double\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.Stri" +
         "ng\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.Decimal\"/>\r\n        " +
         "<Column Name=\"QuoteAcceptance\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
         "        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quo" +
         "teName\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enable" +
         "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" Enabled=\"false\" " +
         "DataType=\"System.String\"/>\r\n        <Column Name=\"Note\" Enabled=\"false\" DataType=\"System." +
         "String\"/>\r\n        <Column Name=\"ReportTemplate\" Enabled=\"false\" DataType=\"System.String\"/" +
         ">\r\n        <Column Name=\"ProposalTitle\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
         "   <Column Name=\"ProjectThumbnail\" Enabled=\"false\" DataType=\"System.Byte[]\" BindableContro" +
         "l=\"Picture\"/>\r\n        <Column Name=\"JobDescription\" Enabled=\"false\" DataType=\"System.St" +
         "ring\"/>\r\n        <Column Name=\"CoverPageTitle\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
         "\n        <Column Name=\"GreenhouseID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n        <Co" +
         "lumn Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"HST" +
         "\" Enabled=\"false\" DataType=\"System.Double\"/>\r\n        <Column Name=\"GST\" Enabled=\"false\" " +
         "DataType=\"System.Double\"/>\r\n        <Column Name=\"PST\" Enabled=\"false\" DataType=\"System." +
         "Double\"/>\r\n        <Column Name=\"ActiveTaxCode\" Enabled=\"false\" DataType=\"System.Int32\"/" +
         ">\r\n        <Column Name=\"QuoteTotal\" Enabled=\"false\" DataType=\"System.Double\"/>\r\n        <" +
         "Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" Da" +
         "taType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n    " +
         "    <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMat" +
         "erial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Deliv" +
         "eryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=" +
         "\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataTyp" +
         "e=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" Bin" +
         "dableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>" +
         "\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckB" +
         "ox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name" +
         "=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Na" +
         "me=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.S" +
         "tring\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=" +
         "\"DeliveryExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=" +
         "\"DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Q" +
         "uantity])\"/>\r\n        <Column Name=\"DeliveryTaxable\" DataType=\"System.Decimal\" PropName=\"" +
         "Column\" Calculated=\"true\" Expression=\"DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[Q" +
         "uoteHeader.DeliveryCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"MaterialExempt\" " +
         "DataType=\"System.Decimal\" PropName=\"Column1\" Calculated=\"true\" Expression=\"MaterialExemptCalc(" +
         "[QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])\"/>\r\n        <Col" +
         "umn Name=\"MaterialTaxable\" DataType=\"System.Decimal\" PropName=\"Column2\" Calculated=\"true\" Exp" +
         "ression=\"MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeade" +
         "r.Quantity])\"/>\r\n        <Column Name=\"LaborExempt\" DataType=\"System.Decimal\" PropName=\"Column" +
         "3\" Calculated=\"true\" Expression=\"LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.Labo" +
         "rCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborTaxable\" DataType=\"System.Decim" +
         "al\" PropName=\"Column4\" Calculated=\"true\" Expression=\"LaborTaxableCalc([QuoteHeader.LaborTaxSt" +
         "atus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"GuaranteeEx" +
         "empt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"GuaranteeEx" +
         "emptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])\"" +
         "/>\r\n        <Column Name=\"GuaranteeTaxable\" DataType=\"System.Decimal\" PropName=\"Column1\" Ca" +
         "lculated=\"true\" Expression=\"GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader." +
         "GuaranteeCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"S" +
         "ystem.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([Quo" +
         "teHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[Quo" +
         "teHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.Delive" +
         "ryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[Quo" +
         "teHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropN" +
         "ame=\"Column1\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMat" +
         "erial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxSta" +
         "tus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader" +
         ".GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/" +
         ">\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column2\" Calculate" +
         "d=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTax" +
         "Status],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatu" +
         "s],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader." +
         "InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Tax" +
         "\" DataType=\"System.Decimal\" PropName=\"Column3\" Calculated=\"true\" Expression=\"TaxCalc([Quote" +
         "Header.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"TotalWithTax\" DataT" +
         "ype=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalTaxCalc([QuoteHea" +
         "der.Tax],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"S" +
         "ystem.Decimal\" PropName=\"Column1\" Calculated=\"true\" Expression=\"LoadedUnitPriceCalc([QuoteHea" +
         "der.ExtendedPrice],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"InstallExempt\" DataType=" +
         "\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"InstallExemptCalc([QuoteHea" +
         "der.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column N" +
         "ame=\"InstallTaxable\" DataType=\"System.Decimal\" PropName=\"Column1\" Calculated=\"true\" Expressi" +
         "on=\"InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Qu" +
         "antity])\"/>\r\n        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Co" +
         "lumn\" Calculated=\"true\" Expression=\"CompanyAndContactCalc([QuoteHeader.FirstName],[QuoteHeader." +
         "LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"ExpirationDateTime\" DataType=\"Syst" +
         "em.DateTime\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExpirationDateCalc([QuoteHeader.Q" +
         "uoteAcceptance],[QuoteHeader.ExpirationDate])\"/>\r\n        <Column Name=\"QuoteNameVersion\" DataT" +
         "ype=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"QuoteNameVersionCalc([Quo" +
         "teHeader.VersionNumber],[QuoteHeader.QuoteName])\"/>\r\n      </TableDataSource>\r\n      <TableD" +
         "ataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectC" +
         "ommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date" +
         "], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended" +
         " Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Prop" +
         "osal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version" +
         " Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals" +
         ", R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R." +
         "[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, " +
         "R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name]" +
         ", R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material" +
         "], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], " +
         "R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer E" +
         "mail List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R" +
         ".City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Co" +
         "mments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R" +
         ".[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Tot" +
         "al], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install]" +
         ", R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Fu" +
         "ll Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly" +
         " Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER" +
         " JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" Enab" +
         "led=\"false\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.Stri" +
         "ng\"/>\r\n        <Column Name=\"Customer Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
         "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quot" +
         "e Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System" +
         ".String\"/>\r\n        <Column Name=\"Size/Unit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
         "      <Column Name=\"SKU\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
         "Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" En" +
         "abled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" Enabled=\"false" +
         "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" Enabled=\"false\" DataType=\"Sy" +
         "stem.String\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
         "\n        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
         "me=\"Tax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" E" +
         "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Str" +
         "ing\"/>\r\n        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n        <Column Na" +
         "me=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Ena" +
         "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" D" +
         "ataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"S" +
         "ystem.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String" +
         "\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
         "<Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
         "me=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Ena" +
         "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataTy" +
         "pe=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.Strin" +
         "g\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
         "Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deliver" +
         "y\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" " +
         "DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System." +
         "String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>" +
         "\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
         "<Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Col" +
         "or\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\"" +
         " DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"S" +
         "ystem.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String" +
         "\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
         " Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information" +
         "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"f" +
         "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataTyp" +
         "e=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.St" +
         "ring\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
         "umn Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
         "\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenu" +
         "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\"" +
         " DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=" +
         "\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.S" +
         "tring\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>" +
         "\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
         "<Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
         "me=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/" +
         "Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\"" +
         " Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enabled" +
         "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"fa" +
         "lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System" +
         ".String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
         "     <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
         "me=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" " +
         "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataTy" +
         "pe=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"Sys" +
         "tem.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
         "umn Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
         "me=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled" +
         "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=" +
         "\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"" +
         "/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
         "Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design " +
         "Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" DataType=" +
         "\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.Strin" +
         "g\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
         "Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"N" +
         "et Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enab" +
         "led=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"fals" +
         "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System." +
         "String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>" +
         "\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
         " Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
         "\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project" +
         " Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer" +
         " List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"" +
         "false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"Sys" +
         "tem.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
         "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
         "Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate" +
         "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"fals" +
         "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"S" +
         "ystem.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/" +
         ">\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
         "<Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n      </TableDataSourc" +
         "e>\r\n    </OdbcDataConnection>\r\n    <Total Name=\"SumTotalWithTax\" Expression=\"[QuoteHeader.Total" +
         "WithTax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter1\"/>\r\n    <Total Name=\"SumTotal\" Expression=" +
         "\"[QuoteHeader.TotalWithTax]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=" +
         "\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"17,252,594.9" +
         "7,690.97,378,447.17,57.83,133.43,0,703.08,197.69,367.79,472.88,635.04,4.16,58.21,269,493,475.5" +
         "5,529.55,616,707,535.1,613.1,31,142,701,22.1,109.1,21.92,110.92,529.2,623.2,625.2,130.95,216." +
         "95,130.79,218.79,239.95,314.95,240.03,315.03,414,509,413.91,510.91,633.15,739.15,152,231,328." +
         "75,404.75,328.86,402.86,727.65,468.72,147.42,393.42,611.1,700.1,67.28,149.18,69.55,469.1,639." +
         "2,485,710,487,587,585,698.4,626,684,4,87\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleB" +
         "and Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"86\" Fill.Color=\"White\" Guides=" +
         "\"17,49\">\r\n      <TextObject Name=\"OpenQuotes1\" Left=\"17\" Top=\"17\" Width=\"235\" Height=\"32" +
         "\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[Translation.Expired Quotes]\" HorzAlign=\"Ce" +
         "nter\" Font=\"Arial, 20pt, style=Bold, Italic\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand N" +
         "ame=\"PageHeader1\" Top=\"126\" Width=\"703.08\" Height=\"48\" Fill.Color=\"218, 218, 218\" Guides=\"" +
         "9.070007,23.07001,44.22,38.18001,47.25,27.97,9.449997,28.34999,37.04001\">\r\n      <TextObject Na" +
         "me=\"Total1\" Left=\"594.97\" Top=\"9.07\" Width=\"96\" Height=\"14\" Text=\"[Translation.Total]\" HorzA" +
         "lign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left=" +
         "\"378\" Top=\"9.07\" Width=\"69.17\" Height=\"35.15\" CanGrow=\"true\" Text=\"[Translation.Proposal Num" +
         "ber]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Expiration" +
         "Date1\" Left=\"57.83\" Top=\"9.07\" Width=\"75.6\" Height=\"29.11\" CanGrow=\"true\" Text=\"[Translation" +
         ".Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <LineObject Name=\"Line1\" Top=\"47.2" +
         "5\" Width=\"703.08\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"197.69\" Top=\"9.07\" Width=\"170.1" +
         "\" Height=\"18.9\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextOb" +
         "ject Name=\"Text2\" Left=\"472.88\" Top=\"9.45\" Width=\"162.16\" Height=\"18.9\" Text=\"[Translation.Pro" +
         "posal Name]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Text3\" Left=\"4.16\" Top" +
         "=\"9.07\" Width=\"54.05\" Height=\"27.97\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 9.75pt, style=" +
         "Bold\"/>\r\n    </PageHeaderBand>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"194\" Width=" +
         "\"703.08\" Height=\"29\" Fill.Color=\"White\" Condition=\"[QuoteHeader.QuoteID]\">\r\n      <DataBa" +
         "nd Name=\"Data1\" Top=\"243\" Width=\"703.08\" Height=\"81\" Fill.Color=\"White\" Guides=\"0,18.89999,1" +
         "5,14,32,46,37,52.12,62,77.12,37.04001,52.16,51.04001,57,71,51,61,75,60,74,61.98999,77.1099" +
         "9,11,25,57.79999,72.79999,52.04001,55.94\" DataSource=\"QuoteHeader\" Filter=\"[QuoteHeader.Expir" +
         "ationDate] &lt; DateTime.Now &amp;&amp;![QuoteHeader.QuoteAcceptance]\">\r\n        <TextObject N" +
         "ame=\"Field15\" Left=\"269\" Width=\"224\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.D" +
         "escription]\" Font=\"Arial, 10pt\" TextFill.Color=\"Blue\"/>\r\n        <TextObject Name=\"Field16\"" +
         " Left=\"475.55\" Width=\"54\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" Format" +
         "=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=\"Arial, 10pt\" TextFill.Color" +
         "=\"Blue\"/>\r\n        <TextObject Name=\"Field42\" Left=\"616\" Width=\"91\" Height=\"15\" Fill.Color" +
         "=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format." +
         "DecimalDigits=\"2\" Font=\"Arial, 10pt\" TextFill.Color=\"Blue\"/>\r\n        <TextObject Name=\"Fiel" +
         "d28\" Left=\"535.1\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPr" +
         "ice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"" +
         " TextFill.Color=\"Blue\"/>\r\n        <TextObject Name=\"Field1\" Left=\"31\" Width=\"111\" Height=\"14" +
         "\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\" TextFill.Color=\"Blue\"" +
         "/>\r\n        <TextObject Name=\"Field12\" Left=\"616\" Top=\"32\" Width=\"85\" Height=\"14\" Fill.Co" +
         "lor=\"White\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field18\" Left=\"22.1\" Top=\"37\" " +
         "Width=\"87\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.DeliveryExempt]\" Format=\"Curr" +
         "ency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextOb" +
         "ject Name=\"Field19\" Left=\"21.92\" Top=\"62\" Width=\"89\" Height=\"15.12\" Fill.Color=\"White\" Text" +
         "=\"[QuoteHeader.DeliveryTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigi" +
         "ts=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field17\" Left=\"529.2\" Top=\"37.04\" Wid" +
         "th=\"94\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedExempt]\" Format=\"Curren" +
         "cy\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObje" +
         "ct Name=\"Field14\" Left=\"529.2\" Top=\"62\" Width=\"96\" Height=\"15.12\" Fill.Color=\"White\" Text=" +
         "\"[QuoteHeader.ExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits" +
         "=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field20\" Left=\"130.95\" Top=\"37.04\" Widt" +
         "h=\"86\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.MaterialExempt]\" Format=\"Currency\" " +
         "Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject N" +
         "ame=\"Field21\" Left=\"130.79\" Top=\"57\" Width=\"88\" Height=\"14\" Fill.Color=\"White\" Text=\"[Quote" +
         "Header.MaterialTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Fo" +
         "nt=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field22\" Left=\"239.95\" Top=\"37\" Width=\"75\" Heig" +
         "ht=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.LaborExempt]\" Format=\"Currency\" Format.UseLocal" +
         "e=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field23\" L" +
         "eft=\"240.03\" Top=\"61\" Width=\"75\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.LaborTax" +
         "able]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"" +
         "/>\r\n        <TextObject Name=\"Field24\" Left=\"414\" Top=\"37.04\" Width=\"95\" Height=\"14\" Fill" +
         ".Color=\"White\" Text=\"[QuoteHeader.GuaranteeExempt]\" Format=\"Currency\" Format.UseLocale=\"true" +
         "\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field25\" Left=\"413" +
         ".91\" Top=\"60\" Width=\"97\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.GuaranteeTaxable" +
         "]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r" +
         "\n        <TextObject Name=\"Field26\" Left=\"633.15\" Top=\"61.99\" Width=\"106\" Height=\"15.12\" F" +
         "ill.Color=\"White\" Text=\"[QuoteHeader.TotalWithTax]\" Format=\"Currency\" Format.UseLocale=\"true" +
         "\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field4\" Left=\"15" +
         "2\" Top=\"11\" Width=\"79\" Height=\"14\" Fill.Color=\"White\" Font=\"Arial, 10pt\"/>\r\n        <TextOb" +
         "ject Name=\"Field5\" Left=\"328.75\" Top=\"57.8\" Width=\"76\" Height=\"15\" Fill.Color=\"White\" Text=" +
         "\"[QuoteHeader.InstallTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=" +
         "\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field3\" Left=\"328.86\" Top=\"37.04\" Width=\"" +
         "74\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.InstallExempt]\" Format=\"Currency\" Format" +
         ".UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Te" +
         "xt1\" Left=\"633.15\" Top=\"37.04\" Width=\"94.5\" Height=\"18.9\" Text=\"[QuoteHeader.Tax]\" Format=\"Cur" +
         "rency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" WordWrap=\"false\" Font=\"Arial, 10pt\" T" +
         "rimming=\"EllipsisCharacter\"/>\r\n      </DataBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" T" +
         "op=\"344\" Width=\"703.08\" Height=\"28.73\" Fill.Color=\"White\" Guides=\"10,25.12,25,24,9.829987,24.9" +
         "4998\">\r\n        <TextObject Name=\"Field9\" Left=\"378\" Top=\"10\" Width=\"90.72\" Height=\"15.12\" F" +
         "ill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n  " +
         "      <TextObject Name=\"Field8\" Left=\"147.42\" Top=\"10\" Width=\"246\" Height=\"15.12\" Fill.Color" +
         "=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"Arial, 10pt\"/>\r\n        <TextObject N" +
         "ame=\"Field27\" Left=\"611.1\" Top=\"10\" Width=\"89\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumTot" +
         "alWithTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Rig" +
         "ht\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field31\" Left=\"67.28\" Top=\"10\" Width=\"81.9" +
         "\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Font=\"Arial, 10pt\"/>\r\n " +
         "       <TextObject Name=\"Text4\" Top=\"9.83\" Width=\"69.55\" Height=\"15.12\" Text=\"[QuoteHeader.Quot" +
         "eDate]\" Format=\"Date\" Format.Format=\"d\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Text5" +
         "\" Left=\"469.1\" Top=\"9.83\" Width=\"170.1\" Height=\"15.12\" Text=\"[QuoteHeader.QuoteNameVersion]" +
         "\" Font=\"Arial, 10pt\"/>\r\n      </GroupFooterBand>\r\n    </GroupHeaderBand>\r\n    <ReportSumm" +
         "aryBand Name=\"ReportSummary1\" Top=\"392.73\" Width=\"703.08\" Height=\"44\" Fill.Color=\"White\" G" +
         "uides=\"10,22,36,21.92001,38.92001\">\r\n      <LineObject Name=\"Line2\" Left=\"485\" Top=\"10\" Wid" +
         "th=\"225\"/>\r\n      <TextObject Name=\"Total2\" Left=\"487\" Top=\"22\" Width=\"100\" Height=\"14\"" +
         " Fill.Color=\"White\" Text=\"[Translation.Total]\" HorzAlign=\"Right\" Font=\"Arial, 11pt, style=Bol" +
         "d\"/>\r\n      <TextObject Name=\"Field29\" Left=\"585\" Top=\"21.92\" Width=\"113.4\" Height=\"17\" F" +
         "ill.Color=\"White\" Text=\"[SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalD" +
         "igits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 11pt, style=Bold\"/>\r\n    </ReportSummaryBand>\r\n   " +
         " <PageFooterBand Name=\"PageFooter1\" Top=\"456.73\" Width=\"703.08\" Height=\"45\" Fill.Color=\"Whit" +
         "e\" Guides=\"16,29\">\r\n      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=" +
         "\"13\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n      <TextObject Name=\"Field2\" " +
         "Left=\"4\" Top=\"16\" Width=\"83\" Height=\"13\" Fill.Color=\"White\" Text=\"[Date]\" Font=\"Arial, 9pt" +
         "\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";

      this.LoadFromString(reportXml);
      this.InternalInit();
    }
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Calls InitializeComponent, so the layout and dictionary are loaded before construction
    /// finishes.
    /// </summary>
    public Other_ExpiredQuotes()
    {
      this.InitializeComponent();
    }
    
    #pragma warning restore 1591
    
    #region Report Calculated Property's Methods
    
    /// <summary>
    /// A true tax flag marks the charge as taxable, so the exempt part is zero in that case; a
    /// false flag gives charge times quantity. For a charge of 12.50, quantity 4 and flag false,
    /// this returns 50.00 and DeliveryTaxableCalc returns 0. Convert.ToDecimal keeps at most 15
    /// significant digits of the double and throws OverflowException for NaN, infinity or values
    /// beyond the decimal range.
    /// </summary>
    public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
    {
      if (deliveryTaxStatus)
      {
        return decimal.Zero;
      }
      return deliveryCharge * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Mirror of the exempt method: with a charge of 12.50, quantity 4 and flag true, this returns
    /// 50.00 and the exempt method returns 0.
    /// </summary>
    public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
    {
      if (deliveryTaxStatus)
      {
        return deliveryCharge * System.Convert.ToDecimal(quantity);
      }
      return decimal.Zero;
    }
    
    /// <summary>
    /// Material uses NetPrice as the per-unit amount; a net price of 8.25 on a quantity of 10 with
    /// the flag false gives 82.50 exempt.
    /// </summary>
    public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
      if (taxStatusMaterial)
      {
        return decimal.Zero;
      }
      return netPrice * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// With the flag true, the same 8.25 on a quantity of 10 gives 82.50 here and zero from
    /// MaterialExemptCalc.
    /// </summary>
    public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
      if (taxStatusMaterial)
      {
        return netPrice * System.Convert.ToDecimal(quantity);
      }
      return decimal.Zero;
    }
    
    /// <summary>
    /// The labor charge is treated as a per-unit amount and multiplied by Quantity, so a line of 3
    /// units at 20.00 labor yields 60.00 rather than 20.00.
    /// </summary>
    public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, double quantity)
    {
      if (laborTaxStatus)
      {
        return decimal.Zero;
      }
      return laborCharge * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Taxable counterpart of LaborExemptCalc; the same 3 units at 20.00 give 60.00 here when the
    /// flag is true.
    /// </summary>
    public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, double quantiy)
    {
      if (laborTaxStatus)
      {
        return laborCharge * System.Convert.ToDecimal(quantiy);
      }
      return decimal.Zero;
    }
    
    /// <summary>
    /// Install follows the same split: flag false returns installCharge times quantity, flag true
    /// returns zero.
    /// </summary>
    public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, double quantity)
    {
      if (installTaxStatus)
      {
        return decimal.Zero;
      }
      return installCharge * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Returns installCharge times quantity only when the install flag is true, so it and
    /// InstallExemptCalc never both return nonzero for one row.
    /// </summary>
    public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, double quantity)
    {
      if (installTaxStatus)
      {
        return installCharge * System.Convert.ToDecimal(quantity);
      }
      return decimal.Zero;
    }
    
    /// <summary>
    /// Guarantee follows the same split; a guarantee of 1.50 on 6 units with the flag false gives
    /// 9.00 exempt.
    /// </summary>
    public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
    {
      if (guaranteeTaxStatus)
      {
        return decimal.Zero;
      }
      return guaranteeCharge * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Returns the guarantee times quantity when the flag is true, otherwise zero.
    /// </summary>
    public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
    {
      if (guaranteeTaxStatus)
      {
        return guaranteeCharge * System.Convert.ToDecimal(quantity);
      }
      return decimal.Zero;
    }
    
    /// <summary>
    /// Adds the per-unit charges whose flag is false, then multiplies once by quantity. Take
    /// NetPrice 10 taxable and Delivery 2, Labor 3, Guarantee 1 and Install 4 all exempt, at
    /// quantity 2. The result is (2 + 3 + 1 + 4) × 2 = 20. That matches the sum of the five exempt
    /// methods for the row, apart from rounding in the last decimal place.
    /// </summary>
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
      return ((!taxStatusMaterial ? netPrice : decimal.Zero) + (!deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (!laborTaxStatus ? laborCharge : decimal.Zero) + (!guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (!installTaxStatus ? installCharge : decimal.Zero)) * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Same shape with the true flags; the example above gives 10 × 2 = 20. For any row, this
    /// result plus ExtendedNonTaxablePriceCalc equals all five charges times quantity.
    /// </summary>
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
      return ((taxStatusMaterial ? netPrice : decimal.Zero) + (deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (laborTaxStatus ? laborCharge : decimal.Zero) + (guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (installTaxStatus ? installCharge : decimal.Zero)) * System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Returns the taxable part plus the exempt part, so the flags cancel out and the result is
    /// NetPrice plus the four charges, times Quantity. With the example above, 20 + 20 = 40, which
    /// equals 20 × 2.
    /// </summary>
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
      // Holds the taxable part; the expression is the same as in ExtendedTaxablePriceCalc.
      decimal extendedQuantity = ((taxStatusMaterial ? netPrice : decimal.Zero) + (deliveryTaxStatus ? deliveryCharge : decimal.Zero) + (laborTaxStatus ? laborCharge : decimal.Zero) + (guaranteeTaxStatus ? guaranteeCharge : decimal.Zero) + (installTaxStatus ? installCharge : decimal.Zero)) * System.Convert.ToDecimal(quantity);

      // Accumulates the per-unit exempt charges, the same set as in ExtendedNonTaxablePriceCalc,
      // before they are scaled by quantity on the return line.
      decimal flatRate = (!taxStatusMaterial ? netPrice : decimal.Zero);
      flatRate += (!deliveryTaxStatus ? deliveryCharge : decimal.Zero);
      flatRate += (!laborTaxStatus ? laborCharge : decimal.Zero);
      flatRate += (!guaranteeTaxStatus ? guaranteeCharge : decimal.Zero);
      flatRate += (!installTaxStatus ? installCharge : decimal.Zero);

      return extendedQuantity + (flatRate * System.Convert.ToDecimal(quantity));
    }
    
    /// <summary>
    /// The rate is a plain double read from QuoteHeader.TaxRate; only the taxable part of the line
    /// is taxed here.
    /// </summary>
    public static decimal TaxCalc(decimal extendedTaxable, double taxRate)
    {
      // The decimal constructor with value 1 and scale 2 is 0.01, so taxRate is read as a
      // percentage. A taxable amount of 200.00 at rate 7.5 gives 200.00 × 7.5 × 0.01 = 15.00. The
      // result is not rounded here; the Currency format shows two decimals.
      return extendedTaxable * System.Convert.ToDecimal(taxRate) * new decimal(1, 0, 0, false, 2);
    }
    
    /// <summary>
    /// Tax comes from the taxable part only, while the extended price also includes exempt charges;
    /// a line with ExtendedPrice 240.00 and Tax 15.00 gives 255.00.
    /// </summary>
    public static decimal TotalTaxCalc(decimal tax, decimal extendedPrice)
    {
      return tax + extendedPrice;
    }
    
    /// <summary>
    /// The unit price is the extended price spread back over the quantity. For example, 150.00 over
    /// a quantity of 4 gives 37.50. A quantity of zero gives 0. A fractional quantity is
    /// allowed, and 10.00 over 0.5 gives 20.00.
    /// </summary>
    public static decimal LoadedUnitPriceCalc(decimal extendedPrice, double quantity)
    {
      if (quantity == 0)
        return 0;
      // Decimal division keeps up to 28 or 29 significant digits, so 10.00 over 3 gives 3.3333…;
      // rounding to two places is left to the Currency format of the text object that shows it.
      return extendedPrice / System.Convert.ToDecimal(quantity);
    }
    
    /// <summary>
    /// Handles three cases in order. A null, empty or whitespace company gives the full name.
    /// Otherwise a blank last name gives the trimmed company alone, and the first name is dropped.
    /// Otherwise the result is the trimmed company, a slash, and the trimmed full name. For company
    /// " Co1 ", first "F" and last "L", this gives "Co1 / F L"; with last blank it gives "Co1".
    /// </summary>
    public static string CompanyAndContactCalc(string firtName, string lastName, string company)
    {
      if (string.IsNullOrWhiteSpace(company))
      {
        // This branch returns the full name without trimming, unlike the last branch, so two null
        // names produce a single space.
        return FullNameCalc(firtName, lastName);
      }
      if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
      {
        return company.Trim();
      }
      return company.Trim() + " / " + FullNameCalc(firtName, lastName).Trim();
    }
    
    /// <summary>
    /// String concatenation treats null as empty, so a null first name with last "L" gives " L",
    /// and two nulls give " ". No trimming is done here.
    /// </summary>
    public static string FullNameCalc(string firstName, string lastName)
    {
      return firstName + " " + lastName;
    }
    
    /// <summary>
    /// A version that is null, empty or whitespace returns quoteName unchanged, even when it is
    /// null. Otherwise quote "Q" with version "2" gives "Q / 2", and a null quote name with version
    /// "2" gives " / 2".
    /// </summary>
    public static string QuoteNameVersionCalc(string versionNumber, string quoteName)
    {
      if (string.IsNullOrWhiteSpace(versionNumber))
      {
        return quoteName;
      }
      return quoteName + " / " + versionNumber;
    }
    
    /// <summary>
    /// Compares calendar days only and returns the earlier of the two. An expiration before today
    /// returns that day, and an expiration today or later returns today's date. The format gives a
    /// two-digit month, a two-digit day and a four-digit year, separated by hyphens.
    /// </summary>
    public static string ExpirationDateCalc(bool quoteAcceptance, System.DateTime expirationDate)
    {
      // Now is read once, so the comparison and the returned text use the same instant even when a
      // call straddles midnight.
      var today = System.DateTime.Now;
      // The detail band's filter compares full timestamps, but this test drops the time; a quote
      // that expired earlier today fails this test and returns today, which is the same calendar
      // day.
      if (expirationDate.Date < today.Date)
      {
        return expirationDate.ToString("MM-dd-yyyy");
      }
      return today.ToString("MM-dd-yyyy");
    }

    #endregion
  }
}
