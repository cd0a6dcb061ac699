using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using FastReport.Functions;
using System.Collections.Generic;
using static System.Math;


namespace FastReport
{
    public partial class Prompt_MaterialListwithPictures : Report
    {
        public FastReport.Report Report;
        public FastReport.Engine.ReportEngine Engine;
        public ShapeObject Box1;
        public CheckBoxObject CheckBox1;
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        public DataBand Data1;
        public TextObject Description1;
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
        public TextObject MaterialList1;
        public TextObject ObjectID1;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        public PictureObject Picture4;
        public TextObject ProjectName1;
        public TextObject ProposalName1;
        public TextObject ProposalNumber1;
        public TextObject Quantity1;
        public TextObject QuoteDate1;
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject RTotal01;
        public TextObject SalesPerson1;
        public TextObject SizeUnit1;
        public TextObject SKU1;
        public TextObject TotalQuantity1;

    
        protected override object CalcExpression(string expression, Variant Value)
        {
        if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            return FullAddress(((System.String)(Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
        if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
            return FullCityStateZip(((System.String)(Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"))));
        if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.CustomerCompany])")
            return CompanyAndContact(((System.Boolean)(Report.GetColumnValue("QuoteHeader.CustomerType"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CustomerFirstName"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CustomerLastName"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CustomerCompany"))));
        if (expression == "FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])")
            return FullAddress(((System.String)(Report.GetColumnValue("QuoteHeader.CustomerAddress1"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CustomerAddress2"))));
        if (expression == "FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])")
            return FullCityStateZip(((System.String)(Report.GetColumnValue("QuoteHeader.CustomerCity"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"))), ((System.String)(Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode"))));
        if (expression == "1")
            return 1;
            return null;
        }
        

        #region Expression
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
        private double Round(double a)
        {
            return System.Math.Round(a);
        }
        private decimal Round(decimal d)
        {
            return System.Math.Round(d);
        }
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
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }
        #endregion Expression

        private void InitializeComponent()
        {
            string script = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:07:07"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn02ZpXvAuE8Ov/xm1E7yQMB"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.QuoteName, Q.ProjectName, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.IncludeInSupplyForm, Q1.RowNumber, C1.CustomerID, C1.CustomerNumber, C1.Company AS CustomerCompany, C1.FirstName AS CustomerFirstName, C1.LastName AS CustomerLastName, C1.Address1 AS CustomerAddress1, C1.Address2 AS CustomerAddress2, C1.City AS CustomerCity, C1.StateOrProvince AS CustomerStateOrProvince, C1.ZipOrPostalCode AS CustomerZipOrPostalCode, C1.Phone AS CustomerPhone, C1.SalesPerson, C1.CustomerType, C1.CompanyID, C.CompanyName, C.Address1 AS CompanyAddress1, C.Address2 AS CompanyAddress2, C.City AS CompanyCity, C.StateOrProvince AS CompanyStateOrProvince, C.ZipOrPostalCode AS CompanyZipOrPostalCode, C.PhoneNumber AS CompanyPhoneNumber, C.WebSite AS CompanyWebSite, C.CompanyID, C.CompanyNameOnQuote, C.CompanyLogo, Q.CompanyID, O.ObjectID, O.SubcategoryID,  S.ImagePath, P.PictureFileName, P.Thumbnail, P.BigThumbnail, R.LocaleID



FROM QuoteHeader Q INNER JOIN Customers C1 ON Q.CustomerID = C1.CustomerID 
INNER JOIN Company C ON Q.CompanyID = C.CompanyID 
INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID
INNER JOIN Objects O ON Q1.ObjectID = O.ObjectID
INNER JOIN Pictures P ON O.ObjectID = P.ObjectID
INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID
INNER JOIN CategoryTranslation C2 ON  S.CategoryID = C2.CategoryID
INNER JOIN ReportLocale R ON C2.LocaleID = R.LocaleID
WHERE Q.QuoteID=?
"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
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
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyWebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyFullStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CompanyContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.CustomerCompany])""/>
        <Column Name=""CustomerFullStreetAddress"" DataType=""System.String"" PropName=""Column1"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.Int32"" PropName=""Column2"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])""/>
        <Column Name=""CustomerCompany"" DataType=""System.String""/>
        <Column Name=""CustomerStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CustomerZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhoneNumber"" DataType=""System.String""/>
        <Column Name=""CompanyID1"" DataType=""System.Int32""/>
        <Column Name=""CompanyID2"" DataType=""System.Int32""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""SubcategoryID"" DataType=""System.Int32""/>
        <Column Name=""ImagePath"" DataType=""System.String""/>
        <Column Name=""PictureFileName"" DataType=""System.String""/>
        <Column Name=""Thumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""BigThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""LocaleID"" DataType=""System.Int32""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, 
R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], 
R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], 
R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, 
R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], 
R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], 
R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], 
R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], 
R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], 
R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal
FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID
"">
        <Column Name=""LocaleID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Quote Date"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.String""/>
        <Column Name=""Extended Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Unit Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sales Person"" DataType=""System.String""/>
        <Column Name=""Total"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""PO Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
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
        <Column Name=""Total Quantity"" DataType=""System.String""/>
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
        <Column Name=""Material List"" DataType=""System.String""/>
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
    <Relation Name=""Objects_QuoteHeader1"" ParentDataSource=""null"" ChildDataSource=""QuoteHeader"" ParentColumns=""ObjectID"" ChildColumns=""ObjectID"" Enabled=""true""/>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""4,201,216,593,506,387,519,520,6,176,27,355,642,645,681,708,664,553.55,665.55,267,437,5.67,701.19,74,184,173.55,249,670.95,689.85,0,170,601,611,675,90,187,190,265,699.52,681.55,698.55,628,691,14.47,68.61,610.85,685.85,433,603,626,684,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""104.5"" Fill.Color=""White"" Guides=""36,66,10,28.9,84,102.9,67,85.9,48,66.9,29,47.9"">
      <TextObject Name=""MaterialList1"" Left=""4"" Top=""36"" Width=""197"" Height=""30"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Material List]"" HorzAlign=""Center"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""Field35"" Left=""216"" Top=""10"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""216"" Top=""85.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyWebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""216"" Top=""66.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhoneNumber]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""216"" Top=""47.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""216"" Top=""28.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyFullStreetAddress]"" Font=""Arial, 10pt, style=Italic""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""107.82"" Width=""703.08"" Height=""30"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""141.15"" Width=""703.08"" Height=""157"" Fill.Color=""White"" Guides=""128,142,104,118,80,94,56,70,32,46,11,25,13,27,112,130.9,64,82.89999,88,106.9,40,58.89999,74.89999,50.89999,146.9,122.9,98.89999,29.89999"" Condition=""[QuoteHeader.QuoteID]"">
      <TextObject Name=""ProposalNumber1"" Left=""387"" Top=""128"" Width=""132"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""387"" Top=""104.6"" Width=""132"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""387"" Top=""81.2"" Width=""132"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""387"" Top=""57.8"" Width=""133"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""387"" Top=""34.4"" Width=""132"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""387"" Top=""11"" Width=""133"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""6"" Top=""13"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""27"" Top=""112"" Width=""174"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""27"" Top=""64"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerFullStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""27"" Top=""88"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""27"" Top=""40"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""520"" Top=""57.8"" Width=""164"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""520"" Top=""34.4"" Width=""165.85"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""d"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""520"" Top=""128"" Width=""164"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field14"" Left=""520"" Top=""104.6"" Width=""171"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field18"" Left=""520"" Top=""81.2"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""520"" Top=""11"" Width=""164"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""301.47"" Width=""703.08"" Height=""48"" Fill.Color=""218, 218, 218"" Guides=""13,30,31.89999,47.25,27,40,9.450012,28.35001"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""Quantity1"" Left=""553.55"" Top=""13"" Width=""112"" Height=""17"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""267"" Top=""13"" Width=""170"" Height=""18.9"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""5.67"" Top=""47.25"" Width=""695.52""/>
        <TextObject Name=""SKU1"" Left=""74"" Top=""13"" Width=""110"" Height=""14"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""173.55"" Top=""13"" Width=""75.45"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <CheckBoxObject Name=""CheckBox1"" Left=""670.95"" Top=""9.45"" Width=""18.9"" Height=""18.9"" Fill.Color=""White""/>
        <GroupHeaderBand Name=""GroupHeader3"" Top=""352.8"" Width=""703.08"" Height=""14"" Fill.Color=""White"" Guides=""0,14"" Condition=""[QuoteHeader.RowNumber]"">
          <TextObject Name=""GroupNameRowNumber1"" Width=""170"" Height=""14"" Fill.Color=""White"" Font=""Arial, 10pt, style=Bold""/>
          <DataBand Name=""Data1"" Top=""370.12"" Width=""703.08"" Height=""14"" Fill.Color=""White"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.IncludeInSupplyForm]""/>
          <GroupFooterBand Name=""GroupFooter3"" Top=""387.45"" Width=""703.08"" Height=""85.05"" Fill.Color=""White"" Guides=""16,67,31,30,77,15,44,58,10.87,65.01001"">
            <TextObject Name=""Field15"" Left=""267"" Top=""16"" Width=""334"" Height=""51"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field16"" Left=""611"" Top=""16"" Width=""64"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field8"" Left=""90"" Top=""16"" Width=""97"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field1"" Left=""190"" Top=""16"" Width=""75"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
            <LineObject Name=""Line2"" Left=""4"" Top=""77"" Width=""695.52""/>
            <ShapeObject Name=""Box1"" Left=""681.55"" Top=""15"" Width=""17"" Height=""16"" Fill.Color=""White""/>
            <TextObject Name=""ObjectID1"" Left=""628"" Top=""44"" Width=""63"" Height=""14"" Fill.Color=""White"" Font=""Arial, 10pt""/>
            <PictureObject Name=""Picture4"" Left=""14.47"" Top=""10.87"" Width=""54.14"" Height=""54.14"" DataColumn=""QuoteHeader.Thumbnail""/>
          </GroupFooterBand>
        </GroupHeaderBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""475.82"" Width=""703.08"" Height=""46"" Fill.Color=""White"" Guides=""16,33,17,35.90002"">
          <TextObject Name=""RTotal01"" Left=""601.4"" Top=""16"" Width=""90.34"" Height=""17"" Visible=""false"" Fill.Color=""White"" Text=""[SumQuantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" Font=""Arial, 11pt, style=Bold""/>
          <TextObject Name=""TotalQuantity1"" Left=""433"" Top=""17"" Width=""170"" Height=""18.9"" Visible=""false"" Fill.Color=""White"" Text=""[Translation.Total Quantity]"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""525.15"" Width=""703.08"" Height=""65"" Visible=""false"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""593.47"" Width=""703.08"" Height=""33"" Visible=""false"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""629.8"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12,29"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field7"" Left=""4"" Top=""16"" Width=""83"" Height=""13"" Fill.Color=""White"" Text=""[Date]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(script);
            this.InternalInit();
        }

        public Prompt_MaterialListwithPictures()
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
            else
            {
                return address1 + ", " + address2;
            }
        }

        public static string FullCityStateZip(string city, string state, string zip)
        {
            if (string.IsNullOrWhiteSpace(city))  // Don't print the state/zip without a city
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

            if (string.IsNullOrWhiteSpace(lastName)  && !string.IsNullOrWhiteSpace(company))
            {
                return company.Trim();
            }

            return (company.Trim() + "/ " + FullName(firtName, lastName).Trim());
        }
    }

  
}
