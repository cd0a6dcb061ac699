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
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
    public class Other_CustomerListTabular : Report
    {
        #region Reports fields

        public Report Report;
        public FastReport.Engine.ReportEngine Engine;
        public TextObject Address11;
        public TextObject City1;
        public TextObject Company1;
        public TextObject CustomerList1;
        public DataBand Data1;
        public TextObject Email1;
        public TextObject Field1;
        public TextObject Field10;
        public TextObject Field15;
        public TextObject Field16;
        public TextObject Field17;
        public TextObject Field2;
        public TextObject Field3;
        public TextObject Field4;
        public TextObject Field5;
        public TextObject Field7;
        public TextObject Field8;
        public TextObject Field9;
        public TextObject FirstName1;
        public TextObject LastName1;
        public LineObject Line1;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        public TextObject Phone1;
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject StateorProvince1;
        public TextObject ZiporPostalCode1;
        #endregion // Reports fields

        #region Custom code

        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            if(expression == "IIf(MyIsNull([dbo_Customers.Address2]),[dbo_Customers.Address1],[dbo_Customers.Address1]+\", \"+[dbo_Customers.Address2])") {
            return IIf(MyIsNull((string)Report.GetColumnValue("dbo_Customers.Address2")), (string)Report.GetColumnValue("dbo_Customers.Address1"), (string)Report.GetColumnValue("dbo_Customers.Address1")+", "+(string)Report.GetColumnValue("dbo_Customers.Address2"));
            }

            return null;
        }

    #region FastReport methods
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
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }
        
#endregion FastReport methods

        #endregion // Custom code

        #region Script 

        private void InitializeComponent() 
        {
            const string reportSource = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/23/2024 10:12:52"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3pKN6wThJ9JhAx8koiT1+w"">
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
      <TableDataSource Name=""dbo_Customers"" DataType=""System.Int32"" Enabled=""true"" TableName=""dbo.&quot;Customers&quot;"">
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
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
        <Column Name=""CellPhone"" DataType=""System.String""/>
        <Column Name=""Fax"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""DeliverDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""InstallDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""LaborDefault"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""Country"" DataType=""System.String""/>
        <Column Name=""QBID"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""EditSequence"" DataType=""System.String""/>
        <Column Name=""MiddleName"" DataType=""System.String""/>
        <Column Name=""CustomerName"" DataType=""System.String""/>
        <Column Name=""FullAddressNulll"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""IIf(MyIsNull([dbo_Customers.Address2]),[dbo_Customers.Address1],[dbo_Customers.Address1]+&quot;, &quot;+[dbo_Customers.Address2])""/>
      </TableDataSource>
    </OdbcDataConnection>
  </Dictionary>
  <ReportPage Name=""Page1"" Landscape=""true"" PaperWidth=""279"" PaperHeight=""216"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""14.6,294.7,840.1,920.11,488.81,561.62,4.16,960.16,789.1,879.11,141.35,243.7,246.7,349.51,341.39,452.94,567,642.6,622.41,726.36,4,134,701.09,794.23,144.02,243.36,575.95,606.87,697.42,791.4301,485.03,962.12,854.71,912.72,87.21"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""963.9"" Height=""63"" Fill.Color=""White"" Guides=""8,39.67,0,15.2"">
      <TextObject Name=""CustomerList1"" Left=""14.6"" Top=""8"" Width=""280.1"" Height=""31.67"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Customer List]"" HorzAlign=""Center"" Font=""Arial, 20.25pt, style=Bold, Italic""/>
      <TextObject Name=""Field15"" Left=""840.1"" Width=""80.01"" Height=""15.2"" Fill.Color=""White"" Text=""[Date]"" Format=""Custom"" Format.Format=""MM/dd/yyyy"" HorzAlign=""Right"" Font=""Arial, 9.75pt""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""103"" Width=""963.9"" Height=""51"" Fill.Color=""218, 218, 218"" Guides=""5.470001,20.59,48,5,20.12,20.21,35.01001,44.46001"">
      <TextObject Name=""City1"" Left=""488.81"" Top=""5.47"" Width=""72.81"" Height=""15.12"" Text=""[Translation.City]"" Font=""Arial, 9.5pt, style=Bold""/>
      <LineObject Name=""Line1"" Left=""4.16"" Top=""48"" Width=""956""/>
      <TextObject Name=""Email1"" Left=""789.1"" Top=""5.47"" Width=""90.01"" Height=""15.12"" Text=""[Translation.Email]"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""FirstName1"" Left=""141.35"" Top=""5.47"" Width=""102.35"" Height=""15.12"" Text=""[Translation.First Name]"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""LastName1"" Left=""246.7"" Top=""5"" Width=""102.81"" Height=""15.12"" Text=""[Translation.Last Name]"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""Address11"" Left=""341.39"" Top=""5.47"" Width=""111.55"" Height=""14.74"" Text=""Address"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""StateorProvince1"" Left=""567"" Top=""5.47"" Width=""75.6"" Height=""29.54"" CanGrow=""true"" CanShrink=""true"" Text=""[Translation.State or Province]"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""ZiporPostalCode1"" Left=""622.41"" Top=""5.47"" Width=""103.95"" Height=""38.99"" CanShrink=""true"" Text=""[Translation.Zip or Postal Code]"" HorzAlign=""Center"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""Company1"" Left=""4"" Top=""5.47"" Width=""130"" Height=""15.12"" Text=""[Translation.Company]"" Font=""Arial, 9.5pt, style=Bold""/>
      <TextObject Name=""Phone1"" Left=""701.09"" Top=""5.47"" Width=""93.14"" Height=""15.12"" Text=""[Translation.Phone]"" HorzAlign=""Center"" Font=""Arial, 9.5pt, style=Bold""/>
    </PageHeaderBand>
    <DataBand Name=""Data1"" Top=""174"" Width=""963.9"" Height=""42.11"" Fill.Color=""White"" Guides=""11.67,26.67,26.73999,41.91,11.87,42.11"" DataSource=""dbo_Customers"">
      <TextObject Name=""Field2"" Left=""4"" Top=""11.67"" Width=""140.02"" Height=""15"" Fill.Color=""White"" Text=""[dbo_Customers.Company]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field3"" Left=""141.35"" Top=""11.67"" Width=""102.01"" Height=""15"" Fill.Color=""White"" Text=""[dbo_Customers.FirstName]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field4"" Left=""246.7"" Top=""11.67"" Width=""102.81"" Height=""15"" Fill.Color=""White"" Text=""[dbo_Customers.LastName]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field7"" Left=""488.81"" Top=""11.67"" Width=""87.14"" Height=""15.07"" Fill.Color=""White"" Text=""[dbo_Customers.City]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field8"" Left=""567"" Top=""11.67"" Width=""39.87"" Height=""15"" Fill.Color=""White"" Text=""[dbo_Customers.StateOrProvince]"" HorzAlign=""Center"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field9"" Left=""622.41"" Top=""11.67"" Width=""75.01"" Height=""15.07"" Fill.Color=""White"" Text=""[dbo_Customers.ZipOrPostalCode]"" HorzAlign=""Center"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field10"" Left=""701.09"" Top=""11.67"" Width=""90.34"" Height=""15.07"" Fill.Color=""White"" Text=""[dbo_Customers.Phone]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field17"" Left=""341.39"" Top=""11.67"" Width=""143.64"" Height=""30.24"" Fill.Color=""White"" Text=""[dbo_Customers.FullAddressNulll]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field1"" Left=""789.1"" Top=""11.87"" Width=""173.02"" Height=""30.24"" Fill.Color=""White"" Text=""[dbo_Customers.Email]"" Font=""Arial, 9pt""/>
    </DataBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""236.11"" Width=""963.9"" Height=""14"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""270.11"" Width=""963.9"" Height=""45"" Fill.Color=""White"" Guides=""16,29.60001,16.26999,29.87"">
      <TextObject Name=""Field16"" Left=""854.71"" Top=""16"" Width=""58.01"" Height=""13.6"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field5"" Left=""4"" Top=""16.27"" Width=""83.21"" Height=""13.6"" Fill.Color=""White"" Text=""[Date]"" Format=""Custom"" Format.Format=""MM/dd/yyyy"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(reportSource);
            this.InternalInit();
        }

        public Other_CustomerListTabular()
        {
            InitializeComponent();
        }
        #endregion

        public bool MyIsNull(object n)
        {
            if (n == null || (n is string && (string)n == "")) { return true; } else { return false; }
        }
    }
}
