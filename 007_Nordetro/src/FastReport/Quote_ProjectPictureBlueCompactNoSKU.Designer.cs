using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Drawing.Drawing2D;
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
  public class Quote_ProjectPictureBlueCompactNoSKU : FastReport.Report
  {

    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public ShapeObject Box1;
    public TextObject Customer1;
    public DataBand Data1;
    public TextObject Description1;
    public TextObject ExtendedPrice1;
    public TextObject Field1;
    public TextObject Field11;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field17;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field28;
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
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public LineObject Line1;
    public LineObject Line4;
    public LineObject Line5;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public PictureObject Picture2;
    public TextObject Quantity1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject SizeUnit1;
    public TextObject Subtotal1;
    public TextObject SumofExtendedTaxableExempt1;
    public TextObject Tax1;
    public TextObject Text1;
    public TextObject Total1;
    public TextObject UnitPrice1;
    protected override object CalcExpression(string expression, Variant Value)
    {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
      {
        return FullAddress((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
      }
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
      {
        return FullCityStateZip((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip")));
      }
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
      {
        return CompanyAndContact((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType")), (string)(this.Report.GetColumnValue("QuoteHeader.FirstName")), (string)(this.Report.GetColumnValue("QuoteHeader.LastName")), (string)(this.Report.GetColumnValue("QuoteHeader.Company")));
      }
      if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
      {
        return FullAddress((string)(this.Report.GetColumnValue("QuoteHeader.Address1")), (string)(this.Report.GetColumnValue("QuoteHeader.Address2")));
      }
      if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
      {
        return FullCityStateZip((string)(this.Report.GetColumnValue("QuoteHeader.City")), (string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince")), (string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode")));
      }
      if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
      }
      if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedNonTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
      }
      if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
      {
        return ExtendedPriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
      }
      if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
      {
        return UnitPrice((double)(this.Report.GetColumnValue("QuoteHeader.Quantity")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice")));
      }
      if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
      {
        return TaxCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (double)(this.Report.GetColumnValue("QuoteHeader.TaxRate")));
      }
      if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]")
      {
        return (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")) + (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"));
      }
      if (expression == "[SumExtendedTaxableplusExempt]+[SumTax]")
      {
        return ((this.Report.GetTotalValue("SumExtendedTaxableplusExempt"))) + ((this.Report.GetTotalValue("SumTax")));
      }
      if (expression == "8")
      {
        return 8;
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
    private bool IsNull(string name)
    {
      return StdFunctions.IsNull(this.Report, name);
    }

    private const string ReportTemplate = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:32"" ReportInfo.Modified=""02/28/2025 17:32:13"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn05lKIf1VW4sb3Kq4SEbXW/"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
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
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""ExtendedTaxableplusExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[SumExtendedTaxableplusExempt]+[SumTax]""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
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
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""8""/>
    <Total Name=""SumExtendedTaxableplusExempt"" Expression=""[QuoteHeader.ExtendedTaxableplusExempt]"" Evaluator=""Data1""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,499,711,1,719,278.43,518.46,6,141,22,158,285,445.52,611.61,628.24,703.84,554,629,485,91.1,261.1,18.47,63.83,622,700,542.81,617.81,473.63,542.63,84.83,461.53,4,73,0,703.08,481,721,497,598,603,589,591,443,2,595,590,649,707,107.21,325,9.45,103.95"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""108"" Fill.Color=""White"" Guides=""2.549999,21.45,40.35,59.25,78.15,97.05,6,100,104,4.27,100.28"">
      <TextObject Name=""Field35"" Left=""12"" Top=""2.55"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""21.45"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""40.35"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12"" Top=""59.25"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12"" Top=""78.15"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""499"" Top=""6"" Width=""212"" Height=""94"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line5"" Left=""1"" Top=""104"" Width=""718"" Border.Color=""64, 128, 128"" Border.Width=""4""/>
      <PictureObject Name=""Picture2"" Left=""278.43"" Top=""4.27"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""148"" Width=""703.08"" Height=""7.7"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""175.7"" Width=""703.08"" Height=""146.02"" Fill.Color=""White"" Guides=""18,33,103,118,65,80,84.00002,99.00002,46,61,11.87,142.02"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""Customer1"" Left=""6"" Top=""18"" Width=""135"" Height=""15"" Fill.Color=""64, 128, 128"" Text=""Customer:"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""Arial, 10pt""/>
      <PictureObject Name=""Picture1"" Left=""445.52"" Top=""11.87"" Width=""166.09"" Height=""130.15"" DataColumn=""QuoteHeader.ProjectThumbnail"" ImageAlign=""Center_Center""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""341.72"" Width=""703.08"" Height=""41.34"" Fill.Color=""64, 128, 128"" Guides=""4,36,18"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""ExtendedPrice1"" Left=""628.24"" Top=""4"" Width=""75.6"" Height=""32"" Fill.Color=""64, 128, 128"" Text=""Extended Price"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""UnitPrice1"" Left=""554"" Top=""4"" Width=""75"" Height=""32"" Fill.Color=""64, 128, 128"" CanGrow=""true"" Text=""Unit Price"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Quantity1"" Left=""485"" Top=""4"" Width=""69"" Height=""14"" Fill.Color=""64, 128, 128"" Text=""Quantity"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Description1"" Left=""91.1"" Top=""4"" Width=""170"" Height=""14"" Fill.Color=""64, 128, 128"" Text=""Description"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""SizeUnit1"" Left=""18.47"" Top=""4"" Width=""45.36"" Height=""32"" Fill.Color=""64, 128, 128"" CanGrow=""true"" Text=""Size/Unit"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <DataBand Name=""Data1"" Top=""403.06"" Width=""703.08"" Height=""23.9"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,20,23.89999,0"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field42"" Left=""622"" Top=""5"" Width=""78"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field28"" Left=""542.81"" Top=""5"" Width=""75"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field16"" Left=""473.63"" Top=""5"" Width=""69"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""84.83"" Top=""5"" Width=""376.7"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""4"" Top=""5"" Width=""69"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line4"" Width=""703.08"" Border.Color=""64, 128, 128""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""446.96"" Width=""703.08"" Height=""120.95"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""25,115,84.99997,98.99997,62.20999,76.20999,62,76.99997,85.99997,101,111,1,36.13998,50.13998,34,49"">
          <ShapeObject Name=""Box1"" Left=""481"" Top=""25"" Width=""240"" Height=""90"" Border.Shadow=""true"" Border.ShadowWidth=""6"" Border.ShadowColor=""0, 64, 0"" Border.Color=""0, 64, 0"" Fill.Color=""White""/>
          <TextObject Name=""Total1"" Left=""497"" Top=""85"" Width=""101"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Tax1"" Left=""497"" Top=""62.21"" Width=""106"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""589"" Top=""62"" Width=""111"" Height=""15"" Border.Lines=""Bottom"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""591"" Top=""86"" Width=""109"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Total]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Field17"" Left=""4"" Top=""25"" Width=""439"" Height=""86"" Border.Lines=""All"" Border.Color=""Silver"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Note]"" Font=""Arial, 9pt""/>
          <LineObject Name=""Line1"" Left=""2"" Top=""1"" Width=""717"" Border.Color=""64, 128, 128""/>
          <TextObject Name=""Subtotal1"" Left=""497"" Top=""36.14"" Width=""98"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Subtotal]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SumofExtendedTaxableExempt1"" Left=""590"" Top=""34"" Width=""110"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedTaxableplusExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""587.91"" Width=""703.08"" Height=""65"" Visible=""false"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""672.91"" Width=""703.08"" Height=""61"" Visible=""false"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""753.91"" Width=""703.08"" Height=""42"" Fill.Color=""White"" Guides=""14,29.12,11.34998,30.25"">
      <TextObject Name=""Field37"" Left=""649"" Top=""14"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field19"" Left=""107.21"" Top=""11.35"" Width=""217.79"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text1"" Left=""9.45"" Top=""11.34"" Width=""94.5"" Height=""18.9"" Text=""Quote Date:"" Font=""Arial, 10pt, style=Bold""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";

    private void InitializeComponent()
    {

      string resourceContent = ReportTemplate;
      this.LoadFromString(resourceContent);
      this.InternalInit();
    }

    public Quote_ProjectPictureBlueCompactNoSKU()
    {
      this.InitializeComponent();
    }
    public static string FullName(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }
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

    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
      {
        return "";
      }
      else
      {
        return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
      }
    }

    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || String.IsNullOrWhiteSpace(company))
      {
        return FullName(firtName, lastName);
      }
      else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
      {
        return company.Trim();
      }
      else
      {
        return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
      }
    }

    public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
    {

      if (deliveryTax)
      {
        return 0;
      }
      else
      {
        return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
      }
    }

    public static decimal UnitPrice(double quantity, decimal extendedPrice)
    {
      if (quantity != 0)
      {
        return ((decimal)(extendedPrice / Convert.ToDecimal(quantity)));
      }
      return 0;
    }
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
      if (taxExempt)
      {
        return 0;
      }
      else
      {
        return ((decimal)extendedTaxable * Convert.ToDecimal(taxRate)) * Convert.ToDecimal(.01);
      }
    }
    public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
      return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }
    public static string POCalc(string poNumber, string translationPO)
    {
      if (string.IsNullOrWhiteSpace(poNumber))
      {
        return "";
      }
      else
      {
        return translationPO + @"                   " + poNumber;
      }
    }
    public static string VersionCalc(string version, string translationVersion)
    {
      if (string.IsNullOrWhiteSpace(version))
      {
        return "";
      }
      else
      {
        return translationVersion + @"                 " + version;
      }
    }
    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      // Taxable Non Taxable
      decimal taxable = 0;

      taxable += taxStatusMaterial ? netPrice : 0;
      taxable += deliveryTaxStatus ? deliveryCharge : 0;
      taxable += guaranteeTaxStatus ? guaranteeCharge : 0;
      taxable += installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        taxable += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        taxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      var taxableExtended = taxable * Convert.ToDecimal(quantity);

      decimal nonTaxable = 0;

      nonTaxable += !taxStatusMaterial ? netPrice : 0;
      nonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
      nonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
      nonTaxable += !installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        nonTaxable += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        nonTaxable += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      var nonTaxableExtended = nonTaxable * Convert.ToDecimal(quantity);


      var extendedPrice = taxableExtended + nonTaxableExtended;

      return extendedPrice;
    }

    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
      // Taxable Non Taxable
      decimal taxable = 0;

      taxable += taxStatusMaterial ? netPrice : 0;
      taxable += deliveryTaxStatus ? deliveryCharge : 0;
      taxable += guaranteeTaxStatus ? guaranteeCharge : 0;
      taxable += installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        taxable += laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        taxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      var taxableExtended = taxable * Convert.ToDecimal(quantity);



      var extendedPrice = taxableExtended;

      return extendedPrice;
    }

    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {


      decimal nonTaxable = 0;

      nonTaxable += !taxStatusMaterial ? netPrice : 0;
      nonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
      nonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
      nonTaxable += !installTaxStatus ? installCharge : 0;
      if (laborType == 0)
      {
        nonTaxable += !laborTaxStatus ? laborCharge : 0;
      }
      else
      {
        nonTaxable += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
      }

      var nonTaxableExtended = nonTaxable * Convert.ToDecimal(quantity);


      var extendedPrice = nonTaxableExtended;

      return extendedPrice;
    }
  }
}
