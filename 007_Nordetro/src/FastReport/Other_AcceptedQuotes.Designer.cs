namespace FastReport
{
  using System;
  using System.Windows.Forms;
  using System.Drawing;
  using System.Drawing.Printing;
  using FastReport;
  using FastReport.Data;
  using FastReport.Dialog;
  using FastReport.Barcode;
  using FastReport.Table;
  using FastReport.Utils;
  
  public class Other_AcceptedQuotes : FastReport.Report
{
    public Report Report;
    
    public FastReport.Engine.ReportEngine Engine;
    
    public TextObject AcceptedQuotes1;
    
    public TextObject Customer1;
    
    public DataBand Data1;
    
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
    
    public TextObject Field30;
    
    public TextObject Field37;
    
    public TextObject Field4;
    
    public TextObject Field42;
    
    public TextObject Field5;
    
    public TextObject Field7;
    
    public TextObject Field8;
    
    public TextObject Field9;
    
    public GroupFooterBand GroupFooter1;
    
    public GroupHeaderBand GroupHeader1;
    
    public LineObject Line1;
    
    public LineObject Line2;
    
    public ReportPage Page1;
    
    public PageFooterBand PageFooter1;
    
    public PageHeaderBand PageHeader1;
    
    public TextObject ProposalName1;
    
    public TextObject ProposalNumber1;
    
    public TextObject QuoteDate1;
    
    public ReportSummaryBand ReportSummary1;
    
    public ReportTitleBand ReportTitle1;
    
    public TextObject Total1;
    
    public TextObject Total2;
    
    protected override object CalcExpression(string expression, Variant Value)
    {
      if ((expression == "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])"))
      {
        return DeliveryExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])"))
      {
        return DeliveryTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])"))
      {
        return MaterialExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])"))
      {
        return MaterialTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
      {
        return LaborExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
      {
        return LaborTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])"))
      {
        return InstallExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])"))
      {
        return InstallTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])"))
      {
        return GuaranteeExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])"))
      {
        return GuaranteeTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
      {
        return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
      {
        return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
      {
        return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])"))
      {
        return TaxCalc(((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
      }
      if ((expression == "TotalTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])"))
      {
        return TotalTaxCalc(((decimal)(this.Report.GetColumnValue("QuoteHeader.Tax"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
      }
      if ((expression == "LoadedUnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])"))
      {
        return LoadedUnitPriceCalc(((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
      }
      if ((expression == "CompanyAndContactCalc([QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])"))
      {
        return CompanyAndContactCalc(((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
      }
      if ((expression == "QuoteNameVersionCalc([QuoteHeader.VersionNumber],[QuoteHeader.QuoteName])"))
      {
        return QuoteNameVersionCalc(((string)(this.Report.GetColumnValue("QuoteHeader.VersionNumber"))), ((string)(this.Report.GetColumnValue("QuoteHeader.QuoteName"))));
      }
      return null;
    }
    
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
    
    private object Choose(double index, params object[] choice)
    {
      return FastReport.Functions.StdFunctions.Choose(index, choice);
    }
    
    private object IIf(bool expression, object truePart, object falsePart)
    {
      return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    }
    
    private object Switch(params object[] expressions)
    {
      return FastReport.Functions.StdFunctions.Switch(expressions);
    }
    
    private bool IsNull(string name)
    {
      return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
    }
    
    private void InitializeComponent()
    {
      string reportSource = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"" +
          "06/05/2022 11:29:31\" ReportInfo.Modified=\"08/23/2024 10:10:22\" ReportInfo.Creator" +
          "Version=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConne" +
          "ction\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut3" +
          "8Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFir" +
          "Pvt4tdhdiJRpaz7ac5nJedmlEDHn2SD6AmWtSG1VE03en4+dkO\">\r\n      <TableDataSource Name=\"QuoteHeade" +
          "r\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SE" +
          "LECT Q.QuoteID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, " +
          "Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q.QuoteName, Q.Comments, Q.P" +
          "rojectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescr" +
          "iption, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST, Q.PST, Q.ActiveTa" +
          "xCode, Q.QuoteTotal, C.Company, C.FirstName, C.LastName, Q.CustomerID, Q1.SizeOrUnit," +
          " Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q" +
          "1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.Gu" +
          "aranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus&#13;&#10;FROM QuoteHeader Q INNER" +
          " JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.C" +
          "ompanyID = C1.CompanyID &#13;&#10;INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#" +
          "13;&#10;&#13;&#10;&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"" +
          "/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Nam" +
          "e=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"PONumber\" DataTyp" +
          "e=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>" +
          "\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Colum" +
          "n Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Column Name=\"Terms\" DataType" +
          "=\"System.String\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.Decimal\"/>\r\n   " +
          "     <Column Name=\"QuoteAcceptance\" DataType=\"System.Boolean\" BindableControl=\"Check" +
          "Box\"/>\r\n        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n        <Col" +
          "umn Name=\"QuoteName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comments\" Dat" +
          "aType=\"System.String\"/>\r\n        <Column Name=\"ProjectName\" DataType=\"System.String\"" +
          "/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"Rep" +
          "ortTemplate\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataTy" +
          "pe=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[" +
          "]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"JobDescription\" DataType=\"Syst" +
          "em.String\"/>\r\n        <Column Name=\"CoverPageTitle\" DataType=\"System.String\"/>\r\n     " +
          "   <Column Name=\"GreenhouseID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Compan" +
          "yID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"HST\" DataType=\"System.Double\"/" +
          ">\r\n        <Column Name=\"GST\" DataType=\"System.Double\"/>\r\n        <Column Name=\"PST\" D" +
          "ataType=\"System.Double\"/>\r\n        <Column Name=\"ActiveTaxCode\" DataType=\"System.Int3" +
          "2\"/>\r\n        <Column Name=\"QuoteTotal\" DataType=\"System.Double\"/>\r\n        <Column Na" +
          "me=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"" +
          "System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        " +
          "<Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Descriptio" +
          "n\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Doubl" +
          "e\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Nam" +
          "e=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <" +
          "Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"Deliver" +
          "yTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Nam" +
          "e=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus" +
          "\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"Guarant" +
          "eeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataTyp" +
          "e=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" Da" +
          "taType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Bool" +
          "ean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryExempt\" DataType=\"Syst" +
          "em.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"DeliveryExemptCalc([QuoteHea" +
          "der.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])\"/>\r\n        <" +
          "Column Name=\"DeliveryTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"t" +
          "rue\" Expression=\"DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.Delive" +
          "ryCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"MaterialExempt\" DataType=\"Sy" +
          "stem.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"MaterialExemptCalc([Quote" +
          "Header.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])\"/>\r\n        <Col" +
          "umn Name=\"MaterialTaxable\" DataType=\"System.Decimal\" PropName=\"Column1\" Calculated=\"true" +
          "\" Expression=\"MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice]," +
          "[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborExempt\" DataType=\"System.Decimal\" " +
          "PropName=\"Column2\" Calculated=\"true\" Expression=\"LaborExemptCalc([QuoteHeader.LaborTaxSt" +
          "atus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LaborTa" +
          "xable\" DataType=\"System.Decimal\" PropName=\"Column3\" Calculated=\"true\" Expression=\"Labor" +
          "TaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"" +
          "/>\r\n        <Column Name=\"InstallExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calcu" +
          "lated=\"true\" Expression=\"InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.Ins" +
          "tallCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"InstallTaxable\" DataType=\"S" +
          "ystem.Decimal\" PropName=\"Column1\" Calculated=\"true\" Expression=\"InstallTaxableCalc([Quote" +
          "Header.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])\"/>\r\n        <C" +
          "olumn Name=\"GuaranteeExempt\" DataType=\"System.Decimal\" PropName=\"Column2\" Calculated=\"tr" +
          "ue\" Expression=\"GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.Guarante" +
          "eCharge],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"GuaranteeTaxable\" DataType=\"Sys" +
          "tem.Decimal\" PropName=\"Column3\" Calculated=\"true\" Expression=\"GuaranteeTaxableCalc([Quote" +
          "Header.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])\"/>\r\n       " +
          " <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"tr" +
          "ue\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.De" +
          "liveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeade" +
          "r.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.Guarantee" +
          "Charge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/>\r\n " +
          "       <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column1\" Calculate" +
          "d=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader." +
          "DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHead" +
          "er.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.Guarantee" +
          "Charge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/>\r\n  " +
          "      <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column2\" Calculated=" +
          "\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTax" +
          "Status],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTax" +
          "Status],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[Qu" +
          "oteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])\"/>\r\n        <Colu" +
          "mn Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column3\" Calculated=\"true\" Expression=\"" +
          "TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"Tot" +
          "alWithTax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"Tota" +
          "lTaxCalc([QuoteHeader.Tax],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"LoadedUni" +
          "tPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"Loaded" +
          "UnitPriceCalc([QuoteHeader.ExtendedPrice],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=" +
          "\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expressi" +
          "on=\"CompanyAndContactCalc([QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Compan" +
          "y])\"/>\r\n        <Column Name=\"QuoteNameVersion\" DataType=\"System.String\" PropName=\"Colum" +
          "n1\" Calculated=\"true\" Expression=\"QuoteNameVersionCalc([QuoteHeader.VersionNumber],[Quote" +
          "Header.QuoteName])\"/>\r\n        <Column Name=\"Column2\" DataType=\"System.Int32\" Calculated" +
          "=\"true\" Expression=\"\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table" +
          "\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.Lo" +
          "caleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Propos" +
          "al Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price" +
          "], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Prop" +
          "osal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[" +
          "Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit" +
          ", R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, " +
          "R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[" +
          "Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Bot" +
          "anical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Rev" +
          "enue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R." +
          "[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Sum" +
          "mary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R." +
          "[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Z" +
          "ip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design" +
          " Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R." +
          "[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;" +
          "&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Proj" +
          "ect Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detai" +
          "l], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total H" +
          "ours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [Report" +
          "Headers] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System" +
          ".Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column " +
          "Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Dat" +
          "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.Strin" +
          "g\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Colum" +
          "n Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"Sys" +
          "tem.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        " +
          "<Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price" +
          "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <Column Name" +
          "=\"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Stri" +
          "ng\"/>\r\n        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column " +
          "Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=" +
          "\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n        <Co" +
          "lumn Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Da" +
          "taType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n        <Column N" +
          "ame=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Dat" +
          "aType=\"System.String\"/>\r\n        <Column Name=\"Date\" DataType=\"System.String\"/>\r\n      " +
          "  <Column Name=\"Print Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\"" +
          " DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" DataType=\"System.String\"/>" +
          "\r\n        <Column Name=\"Amount Due\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
          "Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" DataType=\"System.Strin" +
          "g\"/>\r\n        <Column Name=\"Material\" DataType=\"System.String\"/>\r\n        <Column Name=" +
          "\"Guarantee\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" DataType=" +
          "\"System.String\"/>\r\n        <Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n  " +
          "      <Column Name=\"Height\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" D" +
          "ataType=\"System.String\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n     " +
          "   <Column Name=\"Flower Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower" +
          " Season\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care " +
          "Information\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" DataType=" +
          "\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>\r\n    " +
          "    <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" D" +
          "ataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"System.String\"/>\r\n        <Column Name" +
          "=\"Total Revenue\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" DataType=\"Sys" +
          "tem.String\"/>\r\n        <Column Name=\"Total Material\" DataType=\"System.String\"/>\r\n       " +
          " <Column Name=\"Total Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total De" +
          "livery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" DataType=\"System" +
          ".String\"/>\r\n        <Column Name=\"Price Summary\" DataType=\"System.String\"/>\r\n        <Colu" +
          "mn Name=\"Total Labor\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" " +
          "DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n        <Column" +
          " Name=\"Customer Email List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Data" +
          "Type=\"System.String\"/>\r\n        <Column Name=\"First Name\" DataType=\"System.String\"/>\r\n   " +
          "     <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Nam" +
          "e\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"Stat" +
          "e or Province\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" DataType=\"Syst" +
          "em.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" DataType=\"System.String\"/>\r\n     " +
          "   <Column Name=\"Cell Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Data" +
          "Type=\"System.String\"/>\r\n        <Column Name=\"Comments\" DataType=\"System.String\"/>\r\n    " +
          "    <Column Name=\"Web Site\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times" +
          "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" DataType=\"System.Stri" +
          "ng\"/>\r\n        <Column Name=\"Total Design Time\" DataType=\"System.String\"/>\r\n        <Colu" +
          "mn Name=\"Open Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Dat" +
          "aType=\"System.String\"/>\r\n        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n" +
          "        <Column Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net" +
          " Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"System.S" +
          "tring\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        <Colu" +
          "mn Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" DataType=" +
          "\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String\"/>\r\n        <Co" +
          "lumn Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List" +
          "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" DataType=\"Syste" +
          "m.String\"/>\r\n        <Column Name=\"Customer List\" DataType=\"System.String\"/>\r\n        <Colu" +
          "mn Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"Syste" +
          "m.String\"/>\r\n        <Column Name=\"Full Name\" DataType=\"System.String\"/>\r\n        <Column " +
          "Name=\"Labor Detail\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" DataTyp" +
          "e=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n        " +
          "<Column Name=\"Labor Hours\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate" +
          "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" DataType=\"System.String" +
          "\"/>\r\n        <Column Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n        <Column " +
          "Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataCo" +
          "nnection>\r\n    <Total Name=\"SumTotalwithTax\" Expression=\"[QuoteHeader.TotalWithTax]\" Ev" +
          "aluator=\"Data1\" PrintOn=\"GroupFooter1\"/>\r\n    <Total Name=\"SumTotal\" Expression=\"[QuoteHe" +
          "ader.TotalWithTax]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" Left" +
          "Margin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"8,316,611.61,716.61" +
          ",414.67,576.67,291.82,360.82,71.06,241.06,4.8,58.8,0,703.08,6,75,71.1,341.1,291.85,399.3" +
          ",414.75,589.3,604.8,693.8,216,440.49,431,485,695.8,499,577,31,142,689.8,14,101,13.99,102" +
          ".99,503,597,599,130,130.03,218.03,226.55,301.55,227,302,396.14,491.14,396,493,710.8,316.5" +
          "5,390.55,317,393,568.07,702.49,710,443,549,626,684,4,87\" Watermark.Font=\"Arial, 60pt\">\r\n " +
          "   <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"703.08\" Height=\"73\" Fill.Color=\"" +
          "White\" Guides=\"19,50\">\r\n      <TextObject Name=\"AcceptedQuotes1\" Left=\"8\" Top=\"19\" Width" +
          "=\"308\" Height=\"31\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[Translation.Accept" +
          "ed Quotes]\" HorzAlign=\"Center\" Font=\"Arial, 20pt, style=Bold, Italic\"/>\r\n    </ReportT" +
          "itleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"113\" Width=\"703.08\" Height=\"38\"" +
          " Fill.Color=\"218, 218, 218\" Guides=\"2,20.89999,32.24001,37,30,37.42\">\r\n      <TextObject " +
          "Name=\"Total1\" Left=\"611.61\" Top=\"2\" Width=\"105\" Height=\"18.9\" Text=\"[Translation.Total" +
          "]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Propos" +
          "alName1\" Left=\"414.67\" Top=\"2\" Width=\"162\" Height=\"30.24\" Text=\"[Translation.Proposal" +
          " Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left" +
          "=\"291.82\" Top=\"2\" Width=\"69\" Height=\"35\" Text=\"[Translation.Proposal Number]\" Font=\"Aria" +
          "l, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"71.06\" Top=\"2\" Width=\"17" +
          "0\" Height=\"18.9\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      " +
          "<TextObject Name=\"QuoteDate1\" Left=\"4.8\" Top=\"2\" Width=\"54\" Height=\"28\" Text=\"[Translatio" +
          "n.Quote Date]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <LineObject Nam" +
          "e=\"Line1\" Top=\"37.42\" Width=\"703.08\"/>\r\n    </PageHeaderBand>\r\n    <GroupHeaderBand Name" +
          "=\"GroupHeader1\" Top=\"171\" Width=\"703.08\" Height=\"30.9\" Fill.Color=\"White\" Guides=\"8,23,2" +
          "3.12,22\" Condition=\"[QuoteHeader.QuoteID]\">\r\n      <TextObject Name=\"Field7\" Left=\"6\" Top=" +
          "\"8\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\"" +
          " Format.Format=\"MM/dd/yy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field8\" Left=\"71.1" +
          "\" Top=\"8\" Width=\"270\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndCon" +
          "tact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field9\" Left=\"291.85\" Top=\"8\" Width" +
          "=\"107.45\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 1" +
          "0pt\"/>\r\n      <TextObject Name=\"Field30\" Left=\"414.75\" Top=\"8\" Width=\"174.55\" Height=\"15." +
          "12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNameVersion]\" Font=\"Arial, 10pt\"/>\r\n      <" +
          "TextObject Name=\"Field27\" Left=\"604.8\" Top=\"8\" Width=\"89\" Height=\"15\" Fill.Color=\"White" +
          "\" Text=\"[SumTotalwithTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=" +
          "\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n      <DataBand Name=\"Data1\" Top=\"221.9\" Wi" +
          "dth=\"703.08\" Height=\"89\" Fill.Color=\"White\" Guides=\"0,18.89999,15,14,27,41,35,49,61,75,38" +
          ",52,63,77,37,51,62,76,78\" DataSource=\"QuoteHeader\" Filter=\"[QuoteHeader.QuoteAcceptance]\">\r" +
          "\n        <TextObject Name=\"Field15\" Left=\"216\" Width=\"224.49\" Height=\"18.9\" Fill.Color=\"W" +
          "hite\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\" TextFill.Color=\"Blue\"/>\r\n       " +
          " <TextObject Name=\"Field16\" Left=\"431\" Width=\"54\" Height=\"15\" Fill.Color=\"White\" Text=\"[Qu" +
          "oteHeader.Quantity]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=" +
          "\"Arial, 10pt\" TextFill.Color=\"Blue\"/>\r\n        <TextObject Name=\"Field42\" Left=\"604.8\" W" +
          "idth=\"91\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Curren" +
          "cy\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\" TextFill.Color=\"Blu" +
          "e\"/>\r\n        <TextObject Name=\"Field28\" Left=\"499\" Width=\"78\" Height=\"15\" Fill.Color=\"Whi" +
          "te\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.D" +
          "ecimalDigits=\"2\" Font=\"Arial, 10pt\" TextFill.Color=\"Blue\"/>\r\n        <TextObject Name=\"Fie" +
          "ld1\" Left=\"31\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\"" +
          " Font=\"Arial, 10pt\" TextFill.Color=\"Blue\"/>\r\n        <TextObject Name=\"Field12\" Left=\"6" +
          "04.8\" Top=\"27\" Width=\"85\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.Tax]\" Format" +
          "=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n     " +
          "   <TextObject Name=\"Field18\" Left=\"14\" Top=\"35\" Width=\"87\" Height=\"14\" Fill.Color=\"White" +
          "\" Text=\"[QuoteHeader.DeliveryExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Deci" +
          "malDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field19\" Left=\"13.99\" Top=" +
          "\"61\" Width=\"89\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.DeliveryTaxable]\" Format" +
          "=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n       " +
          " <TextObject Name=\"Field17\" Left=\"503\" Top=\"38\" Width=\"94\" Height=\"14\" Fill.Color=\"White\"" +
          " Text=\"[QuoteHeader.ExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Decima" +
          "lDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field14\" Left=\"503\" Top=\"63\" W" +
          "idth=\"96\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedTaxable]\" Format=\"Curre" +
          "ncy\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <Text" +
          "Object Name=\"Field20\" Left=\"130\" Top=\"38\" Width=\"86\" Height=\"14\" Fill.Color=\"White\" Text" +
          "=\"[QuoteHeader.MaterialExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigi" +
          "ts=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field21\" Left=\"130.03\" Top=\"61\" W" +
          "idth=\"88\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.MaterialTaxable]\" Format=\"Curr" +
          "ency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <Tex" +
          "tObject Name=\"Field22\" Left=\"226.55\" Top=\"37\" Width=\"75\" Height=\"14\" Fill.Color=\"White\" T" +
          "ext=\"[QuoteHeader.LaborExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigi" +
          "ts=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field23\" Left=\"227\" Top=\"63\" Width" +
          "=\"75\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.LaborTaxable]\" Format=\"Currency\" F" +
          "ormat.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject " +
          "Name=\"Field24\" Left=\"396.14\" Top=\"38\" Width=\"95\" Height=\"14\" Fill.Color=\"White\" Text=\"[Q" +
          "uoteHeader.GuaranteeExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=" +
          "\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field25\" Left=\"396\" Top=\"61\" Width=\"" +
          "97\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.GuaranteeTaxable]\" Format=\"Currency" +
          "\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObj" +
          "ect Name=\"Field26\" Left=\"604.8\" Top=\"62\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=" +
          "\"[QuoteHeader.TotalWithTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits" +
          "=\"2\" Font=\"Arial, 10pt\"/>\r\n        <TextObject Name=\"Field4\" Left=\"316.55\" Top=\"37\" Widt" +
          "h=\"74\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.InstallExempt]\" Format=\"Currency" +
          "\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" Font=\"Times New Roman, 10pt\"/>\r\n        " +
          "<TextObject Name=\"Field5\" Left=\"317\" Top=\"63\" Width=\"76\" Height=\"15\" Fill.Color=\"White\" T" +
          "ext=\"[QuoteHeader.InstallTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Decimal" +
          "Digits=\"2\" Font=\"Times New Roman, 10pt\"/>\r\n      </DataBand>\r\n      <GroupFooterBand Name" +
          "=\"GroupFooter1\" Top=\"330.9\" Width=\"703.08\" Height=\"28\" Fill.Color=\"White\"/>\r\n    </GroupH" +
          "eaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"378.9\" Width=\"703.08\" Heigh" +
          "t=\"44\" Fill.Color=\"White\" Guides=\"24,41,12,25,39\">\r\n      <TextObject Name=\"Field29\" Left=" +
          "\"568.07\" Top=\"24\" Width=\"134.42\" Height=\"17\" Fill.Color=\"White\" Text=\"[SumTotal]\" Format" +
          "=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial" +
          ", 11pt, style=Bold\"/>\r\n      <LineObject Name=\"Line2\" Left=\"485\" Top=\"12\" Width=\"225\"/>\r\n " +
          "     <TextObject Name=\"Total2\" Left=\"443\" Top=\"25\" Width=\"106\" Height=\"14\" Fill.Color=\"Whi" +
          "te\" Text=\"[Translation.Total]\" HorzAlign=\"Right\" Font=\"Arial, 11pt, style=Bold\"/>\r\n    </" +
          "ReportSummaryBand>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"442.9\" Width=\"703.08\" Heigh" +
          "t=\"45\" Fill.Color=\"White\" Guides=\"16,34.89999\">\r\n      <TextObject Name=\"Field37\" Left=\"62" +
          "6\" Top=\"16\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>" +
          "\r\n      <TextObject Name=\"Field2\" Left=\"4\" Top=\"16\" Width=\"83\" Height=\"18.9\" Fill.Color=\"" +
          "White\" Text=\"[Date]\" Format=\"Date\" Format.Format=\"d\" Font=\"Arial, 9pt\"/>\r\n    </PageFooter" +
          "Band>\r\n  </ReportPage>\r\n</Report>\r\n";
      this.LoadFromString(reportSource);
      this.InternalInit();
    }
    
    public Other_AcceptedQuotes()
    {
      this.InitializeComponent();
    }
    
    public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
    {
        return (!deliveryTaxStatus) ? deliveryCharge * Convert.ToDecimal(quantity) : 0.00m;
    }
    
    public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
    {
        return (!deliveryTaxStatus) ? 0.00m : (deliveryCharge * Convert.ToDecimal(quantity));
    }
    
    public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
        return (!taxStatusMaterial) ? netPrice * Convert.ToDecimal(quantity) : 0.00m;
    }
    
    public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
    {
        return (!taxStatusMaterial) ? 0.00m : (netPrice * Convert.ToDecimal(quantity));
    }
    
    public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, double quantity)
    {
        return (!laborTaxStatus) ? laborCharge * Convert.ToDecimal(quantity) : 0.00m;
    }
    
    public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, double quantiy)
    {
        return (!laborTaxStatus) ? 0.00m : (laborCharge * Convert.ToDecimal(quantiy));
    }
    
    public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, double quantity)
    {
        return (!installTaxStatus) ? installCharge * Convert.ToDecimal(quantity) : 0.00m;
    }
    
    public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, double quantity)
    {
        return (!installTaxStatus) ? 0.00m : (installCharge * Convert.ToDecimal(quantity));
    }
    
    public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
    {
        return (!guaranteeTaxStatus) ? guaranteeCharge * Convert.ToDecimal(quantity) : 0.00m;
    }
    
    public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
    {
        return (!guaranteeTaxStatus) ? 0.00m : (guaranteeCharge * Convert.ToDecimal(quantity));
    }
    
    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
        return ((((((!taxStatusMaterial) ? netPrice : 0.00m) + ((!deliveryTaxStatus) ? deliveryCharge : 0.00m)) + ((!laborTaxStatus) ? laborCharge : 0.00m)) + ((!guaranteeTaxStatus) ? guaranteeCharge : 0.00m)) + ((!installTaxStatus) ? installCharge : 0.00m)) * Convert.ToDecimal(quantity);
    }
    
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
        return ((((((taxStatusMaterial ? netPrice : 0.00m) + (deliveryTaxStatus ? deliveryCharge : 0.00m)) + (laborTaxStatus ? laborCharge : 0.00m)) + (guaranteeTaxStatus ? guaranteeCharge : 0.00m)) + (installTaxStatus ? installCharge : 0.00m)) * Convert.ToDecimal(quantity));
    }
    
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
    {
        return ((((((taxStatusMaterial ? netPrice : 0.00m) + (deliveryTaxStatus ? deliveryCharge : 0.00m)) + (laborTaxStatus ? laborCharge : 0.00m)) + (guaranteeTaxStatus ? guaranteeCharge : 0.00m)) + (installTaxStatus ? installCharge : 0.00m)) * Convert.ToDecimal(quantity)) +
                (((((!taxStatusMaterial ? netPrice : 0.00m) + (!deliveryTaxStatus ? deliveryCharge : 0.00m)) + (!laborTaxStatus ? laborCharge : 0.00m)) + (!guaranteeTaxStatus ? guaranteeCharge : 0.00m)) + (!installTaxStatus ? installCharge : 0.00m)) * Convert.ToDecimal(quantity);
    }
    
    public static decimal TaxCalc(decimal extendedTaxable, double taxRate)
    {
        return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
    }
    
    public static decimal TotalTaxCalc(decimal tax, decimal extendedPrice)
    {
        return (tax + extendedPrice);
    }
    
    public static decimal LoadedUnitPriceCalc(decimal extendedPrice, double quantity)
    {
        return quantity == 0 ? 0.00m : extendedPrice / Convert.ToDecimal(quantity);
    }
    
    public static string CompanyAndContactCalc(string firtName, string lastName, string company)
    {
        return string.IsNullOrWhiteSpace(company) ? 
            FullNameCalc(firtName, lastName) : 
            (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company) ? company.Trim() : 
                company.Trim() + "/ " + FullNameCalc(firtName, lastName).Trim());
    }

    public static string FullNameCalc(string firstName, string lastName)
    {
        return firstName + " " + lastName;
    }

    public static string QuoteNameVersionCalc(string versionNumber, string quoteName)
    {
        return string.IsNullOrWhiteSpace(versionNumber) ? quoteName : quoteName + " / " + versionNumber;
    }

}
}
