#pragma warning disable CS1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  public class Prompt_MaterialListinSpanishwithPictures : Report
  {
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public ShapeObject Box1;
    public CheckBoxObject CheckBox1;
    public DataBand Data1;
    public TextObject Field1;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field14;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field3;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field37;
    public TextObject Field38;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field5;
    public TextObject Field7;
    public TextObject Field8;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupFooterBand GroupFooter3;
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    public GroupHeaderBand GroupHeader3;
    public TextObject GroupNameRowNumber1;
    public LineObject Line1;
    public LineObject Line2;
    public TextObject ObjectID1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture4;
    public PictureObject Picture5;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    public TextObject RTotal01;
    public TextObject Text1;
    public TextObject Text10;
    public TextObject Text11;
    public TextObject Text12;
    public TextObject Text18;
    public TextObject Text19;
    public TextObject Text2;
    public TextObject Text23;
    public TextObject Text5;
    public TextObject Text6;
    public TextObject Text7;
    public TextObject Text8;
    public TextObject Text9;

    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") { return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2")); }
      if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])") { return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode")); }
      if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.CustomerCompany])") { return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.CustomerFirstName"), (string)Report.GetColumnValue("QuoteHeader.CustomerLastName"), (string)Report.GetColumnValue("QuoteHeader.CustomerCompany")); }
      if (expression == "FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])") { return FullAddress((string)Report.GetColumnValue("QuoteHeader.CustomerAddress1"), (string)Report.GetColumnValue("QuoteHeader.CustomerAddress2")); }
      if (expression == "FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])") { return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CustomerCity"), (string)Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode")); }
      if (expression == "1") { return 1; }
      return null;
    }

    private sbyte Abs(sbyte value) => Math.Abs(value);
    private short Abs(short value) => Math.Abs(value);
    private int Abs(int value) => Math.Abs(value);
    private long Abs(long value) => Math.Abs(value);
    private float Abs(float value) => Math.Abs(value);
    private double Abs(double value) => Math.Abs(value);
    private decimal Abs(decimal value) => Math.Abs(value);
    private double Acos(double d) => Math.Acos(d);
    private double Asin(double d) => Math.Asin(d);
    private double Atan(double d) => Math.Atan(d);
    private double Ceiling(double a) => Math.Ceiling(a);
    private decimal Ceiling(decimal d) => Math.Ceiling(d);
    private double Cos(double d) => Math.Cos(d);
    private double Exp(double d) => Math.Exp(d);
    private double Floor(double d) => Math.Floor(d);
    private decimal Floor(decimal d) => Math.Floor(d);
    private double Log(double d) => Math.Log(d);
    private int Maximum(int val1, int val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private long Maximum(long val1, long val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private float Maximum(float val1, float val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private double Maximum(double val1, double val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private decimal Maximum(decimal val1, decimal val2) => FastReport.Functions.StdFunctions.Maximum(val1, val2);
    private int Minimum(int val1, int val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private long Minimum(long val1, long val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private float Minimum(float val1, float val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private double Minimum(double val1, double val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private decimal Minimum(decimal val1, decimal val2) => FastReport.Functions.StdFunctions.Minimum(val1, val2);
    private double Round(double a) => Math.Round(a);
    private decimal Round(decimal d) => Math.Round(d);
    private double Round(double value, int digits) => Math.Round(value, digits);
    private decimal Round(decimal d, int decimals) => Math.Round(d, decimals);
    private double Sin(double a) => Math.Sin(a);
    private double Sqrt(double d) => Math.Sqrt(d);
    private double Tan(double a) => Math.Tan(a);
    private double Truncate(double d) => Math.Truncate(d);
    private decimal Truncate(decimal d) => Math.Truncate(d);
    private int Asc(char c) => FastReport.Functions.StdFunctions.Asc(c);
    private char Chr(int i) => FastReport.Functions.StdFunctions.Chr(i);
    private string Insert(string s, int startIndex, string value) => FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
    private int Length(string s) => FastReport.Functions.StdFunctions.Length(s);
    private string LowerCase(string s) => FastReport.Functions.StdFunctions.LowerCase(s);
    private string PadLeft(string s, int totalWidth) => FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
    private string PadLeft(string s, int totalWidth, char paddingChar) => FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
    private string PadRight(string s, int totalWidth) => FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
    private string PadRight(string s, int totalWidth, char paddingChar) => FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
    private string Remove(string s, int startIndex) => FastReport.Functions.StdFunctions.Remove(s, startIndex);
    private string Remove(string s, int startIndex, int count) => FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
    private string Replace(string s, string oldValue, string newValue) => FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
    private string Substring(string s, int startIndex) => FastReport.Functions.StdFunctions.Substring(s, startIndex);
    private string Substring(string s, int startIndex, int length) => FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
    private string TitleCase(string s) => FastReport.Functions.StdFunctions.TitleCase(s);
    private string Trim(string s) => FastReport.Functions.StdFunctions.Trim(s);
    private string UpperCase(string s) => FastReport.Functions.StdFunctions.UpperCase(s);
    private DateTime AddDays(DateTime date, double value) => FastReport.Functions.StdFunctions.AddDays(date, value);
    private DateTime AddHours(DateTime date, double value) => FastReport.Functions.StdFunctions.AddHours(date, value);
    private DateTime AddMinutes(DateTime date, double value) => FastReport.Functions.StdFunctions.AddMinutes(date, value);
    private DateTime AddMonths(DateTime date, int value) => FastReport.Functions.StdFunctions.AddMonths(date, value);
    private DateTime AddSeconds(DateTime date, double value) => FastReport.Functions.StdFunctions.AddSeconds(date, value);
    private DateTime AddYears(DateTime date, int value) => FastReport.Functions.StdFunctions.AddYears(date, value);
    private TimeSpan DateDiff(DateTime date1, DateTime date2) => FastReport.Functions.StdFunctions.DateDiff(date1, date2);
    private DateTime DateSerial(int year, int month, int day) => FastReport.Functions.StdFunctions.DateSerial(year, month, day);
    private int Day(DateTime date) => FastReport.Functions.StdFunctions.Day(date);
    private string DayOfWeek(DateTime date) => FastReport.Functions.StdFunctions.DayOfWeek(date);
    private int DayOfYear(DateTime date) => FastReport.Functions.StdFunctions.DayOfYear(date);
    private int DaysInMonth(int year, int month) => FastReport.Functions.StdFunctions.DaysInMonth(year, month);
    private int Hour(DateTime date) => FastReport.Functions.StdFunctions.Hour(date);
    private int Minute(DateTime date) => FastReport.Functions.StdFunctions.Minute(date);
    private int Month(DateTime date) => FastReport.Functions.StdFunctions.Month(date);
    private string MonthName(int month) => FastReport.Functions.StdFunctions.MonthName(month);
    private int Second(DateTime date) => FastReport.Functions.StdFunctions.Second(date);
    private int WeekOfYear(DateTime date) => FastReport.Functions.StdFunctions.WeekOfYear(date);
    private int Year(DateTime date) => FastReport.Functions.StdFunctions.Year(date);
    private string Format(string format, params object[] args) => FastReport.Functions.StdFunctions.Format(format, args);
    private string FormatCurrency(object value) => FastReport.Functions.StdFunctions.FormatCurrency(value);
    private string FormatCurrency(object value, int decimalDigits) => FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
    private string FormatDateTime(DateTime value) => FastReport.Functions.StdFunctions.FormatDateTime(value);
    private string FormatDateTime(DateTime value, string format) => FastReport.Functions.StdFunctions.FormatDateTime(value, format);
    private string FormatNumber(object value) => FastReport.Functions.StdFunctions.FormatNumber(value);
    private string FormatNumber(object value, int decimalDigits) => FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
    private string FormatPercent(object value) => FastReport.Functions.StdFunctions.FormatPercent(value);
    private string FormatPercent(object value, int decimalDigits) => FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
    private bool ToBoolean(object value) => Convert.ToBoolean(value);
    private byte ToByte(object value) => Convert.ToByte(value);
    private char ToChar(object value) => Convert.ToChar(value);
    private DateTime ToDateTime(object value) => Convert.ToDateTime(value);
    private decimal ToDecimal(object value) => Convert.ToDecimal(value);
    private double ToDouble(object value) => Convert.ToDouble(value);
    private int ToInt32(object value) => Convert.ToInt32(value);
    private string ToRoman(object value) => FastReport.Functions.StdFunctions.ToRoman(value);
    private float ToSingle(object value) => Convert.ToSingle(value);
    private string ToString(object value) => Convert.ToString(value);
    private string ToWords(object value) => FastReport.Functions.StdFunctions.ToWords(value);
    private string ToWords(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWords(value, currencyName);
    private string ToWords(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWords(value, one, many);
    private string ToWordsIn(object value) => FastReport.Functions.StdFunctions.ToWordsIn(value);
    private string ToWordsIn(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
    private string ToWordsIn(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
    private string ToWordsDe(object value) => FastReport.Functions.StdFunctions.ToWordsDe(value);
    private string ToWordsDe(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
    private string ToWordsDe(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
    private string ToWordsEnGb(object value) => FastReport.Functions.StdFunctions.ToWordsEnGb(value);
    private string ToWordsEnGb(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
    private string ToWordsEnGb(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
    private string ToWordsEs(object value) => FastReport.Functions.StdFunctions.ToWordsEs(value);
    private string ToWordsEs(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
    private string ToWordsEs(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
    private string ToWordsFr(object value) => FastReport.Functions.StdFunctions.ToWordsFr(value);
    private string ToWordsFr(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
    private string ToWordsFr(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
    private string ToWordsNl(object value) => FastReport.Functions.StdFunctions.ToWordsNl(value);
    private string ToWordsNl(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
    private string ToWordsNl(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
    private string ToWordsRu(object value) => FastReport.Functions.StdFunctions.ToWordsRu(value);
    private string ToWordsRu(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
    private string ToWordsRu(object value, bool male, string one, string two, string many) => FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
    private string ToWordsUkr(object value) => FastReport.Functions.StdFunctions.ToWordsUkr(value);
    private string ToWordsUkr(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
    private string ToWordsUkr(object value, bool male, string one, string two, string many) => FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
    private string ToWordsSp(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
    private string ToWordsSp(object value) => FastReport.Functions.StdFunctions.ToWordsSp(value);
    private string ToWordsSp(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
    private string ToWordsPersian(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
    private string ToWordsPersian(object value) => FastReport.Functions.StdFunctions.ToWordsPersian(value);
    private string ToWordsPersian(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
    private string ToLetters(object value) => FastReport.Functions.StdFunctions.ToLetters(value);
    private string ToLetters(object value, bool isUpper) => FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
    private string ToLettersRu(object value) => FastReport.Functions.StdFunctions.ToLettersRu(value);
    private string ToLettersRu(object value, bool isUpper) => FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
    private string ToWordsPl(object value, string currencyName) => FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
    private string ToWordsPl(object value) => FastReport.Functions.StdFunctions.ToWordsPl(value);
    private string ToWordsPl(object value, string one, string many) => FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
    private object Choose(double index, params object[] choice) => FastReport.Functions.StdFunctions.Choose(index, choice);
    private object IIf(bool expression, object truePart, object falsePart) => FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
    private object Switch(params object[] expressions) => FastReport.Functions.StdFunctions.Switch(expressions);
    private bool IsNull(string name) => FastReport.Functions.StdFunctions.IsNull(Report, name);

    private void InitializeComponent()
    {
      #region ReportString
      string ReportSettings = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:10:42"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1HRggAV3UBl5tGxL8aPIv3"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.QuoteName, Q.ProjectName, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.IncludeInSupplyForm, Q1.RowNumber, C1.CustomerID, C1.CustomerNumber, C1.Company AS CustomerCompany, C1.FirstName AS CustomerFirstName, C1.LastName AS CustomerLastName, C1.Address1 AS CustomerAddress1, C1.Address2 AS CustomerAddress2, C1.City AS CustomerCity, C1.StateOrProvince AS CustomerStateOrProvince, C1.ZipOrPostalCode AS CustomerZipOrPostalCode, C1.Phone AS CustomerPhone, C1.SalesPerson, C1.CustomerType, C1.CompanyID, C.CompanyName, C.Address1 AS CompanyAddress1, C.Address2 AS CompanyAddress2, C.City AS CompanyCity, C.StateOrProvince AS CompanyStateOrProvince, C.ZipOrPostalCode AS CompanyZipOrPostalCode, C.PhoneNumber AS CompanyPhoneNumber, C.WebSite AS CompanyWebSite, C.CompanyID, C.CompanyNameOnQuote, C.CompanyLogo, Q.CompanyID, O.ObjectID, O.SubcategoryID,  S.ImagePath, P.PictureFileName, P.Thumbnail, P.BigThumbnail, R.LocaleID&#13;&#10;&#13;&#10;FROM QuoteHeader Q INNER JOIN Customers C1 ON Q.CustomerID = C1.CustomerID &#13;&#10;INNER JOIN Company C ON Q.CompanyID = C.CompanyID &#13;&#10;INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID&#13;&#10;INNER JOIN Objects O ON Q1.ObjectID = O.ObjectID&#13;&#10;INNER JOIN Pictures P ON O.ObjectID = P.ObjectID&#13;&#10;INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID&#13;&#10;INNER JOIN CategoryTranslation C2 ON  S.CategoryID = C2.CategoryID&#13;&#10;INNER JOIN ReportLocale R ON C2.LocaleID = R.LocaleID&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""CustomerFirstName"" DataType=""System.String""/>
        <Column Name=""CustomerLastName"" DataType=""System.String""/>
        <Column Name=""CustomerAddress1"" DataType=""System.String""/>
        <Column Name=""CustomerAddress2"" DataType=""System.String""/>
        <Column Name=""CustomerCity"" DataType=""System.String""/>
        <Column Name=""CustomerPhone"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""CompanyStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.CustomerCompany])""/>
        <Column Name=""CustomerStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
        <Column Name=""CustomerCompany"" DataType=""System.String""/>
        <Column Name=""CustomerStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CustomerZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhoneNumber"" DataType=""System.String""/>
        <Column Name=""CompanyWebSite"" DataType=""System.String""/>
        <Column Name=""CompanyID1"" DataType=""System.Int32""/>
        <Column Name=""CompanyID2"" DataType=""System.Int32""/>
        <Column Name=""SubcategoryID"" DataType=""System.Int32""/>
        <Column Name=""ImagePath"" DataType=""System.String""/>
        <Column Name=""PictureFileName"" DataType=""System.String""/>
        <Column Name=""Thumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""BigThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""18,189,216,593,506,470.46,710.49,5,116,27,201,355,526,648,651,687,714,670,371,519,511.65,525,511,527,521.1,179,252.9,267,445,564.65,649.65,4,703.3,90,158,661.5,680.4,0,170,601,611,675,187,254,672.1,689.1,617,680,13.13,67.27,484,597,609.45,684.45,626,684,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""103.95"" Fill.Color=""White"" Guides=""33,66,10,28.9,84,102.9,67,85.9,48,66.9,29,47.9,3,99.01"">
      <TextObject Name=""Text5"" Left=""18"" Top=""33"" Width=""171"" Height=""33"" Border.Shadow=""true"" Fill.Color=""White"" Text=""Lista Material "" HorzAlign=""Center"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""Field35"" Left=""216"" Top=""10"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""216"" Top=""84"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyWebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""216"" Top=""67"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhoneNumber]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""216"" Top=""48"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""216"" Top=""29"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyStreetAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <PictureObject Name=""Picture4"" Left=""470.46"" Top=""3"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""107.27"" Width=""703.08"" Height=""29"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""139.6"" Width=""703.08"" Height=""157"" Fill.Color=""White"" Guides=""13,32,112,130.9,64.00002,82.90001,88.00002,106.9,40,58.89999,56,74.90001,50.89999,128,146.9,104,122.9,80.00002,98.90001,11,29.89999,28,95.00002,71.00002,47,119,143"" Condition=""[QuoteHeader.QuoteID]"">
      <TextObject Name=""Text6"" Left=""5"" Top=""13"" Width=""111"" Height=""19"" Fill.Color=""White"" CanGrow=""true"" Text=""Cliente:"" Font=""Arial, 12pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""27"" Top=""112"" Width=""174"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""27"" Top=""64"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""27"" Top=""88"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""27"" Top=""40"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""526"" Top=""56"" Width=""122"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""526"" Top=""32"" Width=""125"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""526"" Top=""128"" Width=""122"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field14"" Left=""526"" Top=""104"" Width=""161"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field18"" Left=""526"" Top=""80"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""526"" Top=""11"" Width=""144"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text23"" Left=""371"" Top=""13"" Width=""148"" Height=""15"" Fill.Color=""White"" Text=""Número del cliente:&#10;Number:"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text1"" Left=""371"" Top=""80"" Width=""140.65"" Height=""15"" Fill.Color=""White"" Text=""Nombre de oferta:"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text12"" Left=""371"" Top=""56"" Width=""154"" Height=""15"" Fill.Color=""White"" Text=""Persona de las ventas:&#10;"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text19"" Left=""371"" Top=""32"" Width=""140"" Height=""15"" Fill.Color=""White"" Text=""Fecha de la cita:&#10;Date:"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text2"" Left=""371"" Top=""104"" Width=""156"" Height=""15"" Fill.Color=""White"" Text=""Nombre del proyecto:&#10;"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Text18"" Left=""371"" Top=""128"" Width=""150.1"" Height=""15"" Fill.Color=""White"" Text=""Número de la oferta:&#10;"" Font=""Arial, 10pt, style=Bold""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""299.92"" Width=""703.08"" Height=""51"" Fill.Color=""218, 218, 218"" Guides=""12,44,27,29,49.14001,42,9.450012,28.35001"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""Text8"" Left=""179"" Top=""12"" Width=""73.9"" Height=""32"" Text=""Tamaño/ Unidad&#10;Unit"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text9"" Left=""267"" Top=""12"" Width=""178"" Height=""15"" Text=""Descripción&#10;"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Text10"" Left=""564.65"" Top=""12"" Width=""85"" Height=""17"" Text=""Cantidad&#10;"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""4"" Top=""49.14"" Width=""699.3""/>
        <TextObject Name=""Text7"" Left=""90"" Top=""12"" Width=""68"" Height=""30"" Text=""Número &#10;de pieza&#10;&#10;"" Font=""Arial, 10pt, style=Bold""/>
        <CheckBoxObject Name=""CheckBox1"" Left=""661.5"" Top=""9.45"" Width=""18.9"" Height=""18.9"" Fill.Color=""White""/>
        <GroupHeaderBand Name=""GroupHeader3"" Top=""354.25"" Width=""703.08"" Height=""14"" Fill.Color=""White"" Guides=""0,14"" Condition=""[QuoteHeader.RowNumber]"">
          <TextObject Name=""GroupNameRowNumber1"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""Group #3 Name: [QuoteHeader.RowNumber]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" Font=""Arial, 10pt, style=Bold""/>
          <DataBand Name=""Data1"" Top=""371.57"" Width=""703.08"" Height=""14"" Fill.Color=""White"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.IncludeInSupplyForm]""/>
          <GroupFooterBand Name=""GroupFooter3"" Top=""388.9"" Width=""703.08"" Height=""94.5"" Fill.Color=""White"" Guides=""16,67,31,30,77,15,50,64,11.20001,65.34003"">
            <TextObject Name=""Field15"" Left=""267"" Top=""16"" Width=""334"" Height=""51"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field16"" Left=""611"" Top=""16"" Width=""64"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field8"" Left=""90"" Top=""16"" Width=""97"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field1"" Left=""179"" Top=""16"" Width=""75"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
            <LineObject Name=""Line2"" Left=""4"" Top=""77"" Width=""699.3""/>
            <ShapeObject Name=""Box1"" Left=""672.1"" Top=""15"" Width=""17"" Height=""16"" Fill.Color=""White""/>
            <TextObject Name=""ObjectID1"" Left=""617"" Top=""50"" Width=""63"" Height=""14"" Fill.Color=""White"" Font=""Arial, 10pt""/>
            <PictureObject Name=""Picture5"" Left=""13.13"" Top=""11.2"" Width=""54.14"" Height=""54.14"" DataColumn=""QuoteHeader.Thumbnail""/>
          </GroupFooterBand>
        </GroupHeaderBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""486.72"" Width=""703.08"" Height=""46"" Fill.Color=""White"" Guides=""16,35,33"">
          <TextObject Name=""Text11"" Left=""484"" Top=""16"" Width=""113"" Height=""19"" Visible=""false"" Fill.Color=""White"" Text=""Cantidad Total "" Font=""Arial, 11pt, style=Bold""/>
          <TextObject Name=""RTotal01"" Left=""609.45"" Top=""16"" Width=""75"" Height=""17"" Visible=""false"" Fill.Color=""White"" Text=""[SumQuantity]"" Font=""Arial, 11pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""536.05"" Width=""703.08"" Height=""65"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""604.37"" Width=""703.08"" Height=""33"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""640.7"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field7"" Left=""4"" Top=""16"" Width=""83"" Height=""15.12"" Fill.Color=""White"" Text=""[Date]"" Format=""Date"" Format.Format=""MM/dd/yy"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      #endregion //ReportString
      this.LoadFromString(ReportSettings);
      this.InternalInit();
    }

    public Prompt_MaterialListinSpanishwithPictures()
    {
      InitializeComponent();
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
      return address1 + ", " + address2;
    }

    public static string FullCityStateZip(string city, string state, string zip)
    {
      if (string.IsNullOrWhiteSpace(city))
      {
        return "";
      }
      return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }

    public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
    {
      if (customerType || string.IsNullOrWhiteSpace(company))
      {
        return FullName(firtName, lastName);
      }
      if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) //customer first name, but no last name
      {
        return company.Trim();
      }
      return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }
  }
}
