namespace FastReport {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using FastReport;
    using FastReport.Data;
    using FastReport.Dialog;
    using FastReport.Barcode;
    using FastReport.Table;
    using FastReport.Utils;

    public class Prompt_LaborDetail : FastReport.Report {
        
        public Report Report;
        
        public FastReport.Engine.ReportEngine Engine;
        
        public FastReport.TextObject Customer1;
        
        public FastReport.TextObject CustomerNumber1;
        
        public FastReport.DataBand Data1;
        
        public FastReport.TextObject Description1;
        
        public FastReport.TextObject Field1;
        
        public FastReport.TextObject Field10;
        
        public FastReport.TextObject Field11;
        
        public FastReport.TextObject Field13;
        
        public FastReport.TextObject Field15;
        
        public FastReport.TextObject Field16;
        
        public FastReport.TextObject Field19;
        
        public FastReport.TextObject Field2;
        
        public FastReport.TextObject Field28;
        
        public FastReport.TextObject Field3;
        
        public FastReport.TextObject Field33;
        
        public FastReport.TextObject Field37;
        
        public FastReport.TextObject Field4;
        
        public FastReport.TextObject Field5;
        
        public FastReport.TextObject Field8;
        
        public FastReport.TextObject Field9;
        
        public FastReport.TextObject FlatRate1;
        
        public FastReport.TextObject FlatRate2;
        
        public FastReport.GroupFooterBand GroupFooter2;
        
        public FastReport.GroupHeaderBand GroupHeader2;
        
        public FastReport.TextObject HourlyRate1;
        
        public FastReport.TextObject HourlyRate2;
        
        public FastReport.TextObject Hours1;
        
        public FastReport.TextObject JobDescription1;

        public FastReport.TextObject LaborDetail1;

        public FastReport.TextObject LaborEachItem1;
        
        public FastReport.TextObject LaborHours1;
        
        public FastReport.LineObject Line1;
        
        public FastReport.LineObject Line10;
        
        public FastReport.LineObject Line12;
        
        public FastReport.LineObject Line13;
        
        public FastReport.LineObject Line14;
        
        public FastReport.LineObject Line15;
        
        public FastReport.LineObject Line16;
        
        public FastReport.LineObject Line17;
        
        public FastReport.LineObject Line18;
        
        public FastReport.LineObject Line19;
        
        public FastReport.LineObject Line20;
        
        public FastReport.LineObject Line21;
        
        public FastReport.LineObject Line22;
        
        public FastReport.LineObject Line23;
        
        public FastReport.LineObject Line3;
        
        public FastReport.LineObject Line4;
        
        public FastReport.LineObject Line6;
        
        public FastReport.LineObject Line8;
        
        public FastReport.LineObject Line9;
        
        public FastReport.ReportPage Page1;
        
        public FastReport.PageFooterBand PageFooter1;
        
        public FastReport.PageHeaderBand PageHeader1;
        
        public FastReport.TextObject ProjectName1;
        
        public FastReport.TextObject ProposalName1;
        
        public FastReport.TextObject ProposalNumber1;
        
        public FastReport.TextObject Quantity1;
        
        public FastReport.TextObject QuoteDate1;
        
        public FastReport.ReportSummaryBand ReportSummary1;
        
        public FastReport.ReportTitleBand ReportTitle1;
        
        public FastReport.TextObject SizeUnit1;
        
        public FastReport.TextObject SKU1;
        
        public FastReport.TextObject SumofQuantity1;
        
        public FastReport.TextObject SumofTotalHours1;
        
        public FastReport.TextObject Text1;
        
        public FastReport.TextObject Text3;
        
        public FastReport.TextObject TotalHours1;
        
        public FastReport.TextObject TotalHours2;
        
        public FastReport.TextObject TotalLabor1;
        
        protected override object CalcExpression(string expression, FastReport.Variant Value) {
            
            #region Expressions
            
            if ((expression == "FullName([QuoteHeader.FirstName],[QuoteHeader.LastName])")) {
                return FullName(((string)(Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(Report.GetColumnValue("QuoteHeader.LastName"))));
            }
            if ((expression == "CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.Las" +
                    "tName],[QuoteHeader.Company])")) {
                return CompanyAndContactCalc(((bool)(Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(Report.GetColumnValue("QuoteHeader.Company"))));
            }
            if ((expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")) {
                return FullAddress(((string)(Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            if ((expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrP" +
                    "ostalCode])")) {
                return FullCityStateZip(((string)(Report.GetColumnValue("QuoteHeader.City"))), ((string)(Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            if ((expression == "[QuoteHeader.Quantity]*[QuoteHeader.Hours]")) {
                return ((double)(Report.GetColumnValue("QuoteHeader.Quantity"))) * ((float)(Report.GetColumnValue("QuoteHeader.Hours")));
            }
            if ((expression == "LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Qu" +
                    "antity]) + LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge" +
                    "],[QuoteHeader.Quantity])")) {
                return (LaborTaxableCalc(((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity")))) 
                            + LaborExemptCalc(((bool)(Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((double)(Report.GetColumnValue("QuoteHeader.Quantity")))));
            }
            if ((expression == "1")) {
                return 1;
            }
            return null;
            #endregion
        }
        private sbyte Abs(sbyte value) {
            return System.Math.Abs(value);
        }
        private short Abs(short value) {
            return System.Math.Abs(value);
        }
        private int Abs(int value) {
            return System.Math.Abs(value);
        }
        private long Abs(long value) {
            return System.Math.Abs(value);
        }
        private float Abs(float value) {
            return System.Math.Abs(value);
        }
        private double Abs(double value) {
            return System.Math.Abs(value);
        }
        private decimal Abs(decimal value) {
            return System.Math.Abs(value);
        }
        private double Acos(double d) {
            return System.Math.Acos(d);
        }
        private double Asin(double d) {
            return System.Math.Asin(d);
        }
        private double Atan(double d) {
            return System.Math.Atan(d);
        }
        private double Ceiling(double a) {
            return System.Math.Ceiling(a);
        }
        private decimal Ceiling(decimal d) {
            return System.Math.Ceiling(d);
        }
        private double Cos(double d) {
            return System.Math.Cos(d);
        }
        private double Exp(double d) {
            return System.Math.Exp(d);
        }
        private double Floor(double d) {
            return System.Math.Floor(d);
        }
        private decimal Floor(decimal d) {
            return System.Math.Floor(d);
        }
        private double Log(double d) {
            return System.Math.Log(d);
        }
        private int Maximum(int val1, int val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private long Maximum(long val1, long val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private float Maximum(float val1, float val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private double Maximum(double val1, double val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private decimal Maximum(decimal val1, decimal val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        private int Minimum(int val1, int val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private long Minimum(long val1, long val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private float Minimum(float val1, float val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private double Minimum(double val1, double val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private decimal Minimum(decimal val1, decimal val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        private double Round(double a) {
            return System.Math.Round(a);
        }
        private decimal Round(decimal d) {
            return System.Math.Round(d);
        }
        private double Round(double value, int digits) {
            return System.Math.Round(value, digits);
        }
        private decimal Round(decimal d, int decimals) {
            return System.Math.Round(d, decimals);
        }
        private double Sin(double a) {
            return System.Math.Sin(a);
        }
        private double Sqrt(double d) {
            return System.Math.Sqrt(d);
        }
        private double Tan(double a) {
            return System.Math.Tan(a);
        }
        private double Truncate(double d) {
            return System.Math.Truncate(d);
        }
        private decimal Truncate(decimal d) {
            return System.Math.Truncate(d);
        }
        private int Asc(char c) {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        private char Chr(int i) {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        private string Insert(string s, int startIndex, string value) {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }
        private int Length(string s) {
            return FastReport.Functions.StdFunctions.Length(s);
        }
        private string LowerCase(string s) {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }
        private string PadLeft(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }
        private string PadLeft(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        private string PadRight(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }
        private string PadRight(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        private string Remove(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }
        private string Remove(string s, int startIndex, int count) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }
        private string Replace(string s, string oldValue, string newValue) {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }
        private string Substring(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }
        private string Substring(string s, int startIndex, int length) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }
        private string TitleCase(string s) {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }
        private string Trim(string s) {
            return FastReport.Functions.StdFunctions.Trim(s);
        }
        private string UpperCase(string s) {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }
        private System.DateTime AddDays(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }
        private System.DateTime AddHours(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }
        private System.DateTime AddMinutes(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        private System.DateTime AddMonths(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }
        private System.DateTime AddSeconds(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }
        private System.DateTime AddYears(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }
        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2) {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }
        private System.DateTime DateSerial(int year, int month, int day) {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }
        private int Day(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Day(date);
        }
        private string DayOfWeek(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }
        private int DayOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }
        private int DaysInMonth(int year, int month) {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }
        private int Hour(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Hour(date);
        }
        private int Minute(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Minute(date);
        }
        private int Month(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Month(date);
        }
        private string MonthName(int month) {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }
        private int Second(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        private int WeekOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }
        private int Year(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Year(date);
        }
        private string Format(string format, params object[] args) {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }
        private string FormatCurrency(object value) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }
        private string FormatCurrency(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }
        private string FormatDateTime(System.DateTime value) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }
        private string FormatDateTime(System.DateTime value, string format) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }
        private string FormatNumber(object value) {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }
        private string FormatNumber(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }
        private string FormatPercent(object value) {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }
        private string FormatPercent(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }
        private bool ToBoolean(object value) {
            return Convert.ToBoolean(value);
        }
        private byte ToByte(object value) {
            return Convert.ToByte(value);
        }
        private char ToChar(object value) {
            return Convert.ToChar(value);
        }
        private System.DateTime ToDateTime(object value) {
            return Convert.ToDateTime(value);
        }
        private decimal ToDecimal(object value) {
            return Convert.ToDecimal(value);
        }
        private double ToDouble(object value) {
            return Convert.ToDouble(value);
        }
        private int ToInt32(object value) {
            return Convert.ToInt32(value);
        }
        private string ToRoman(object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        private float ToSingle(object value) {
            return Convert.ToSingle(value);
        }
        private string ToString(object value) {
            return Convert.ToString(value);
        }
        private string ToWords(object value) {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }
        private string ToWords(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }
        private string ToWords(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }
        private string ToWordsIn(object value) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }
        private string ToWordsIn(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }
        private string ToWordsIn(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }
        private string ToWordsDe(object value) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }
        private string ToWordsDe(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }
        private string ToWordsDe(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }
        private string ToWordsEnGb(object value) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }
        private string ToWordsEnGb(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }
        private string ToWordsEnGb(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }
        private string ToWordsEs(object value) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }
        private string ToWordsEs(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }
        private string ToWordsEs(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }
        private string ToWordsFr(object value) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }
        private string ToWordsFr(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }
        private string ToWordsFr(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }
        private string ToWordsNl(object value) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }
        private string ToWordsNl(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }
        private string ToWordsNl(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }
        private string ToWordsRu(object value) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }
        private string ToWordsRu(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }
        private string ToWordsRu(object value, bool male, string one, string two, string many) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }
        private string ToWordsUkr(object value) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }
        private string ToWordsUkr(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }
        private string ToWordsUkr(object value, bool male, string one, string two, string many) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }
        private string ToWordsSp(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }
        private string ToWordsSp(object value) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }
        private string ToWordsSp(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }
        private string ToWordsPersian(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }
        private string ToWordsPersian(object value) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }
        private string ToWordsPersian(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }
        private string ToLetters(object value) {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }
        private string ToLetters(object value, bool isUpper) {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }
        private string ToLettersRu(object value) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }
        private string ToLettersRu(object value, bool isUpper) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }
        private string ToWordsPl(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }
        private string ToWordsPl(object value) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }
        private string ToWordsPl(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }
        private object Choose(double index, params object[] choice) {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }
        private object IIf(bool expression, object truePart, object falsePart) {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        private object Switch(params object[] expressions) {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        private bool IsNull(string name) {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }
        private void InitializeComponent() {
            #region ReportScript

            string code = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/19/2024 14:05:27"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0/z0YD0gsVnBhm3DrpRu+m"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.QuoteName, Q.ProjectName, Q.JobDescription, Q1.QuoteID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.FlatRate, Q1.Hours, Q1.HourlyRate, C.CustomerID, C.CustomerNumber, C.Company, &#13;&#10;C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID&#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
        <Column Name=""QuoteID1"" DataType=""System.Int32""/>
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
        <Column Name=""FlatRate"" DataType=""System.Decimal""/>
        <Column Name=""Hours"" DataType=""System.Single""/>
        <Column Name=""HourlyRate"" DataType=""System.Decimal""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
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
        <Column Name=""FullName"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullName([QuoteHeader.FirstName],[QuoteHeader.LastName])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""FullAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""FullCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""TotalHours"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.Quantity]*[QuoteHeader.Hours]""/>
        <Column Name=""LaborTotal"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity]) + LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <CommandParameter Name=""Parameter"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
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
        <Column Name=""Plant Material"" DataType=""System.String""/>
        <Column Name=""Version Number"" DataType=""System.String""/>
        <Column Name=""Accepted By"" DataType=""System.String""/>
        <Column Name=""Other Material"" DataType=""System.String""/>
        <Column Name=""Date"" DataType=""System.String""/>
        <Column Name=""Print Name"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.String""/>
        <Column Name=""Subtotals"" DataType=""System.String""/>
        <Column Name=""Amount Due"" DataType=""System.String""/>
        <Column Name=""Labor"" DataType=""System.String""/>
        <Column Name=""Delivery"" DataType=""System.String""/>
        <Column Name=""Material"" DataType=""System.String""/>
        <Column Name=""Guarantee"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Job Description"" DataType=""System.String""/>
        <Column Name=""Height"" DataType=""System.String""/>
        <Column Name=""Color"" DataType=""System.String""/>
        <Column Name=""Width"" DataType=""System.String""/>
        <Column Name=""Flower Color"" DataType=""System.String""/>
        <Column Name=""Flower Season"" DataType=""System.String""/>
        <Column Name=""Soil"" DataType=""System.String""/>
        <Column Name=""Sun"" DataType=""System.String""/>
        <Column Name=""Care Information"" DataType=""System.String""/>
        <Column Name=""Climate Zones"" DataType=""System.String""/>
        <Column Name=""Botanical Name"" DataType=""System.String""/>
        <Column Name=""Common Name"" DataType=""System.String""/>
        <Column Name=""Cost"" DataType=""System.String""/>
        <Column Name=""Material Price"" DataType=""System.String""/>
        <Column Name=""Total Cost"" DataType=""System.String""/>
        <Column Name=""Total Revenue"" DataType=""System.String""/>
        <Column Name=""Profit"" DataType=""System.String""/>
        <Column Name=""Total Material"" DataType=""System.String""/>
        <Column Name=""Total Quantity"" DataType=""System.String""/>
        <Column Name=""Total Delivery"" DataType=""System.String""/>
        <Column Name=""Total Guarantee"" DataType=""System.String""/>
        <Column Name=""Price Summary"" DataType=""System.String""/>
        <Column Name=""Total Labor"" DataType=""System.String""/>
        <Column Name=""Company/Contact"" DataType=""System.String""/>
        <Column Name=""Profit Summary"" DataType=""System.String""/>
        <Column Name=""Accepted Quotes"" DataType=""System.String""/>
        <Column Name=""Customer Email List"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""First Name"" DataType=""System.String""/>
        <Column Name=""Address 1"" DataType=""System.String""/>
        <Column Name=""Last Name"" DataType=""System.String""/>
        <Column Name=""Address 2"" DataType=""System.String""/>
        <Column Name=""City"" DataType=""System.String""/>
        <Column Name=""State or Province"" DataType=""System.String""/>
        <Column Name=""Country"" DataType=""System.String""/>
        <Column Name=""Zip or Postal Code"" DataType=""System.String""/>
        <Column Name=""Cell Phone"" DataType=""System.String""/>
        <Column Name=""Fax"" DataType=""System.String""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""Web Site"" DataType=""System.String""/>
        <Column Name=""Design Times"" DataType=""System.String""/>
        <Column Name=""Expired Quotes"" DataType=""System.String""/>
        <Column Name=""Total Design Time"" DataType=""System.String""/>
        <Column Name=""Open Quotes"" DataType=""System.String""/>
        <Column Name=""Inventory ID"" DataType=""System.String""/>
        <Column Name=""Price List"" DataType=""System.String""/>
        <Column Name=""List Price"" DataType=""System.String""/>
        <Column Name=""Net Price"" DataType=""System.String""/>
        <Column Name=""Grand Total"" DataType=""System.String""/>
        <Column Name=""Top 10 Customers"" DataType=""System.String""/>
        <Column Name=""Layer"" DataType=""System.String""/>
        <Column Name=""Profit Report"" DataType=""System.String""/>
        <Column Name=""Install"" DataType=""System.String""/>
        <Column Name=""Total Install"" DataType=""System.String""/>
        <Column Name=""Material List"" DataType=""System.String""/>
        <Column Name=""Project Detail Report"" DataType=""System.String""/>
        <Column Name=""Customer List"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""Phone"" DataType=""System.String""/>
        <Column Name=""Full Name"" DataType=""System.String""/>
        <Column Name=""Labor Detail"" DataType=""System.String""/>
        <Column Name=""Labor Rate"" DataType=""System.String""/>
        <Column Name=""Flat Rate"" DataType=""System.String""/>
        <Column Name=""Labor Hours"" DataType=""System.String""/>
        <Column Name=""Hourly Rate"" DataType=""System.String""/>
        <Column Name=""Total Hours"" DataType=""System.String""/>
        <Column Name=""Labor Each Item"" DataType=""System.String""/>
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
    <Total Name=""SumTotalHours"" Expression=""[QuoteHeader.TotalHours]"" Evaluator=""Data1""/>
    <Total Name=""SumTotalLabor"" Expression=""[QuoteHeader.LaborTotal]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" Landscape=""true"" PaperWidth=""279"" PaperHeight=""216"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""7.67,281.24,456,598,31,201,0,959,48.41,311.84,311.41,313.01,599,783,787,948,962.01,359.1,4,90,74,158,174,351,362,440,734,847,954,439,436,437,533,550.45,637.45,639.45,737.45,845,850.5,322,399,175,312,360,429,159,355,76.94,86,145,444,519,554,617,649,724,754,822,734.08,861.84,941.98,963.9,860.71,957.86,872,930"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""963.9"" Height=""175"" Fill.Color=""White"" Guides=""8,36.67,97,111,80,94,61,75,43,57,25,39,51,65,171,141.75,160.65,122.47,141.37,103.57,73,103.24,61.9,98.9,79.9,115.9,43.9,125,161"">
      <TextObject Name=""LaborDetail1"" Left=""7.67"" Top=""8"" Width=""273.57"" Height=""28.67"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Labor Detail]"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""ProposalNumber1"" Left=""456"" Top=""97"" Width=""142"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""456"" Top=""79"" Width=""142"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""456"" Top=""61"" Width=""142"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""456"" Top=""43"" Width=""142"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""456"" Top=""25"" Width=""142"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""31"" Top=""51"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line4"" Top=""171"" Width=""959"" Border.Color=""Gray"" Border.Width=""4""/>
      <TextObject Name=""Field11"" Left=""48.41"" Top=""132.3"" Width=""263.43"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""48.41"" Top=""112.54"" Width=""263.43"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""48.41"" Top=""92.77"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""48.41"" Top=""73"" Width=""311.85"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""599"" Top=""43"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""599"" Top=""79"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field8"" Left=""599"" Top=""61"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""599"" Top=""97"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""599"" Top=""25"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""JobDescription1"" Left=""456"" Top=""125"" Width=""492"" Height=""36"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.JobDescription]"" Font=""Arial, 10pt""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""178.32"" Width=""963.9"" Height=""30"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader2"" Top=""211.65"" Width=""963.9"" Height=""71"" Fill.Color=""218, 218, 218"" Guides=""69.92999,0,66.39999,66.53,40,54,71,67.39999,68.04001,29,3,6,23,58.89999"" Condition=""[QuoteHeader.QuoteID]"">
      <LineObject Name=""Line1"" Top=""69.93"" Width=""962.01""/>
      <LineObject Name=""Line9"" Left=""359.1"" Height=""66.4""/>
      <LineObject Name=""Line8"" Left=""962.01"" Height=""66.53""/>
      <TextObject Name=""SKU1"" Left=""4"" Top=""40"" Width=""86"" Height=""14"" Text=""[Translation.SKU]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SizeUnit1"" Left=""74"" Top=""40"" Width=""84"" Height=""31"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Description1"" Left=""174"" Top=""40"" Width=""177"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Quantity1"" Left=""362"" Top=""40"" Width=""78"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line10"" Left=""734"" Height=""67.4""/>
      <TextObject Name=""TotalLabor1"" Left=""847"" Top=""40"" Width=""107"" Height=""14"" Text=""[Translation.Total Labor]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line12"" Height=""68.04""/>
      <LineObject Name=""Line14"" Left=""439"" Top=""29"" Width=""295""/>
      <LineObject Name=""Line3"" Left=""436"" Top=""3"" Height=""64.4""/>
      <TextObject Name=""LaborEachItem1"" Left=""436"" Top=""6"" Width=""298"" Height=""17"" Text=""[Translation.Labor Each Item]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""FlatRate2"" Left=""437"" Top=""40"" Width=""96"" Height=""14"" Text=""[Translation.Flat Rate]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""LaborHours1"" Left=""550.45"" Top=""40"" Width=""87"" Height=""14"" Text=""[Translation.Labor Hours]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""HourlyRate2"" Left=""639.45"" Top=""40"" Width=""98"" Height=""18.9"" Text=""[Translation.Hourly Rate]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""TotalHours2"" Left=""734"" Top=""40"" Width=""111"" Height=""14"" Text=""[Translation.Total Hours]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line19"" Left=""850.5"" Height=""66.4""/>
      <DataBand Name=""Data1"" Top=""285.97"" Width=""963.9"" Height=""30.24"" Fill.Color=""White"" Guides=""12,27,6,24.89999,7,25.89999,0,26,28.60001,28.73001,6.049988,24.94998"" DataSource=""QuoteHeader"">
        <TextObject Name=""Field33"" Left=""322"" Top=""12"" Width=""77"" Height=""15"" Fill.Color=""White"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field28"" Left=""175"" Top=""12"" Width=""137"" Height=""15"" Fill.Color=""White"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field16"" Left=""360"" Top=""6"" Width=""69"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field15"" Left=""159"" Top=""6"" Width=""196"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field10"" Left=""4"" Top=""6"" Width=""72.94"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
        <TextObject Name=""Field1"" Left=""86"" Top=""7"" Width=""59"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" HorzAlign=""Center"" Font=""Arial, 10pt""/>
        <TextObject Name=""FlatRate1"" Left=""444"" Top=""7"" Width=""75"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FlatRate]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <TextObject Name=""Hours1"" Left=""554"" Top=""7"" Width=""63"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Hours]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <TextObject Name=""HourlyRate1"" Left=""649"" Top=""7"" Width=""75"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.HourlyRate]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <TextObject Name=""TotalHours1"" Left=""754"" Top=""7"" Width=""68"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.TotalHours]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
        <LineObject Name=""Line13"" Height=""26""/>
        <LineObject Name=""Line15"" Left=""359.1"" Height=""28.6""/>
        <LineObject Name=""Line17"" Left=""734.08"" Height=""28.6""/>
        <LineObject Name=""Line20"" Left=""850.5"" Height=""28.6""/>
        <LineObject Name=""Line22"" Left=""962.01"" Height=""28.73""/>
        <TextObject Name=""Text1"" Left=""871.29"" Top=""6.05"" Width=""80.14"" Height=""18.9"" Text=""[QuoteHeader.LaborTotal]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
      </DataBand>
      <GroupFooterBand Name=""GroupFooter2"" Top=""319.54"" Width=""963.9"" Height=""68.04"" Fill.Color=""White"" Guides=""34,13,28,-9.450012,32.13,0,34.01999,12.85001,31.75"">
        <LineObject Name=""Line6"" Left=""359.1"" Top=""34"" Width=""604.8""/>
        <TextObject Name=""SumofQuantity1"" Left=""360"" Top=""13"" Width=""69"" Height=""15"" Fill.Color=""White"" Text=""[SumQuantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SumofTotalHours1"" Left=""754"" Top=""13"" Width=""68"" Height=""15"" Fill.Color=""White"" Text=""[SumTotalHours]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line16"" Left=""359.1"" Top=""-9.45"" Height=""41.58""/>
        <LineObject Name=""Line18"" Left=""734.08"" Height=""34.02""/>
        <LineObject Name=""Line21"" Left=""850.5"" Height=""34.02""/>
        <LineObject Name=""Line23"" Left=""962.01"" Height=""34.02""/>
        <TextObject Name=""Text3"" Left=""854.28"" Top=""12.85"" Width=""97.15"" Height=""18.9"" Text=""[SumTotalLabor]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9.75pt, style=Bold""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""390.9"" Width=""963.9"" Height=""55"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""449.23"" Width=""963.9"" Height=""45"" Fill.Color=""White"" Guides=""15,33.90002"">
      <TextObject Name=""Field37"" Left=""872"" Top=""15"" Width=""58"" Height=""18.9"" Fill.Color=""White"" Text=""[Page]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(code);
            #endregion
            InternalInit();
            
        }
        
        public Prompt_LaborDetail() {
            InitializeComponent();
        }
        
        public static string FullName(string firstName, string lastName) {
            return firstName.Trim() + " " + lastName.Trim();
        }
        
        public static string FullAddress(string address1, string address2) {
            if (string.IsNullOrWhiteSpace(address2))
                return address1;
            else
                return address1 + ", " + address2;
        }
        
        public static string FullCityStateZip(string city, string state, string zip) {
            if (string.IsNullOrWhiteSpace(city))
                return "";
            else
                return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }
        
        public static string CompanyAndContactCalc(bool customerType, string firtName, string lastName, string company) {
            if (customerType || string.IsNullOrWhiteSpace(company))
                return FullName(firtName, lastName);
            else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
                return company.Trim();
            else
                return company.Trim() + " / " + FullName(firtName, lastName).Trim();
        }
        
        public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, double quantity) {
            if (laborTaxStatus)
                return 0.0M;
            else
                return laborCharge * Convert.ToDecimal(quantity);
        }
        
        public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, double quantiy) {
            if (laborTaxStatus)
                return laborCharge * Convert.ToDecimal(quantiy);
            else
                return 0.0M;
        }
    }
}
