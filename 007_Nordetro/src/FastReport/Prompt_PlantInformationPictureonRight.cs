using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  public class Prompt_PlantInformationPictureonRight : Report
  {
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public TextObject BotanicalName1;
    public TextObject CareInformation1;
    public TextObject Classification1;
    public TextObject ClimateZones1;
    public TextObject Color1;
    public TextObject CommonName1;
    public DataBand Data5;
    public TextObject Description1;
    public TextObject Field10;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field14;
    public TextObject Field17;
    public TextObject Field5;
    public TextObject Field6;
    public TextObject Field9;
    public TextObject FlowerColor1;
    public TextObject FlowerSeason1;
    public GroupFooterBand GroupFooter1;
    public GroupHeaderBand GroupHeader1;
    public TextObject Height1;
    public LineObject Line1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject Soil1;
    public TextObject Sun1;
    public TextObject Text1;
    public TextObject Text2;
    public TextObject Text3;
    public TextObject Width1;
    
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
        if (expression == "ColorsCalc([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])")
        {
          return ColorsCalc((int)(object)Report.GetColumnValue("QuoteDetail.LocaleID"), (string)(object)Report.GetColumnValue("QuoteDetail.FlowerColor"));
        }
        
        if (expression == "SunCalc([QuoteDetail.LocaleID],[QuoteDetail.Sun])")
        {
          return SunCalc((int)(object)Report.GetColumnValue("QuoteDetail.LocaleID"), (string)(object)Report.GetColumnValue("QuoteDetail.Sun"));
        }
        
        if (expression == "SeasonCalc([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])")
        {
          return SeasonCalc((int)(object)Report.GetColumnValue("QuoteDetail.LocaleID"), (string)(object)Report.GetColumnValue("QuoteDetail.FlowerSeason"));
        }
        
        if (expression == "\"file://\"+[QuoteDetail.ImagePath]+\"/\"+[QuoteDetail.PictureFileName]")
        {
          return "file://" + (string)(object)Report.GetColumnValue("QuoteDetail.ImagePath") + "/" + (string)(object)Report.GetColumnValue("QuoteDetail.PictureFileName");
        }
        
        if (expression == "1")
        {
          return 1;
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
        return FastReport.Functions.StdFunctions.ToRoman(value);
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
      string reportFileContents = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/20/2024 18:36:52"" ReportInfo.CreatorVersion=""2022.2.13.0"" PrintSettings.Duplex=""Vertical"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2sD8uBSyf6wsrOjPidkTL/"">
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID&#13;&#10;"">
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""Customer"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Customer Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Quote Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""SKU"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Extended Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Unit Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sales Person"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total"" Enabled=""false"" DataType=""System.String""/>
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
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Job Description"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Height"" DataType=""System.String""/>
        <Column Name=""Color"" DataType=""System.String""/>
        <Column Name=""Width"" DataType=""System.String""/>
        <Column Name=""Flower Color"" DataType=""System.String""/>
        <Column Name=""Flower Season"" DataType=""System.String""/>
        <Column Name=""Soil"" DataType=""System.String""/>
        <Column Name=""Sun"" DataType=""System.String""/>
        <Column Name=""Care Information"" DataType=""System.String""/>
        <Column Name=""Climate Zones"" DataType=""System.String""/>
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
      <TableDataSource Name=""dbo_QuoteDetail"" Alias=""QuoteDetail"" DataType=""System.Int32"" Enabled=""true"" TableName=""dbo.&quot;QuoteDetail&quot;"" SelectCommand=""SELECT Q.ID, Q.QuoteID, Q.IncludeInPlantList, Q.IncludeInSupplyForm, Q.ObjectID, Q.RowNumber, Q.GreenhouseItemID, O.ObjectID, O.SubcategoryID, O.CommonName, O.BotanicalName, O.MaximumHeight, O.ClimateZones, O.FlowerColor, O.FlowerSeason, O.Sun, O.Width, O.Color, O.Soil, O.Classification, O.Description, O.CareInformation, S.ImagePath, P.PictureFileName, P.Thumbnail, P.BigThumbnail, R.LocaleID&#13;&#10;FROM QuoteDetail Q INNER JOIN Objects O ON Q.ObjectID = O.ObjectID&#13;&#10;INNER JOIN Pictures P ON O.ObjectID = P.ObjectID&#13;&#10;INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID &#13;&#10;INNER JOIN CategoryTranslation C ON  S.CategoryID = C.CategoryID&#13;&#10;&#13;&#10;INNER JOIN ReportLocale R ON C.LocaleID = R.LocaleID&#13;&#10;WHERE Q.QuoteID=?"">
        <Column Name=""ID"" DataType=""System.Int32""/>
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""IncludeInPlantList"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""GreenhouseItemID"" DataType=""System.Int32""/>
        <Column Name=""ObjectID1"" DataType=""System.Int32""/>
        <Column Name=""SubcategoryID"" DataType=""System.Int32""/>
        <Column Name=""CommonName"" DataType=""System.String""/>
        <Column Name=""BotanicalName"" DataType=""System.String""/>
        <Column Name=""MaximumHeight"" DataType=""System.String""/>
        <Column Name=""ClimateZones"" DataType=""System.String""/>
        <Column Name=""FlowerColor"" DataType=""System.String""/>
        <Column Name=""FlowerSeason"" DataType=""System.String""/>
        <Column Name=""Sun"" DataType=""System.String""/>
        <Column Name=""Width"" DataType=""System.String""/>
        <Column Name=""Color"" DataType=""System.String""/>
        <Column Name=""Soil"" DataType=""System.String""/>
        <Column Name=""CareInformation"" DataType=""System.String""/>
        <Column Name=""ImagePath"" DataType=""System.String""/>
        <Column Name=""PictureFileName"" DataType=""System.String""/>
        <Column Name=""Thumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""BigThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <Column Name=""FullColors"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""ColorsCalc([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])""/>
        <Column Name=""FullSun"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""SunCalc([QuoteDetail.LocaleID],[QuoteDetail.Sun])""/>
        <Column Name=""FullSeasons"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""SeasonCalc([QuoteDetail.LocaleID],[QuoteDetail.FlowerSeason])""/>
        <Column Name=""ImageLink"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""&quot;file://&quot;+[QuoteDetail.ImagePath]+&quot;/&quot;+[QuoteDetail.PictureFileName]""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Relation Name=""QuoteHeader_Objects"" ParentDataSource=""null"" ChildDataSource=""null"" ParentColumns=""ObjectID"" ChildColumns=""ObjectID"" Enabled=""true""/>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" PaperWidth=""216"" PaperHeight=""279"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""6,140,137.97,487.97,427.97,488,-8.45,87.55,139.8,754.8,485.86,709.22,42.21,485.31,12.45,468.45,141.75,708.75,665.1,719"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""725.76"" Fill.Color=""White""/>
    <PageHeaderBand Name=""PageHeader1"" Top=""3.32"" Width=""725.76"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""6.65"" Width=""725.76"" Fill.Color=""White"" Condition=""[QuoteDetail.ID]"">
      <DataBand Name=""Data5"" Top=""9.97"" Width=""725.76"" Height=""453.6"" Fill.Color=""White"" CanShrink=""true"" Guides=""66.45999,80.45999,85.35999,89.26001,103.26,108.16,110.93,124.93,129.83,133.07,147.07,151.97,155.07,169.07,173.97,177.07,191.07,207.31,206.01,220.01,228.01,242.01,248.35,262.35,272.48,286.48,224.91,246.91,267.25,270.22,354.67,350.83,364.83,352.16,442.71,17.07,358.25,39.39,61.39,12.32,42.56,444.15"" DataSource=""dbo_QuoteDetail"" Filter=""[QuoteDetail.IncludeInPlantList]"">
        <TextObject Name=""Classification1"" Left=""6"" Top=""67.66"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Classification]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field12"" Left=""137.97"" Top=""67.66"" Width=""350"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.Classification]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Height1"" Left=""6"" Top=""89.22"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Height]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field6"" Left=""137.97"" Top=""89.22"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.MaximumHeight]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Width1"" Left=""6"" Top=""110.78"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Width]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field9"" Left=""137.97"" Top=""110.78"" Width=""350"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.Width]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Color1"" Left=""6"" Top=""132.34"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Color]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field10"" Left=""137.97"" Top=""132.34"" Width=""350"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.Color]"" Font=""Arial, 10pt""/>
        <TextObject Name=""FlowerColor1"" Left=""6"" Top=""153.9"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Flower Color]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text1"" Left=""137.97"" Top=""153.9"" Width=""350.03"" Height=""18.9"" Text=""[QuoteDetail.FullColors]"" Font=""Arial, 10pt""/>
        <TextObject Name=""FlowerSeason1"" Left=""6"" Top=""175.46"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Flower Season]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text2"" Left=""137.97"" Top=""175.46"" Width=""350.03"" Height=""30.24"" Text=""[QuoteDetail.FullSeasons]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Sun1"" Left=""6"" Top=""197.02"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Sun]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Soil1"" Left=""6"" Top=""218.56"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Soil]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""ClimateZones1"" Left=""6"" Top=""249.48"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Climate Zones]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""CareInformation1"" Left=""6"" Top=""272.48"" Width=""134"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Care Information]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text3"" Left=""137.97"" Top=""197.02"" Width=""350.03"" Height=""18.9"" Text=""[QuoteDetail.FullSun]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field11"" Left=""137.97"" Top=""218.56"" Width=""350"" Height=""28.35"" Fill.Color=""White"" Text=""[QuoteDetail.Soil]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field5"" Left=""137.97"" Top=""249.48"" Width=""350"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteDetail.ClimateZones]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field14"" Left=""137.97"" Top=""270.22"" Width=""350"" Height=""84.45"" Fill.Color=""White"" Text=""[QuoteDetail.CareInformation]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Description1"" Left=""-8.45"" Top=""350.83"" Width=""96"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Description]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field13"" Left=""111.45"" Top=""352.16"" Width=""615"" Height=""90.55"" Fill.Color=""White"" Text=""[QuoteDetail.Description]"" Font=""Arial, 10pt""/>
        <PictureObject Name=""Picture1"" Left=""485.86"" Top=""17.07"" Width=""223.36"" Height=""341.18"" DataColumn=""QuoteDetail.ImageLink"" ImageSourceExpression=""[QuoteDetail.ImageLink]""/>
        <TextObject Name=""BotanicalName1"" Left=""42.21"" Top=""29.94"" Width=""443.1"" Height=""22"" Fill.Color=""White"" Text=""[QuoteDetail.BotanicalName]"" Font=""Times New Roman, 13pt, style=Italic""/>
        <TextObject Name=""CommonName1"" Left=""12.45"" Top=""2.87"" Width=""456"" Height=""30.24"" Fill.Color=""White"" Text=""[QuoteDetail.CommonName]"" Font=""Arial, 16pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""141.75"" Top=""444.15"" Width=""567"" Border.Width=""1.5""/>
      </DataBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""466.9"" Width=""725.76"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""470.22"" Width=""725.76"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""473.55"" Width=""725.76"" Height=""42"" Fill.Color=""White"" Guides=""13,31.90002"">
      <TextObject Name=""Field17"" Left=""665.1"" Top=""13"" Width=""53.9"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 10pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      this.LoadFromString(reportFileContents);
      this.InternalInit();
    }
    public Prompt_PlantInformationPictureonRight()
    {
      InitializeComponent();
    }


      public static string ColorsCalc(int Locale, string value)
      {
          switch (Locale)
          {
              case 1031:
                  return value.Replace("21", "Rot").Replace("22", "Gelb").Replace("23", "Rosa").Replace("24", "Blau").Replace("25", "Weiß").Replace("26", "Orange").Replace("27", "Lavendel").Replace("28", "Violett").Replace("29", "Mehrfarbig").Replace("39", "Grün").Replace("40", "Gelbbraun").Replace("41", "Braun").Replace("42", "Silber");
              case 1033:
                  return value.Replace("21", "Red").Replace("22", "Yellow").Replace("23", "Pink").Replace("24", "Blue").Replace("25", "White").Replace("26", "Orange").Replace("27", "Lavender").Replace("28", "Purple").Replace("29", "Multicolor").Replace("39", "Green").Replace("40", "Tan").Replace("41", "Brown").Replace("42", "Silver");
              case 1034:
                  return value.Replace("21", "Rojo").Replace("22", "Amarillo").Replace("23", "Rosa").Replace("24", "Azul").Replace("25", "Blanco").Replace("26", "Naranja").Replace("27", "Lavanda").Replace("28", "Púrpura").Replace("29", "Multicolor").Replace("39", "Verde").Replace("40", "Marrón Claro").Replace("41", "Café").Replace("42", "Plata");
              case 1040:
                  return value.Replace("21", "Rosso").Replace("22", "Giallo").Replace("23", "Rosa").Replace("24", "Blu").Replace("25", "Bianco").Replace("26", "Arancio").Replace("27", "Lavanda").Replace("28", "Viola").Replace("29", "Multicolore").Replace("39", "Verde").Replace("40", "Tan").Replace("41", "Marrone").Replace("42", "Argento");
              default:
                  return ColorsCalc(1033, value);
          }
      }
      
       public static string SunCalc(int Locale, string value)
       {
          switch (Locale)
          {
              case 1031:
                  return value.Replace("30", "Vollsonne").Replace("31", "Vollschatten").Replace("32", "Wenig beschattet").Replace("33", "Mehr beschattet");
              case 1033:
                return value.Replace("30", "Full Sun").Replace("31", "Full Shade").Replace("32", "Light Shade").Replace("33", "Mostly Shade");
              case 1034:
                  return value.Replace("30", "Sol Total").Replace("31", "Sombra Total").Replace("32", "Sombra Ligera").Replace("33", "Mayormente Sombra");
              case 1040:
                  return value.Replace("30", "Pieno Sole").Replace("31", "Pienna Ombra").Replace("32", "Ombra leggera").Replace("33", "Ombra costante");
              default:
                  return SunCalc(1033, value);
          }
      }
      
      
       public static string SeasonCalc(int Locale, string value)
       {
          switch (Locale)
          {
              case 1031:
                  return value.Replace("11", "Frühlinganfang").Replace("12", "Frühling").Replace("13", "Spätfrühling").Replace("14", "Sommeranfang").Replace("15", "Sommer").Replace("16", "Spätsommer").Replace("17", "Herbstanfang").Replace("18", "Herbst").Replace("19", "Spätherbst").Replace("20", "Winter");
              case 1033:
                  return value.Replace("11", "Early Spring").Replace("12", "Spring").Replace("13", "Late Spring").Replace("14", "Early Summer").Replace("15", "Summer").Replace("16", "Late Summer").Replace("17", "Early Fall").Replace("18", "Fall").Replace("19", "Late Fall").Replace("20", "Winter");
              case 1034:
                  return value.Replace("11", "Comenzando la Primavera").Replace("12", "Primavera").Replace("13", "Terminando la Primavera").Replace("14", "Comenzando el Verano").Replace("15", "Verano").Replace("16", "Terminando el Verano").Replace("17", "Comenzando el Otoño").Replace("18", "Otoño").Replace("19", "Terminando en Otoño").Replace("20", "Invierno");
              case 1040:
                  return value.Replace("11", "Inizio Primavera").Replace("12", "Primavera").Replace("13", "Fine Primivera").Replace("14", "Inizio Estate").Replace("15", "Estate").Replace("16", "Fine Estate").Replace("17", "Inizio Autunno").Replace("18", "Autunno").Replace("19", "Fine Autunno").Replace("20", "Inverno");
              default:
                  return SeasonCalc(1033, value);
          }
      }
      
  }
}
