using System;
using System.Collections.Generic;
using System.ComponentModel;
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
  public class Prompt_WGPlantLocationList : FastReport.Report
  {
    public Report Report;
    public FastReport.Engine.ReportEngine Engine;
    public FastReport.DataBand Data1;
    public FastReport.TextObject Field1;
    public FastReport.TextObject Field10;
    public FastReport.TextObject Field3;
    public FastReport.ReportPage Page1;
    public FastReport.PageFooterBand PageFooter1;
    public FastReport.PageHeaderBand PageHeader1;
    public FastReport.ReportSummaryBand ReportSummary1;
    public FastReport.ReportTitleBand ReportTitle1;
    public FastReport.TextObject Text1;
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      
        if (expression == "[Customers.FirstName]+ \" \" +[Customers.LastName]")
        {
            return (((string) Report.GetColumnValue("Customers.FirstName")) + " " + ((string) Report.GetColumnValue("Customers.LastName")));
        }
        
        if (expression == "IIf(Trim([Customers.Address2])==\"\",[Customers.Address1],[Customers.Address1]+\", \"+[Customers.Address2])")
        {
            return IIf(Trim(((string) Report.GetColumnValue("Customers.Address2"))) == "", ((string) Report.GetColumnValue("Customers.Address1")), (((string) Report.GetColumnValue("Customers.Address1")) + ", " + ((string) Report.GetColumnValue("Customers.Address2"))));
        }
        
        if (expression == "[Customers.City]+\" \"+[Customers.StateOrProvince]+\" \"+[Customers.ZipOrPostalCode]")
        {
            return (((((((string) Report.GetColumnValue("Customers.City")) + " ") + ((string) Report.GetColumnValue("Customers.StateOrProvince"))) + " ") + ((string) Report.GetColumnValue("Customers.ZipOrPostalCode"))));
        }
        
        if (expression == "IIf(MyIsNull([Customers.Address2]),[Customers.Address1],[Customers.Address1]+\", \"+[Customers.Address2])")
        {
            return IIf(MyIsNull(((string) Report.GetColumnValue("Customers.Address2"))), ((string) Report.GetColumnValue("Customers.Address1")), (((string) Report.GetColumnValue("Customers.Address1")) + ", " + ((string) Report.GetColumnValue("Customers.Address2"))));
        }
      
      return null;
    }

#region Math Functions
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
#endregion

#region Text Functions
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
#endregion

#region Date Time Functions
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
#endregion

#region Format Functions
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
#endregion

#region Convert Functions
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
#endregion

#region Misc Functions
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
      return StdFunctions.IsNull(Report, name);
    }
#endregion

    private void InitializeComponent()
    {
      string _rawReport = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""05/23/2023 19:46:30"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqnF3fU0N525tw1Q2QN5ITv6XwiixWyXCYHvwFCZEKybldAK+mc6ezjGBTdtEuGgXcKK+1i6I0QLt76jirYDRb4B2HksvefkkwUqKJyAYHYwFYm7AmQBEE2CYwwMF0rFW31IEwQjWd7S2oiy0yJY12fQ=="">
      <TableDataSource Name=""Customers"" DataType=""System.Int32"" Enabled=""true"" TableName=""Customers"">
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
        <Column Name=""Column"" Alias=""FullName"" DataType=""System.String"" Calculated=""true"" Expression=""[Customers.FirstName]+ &quot; &quot; +[Customers.LastName]""/>
        <Column Name=""Column1"" Alias=""FullAddress"" DataType=""System.String"" Calculated=""true"" Expression=""IIf(Trim([Customers.Address2])==&quot;&quot;,[Customers.Address1],[Customers.Address1]+&quot;, &quot;+[Customers.Address2])""/>
        <Column Name=""Column2"" Alias=""FullCityStateZip"" DataType=""System.String"" Calculated=""true"" Expression=""[Customers.City]+&quot; &quot;+[Customers.StateOrProvince]+&quot; &quot;+[Customers.ZipOrPostalCode]""/>
        <Column Name=""Column3"" Alias=""FullAddressNull"" DataType=""System.String"" Calculated=""true"" Expression=""IIf(MyIsNull([Customers.Address2]),[Customers.Address1],[Customers.Address1]+&quot;, &quot;+[Customers.Address2])""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.`Customer Number`, R.`Expiration Date`, R.`Quote Date`, R.`Proposal Number`, R.`Size/Unit`, R.SKU, R.Description, R.Quantity, R.`Extended Price`, R.`Unit Price`, R.`Tax Exempt`, R.Taxable, R.Tax, R.`Sales Person`, R.Total, R.`Proposal Name`, R.Terms, R.`PO Number`, R.`Project Name`, R.`Plant Material`, R.`Version Number`, R.`Accepted By`, R.`Other Material`, R.Date, R.`Print Name`, R.Deposit, R.Subtotals, R.`Amount Due`, R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.`Job Description`, R.Height, R.Color, R.Width, R.`Flower Color`, R.`Flower Season`, R.Soil, R.Sun, R.`Care Information`, R.`Climate Zones`, R.`Botanical Name`, R.`Common Name`, R.Cost, R.`Material Price`, R.`Total Cost`, R.`Total Revenue`, R.Profit, R.`Total Material`, R.`Total Quantity`, R.`Total Delivery`, R.`Total Guarantee`, R.`Price Summary`, R.`Total Labor`, R.`Company/Contact`, R.`Profit Summary`, R.`Accepted Quotes`, R.`Customer Email List`, R.Email, R.`First Name`, R.`Address 1`, R.`Last Name`, R.`Address 2`, R.City, R.`State or Province`, R.Country, R.`Zip or Postal Code`, R.`Cell Phone`, R.Fax, R.Comments, R.`Web Site`, R.`Design Times`, R.`Expired Quotes`, R.`Total Design Time`, R.`Open Quotes`, R.`Inventory ID`, R.`Price List`, R.`List Price`, R.`Net Price`, R.`Grand Total`, R.`Top 10 Customers`, R.Layer, R.`Profit Report`, R.Install, R.`Total Install`, R.`Material List`, R.`Project Detail Report`, R.`Customer List`, R.Company, R.Phone, R.`Full Name`, R.`Labor Detail`, R.`Labor Rate`, R.`Flat Rate`, R.`Labor Hours`, R.`Hourly Rate`, R.`Total Hours`, R.`Labor Each Item`, R.Subtotal&#13;&#10;FROM `ReportLocale` R1 INNER JOIN `ReportHeaders` R ON R1.LocaleID = R.LocaleID "">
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
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""4"" TopMargin=""12"" RightMargin=""4"" BottomMargin=""12"" Guides=""24,251.93,252.03,252"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
    <PageHeaderBand Name=""PageHeader1"" Top=""81"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
    <DataBand Name=""Data1"" Top=""142"" Width=""763.56"" Height=""132.3"" Fill.Color=""White"" Guides=""0,18.89999,28.35001,47.25,56.7,75.59999,85.05,103.95"" DataSource=""Customers"">
      <TextObject Name=""Field3"" Left=""24"" Width=""227.93"" Height=""18.9"" Fill.Color=""White"" Text=""[Customers.Company]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field10"" Left=""24"" Top=""28.35"" Width=""228.03"" Height=""18.9"" Fill.Color=""White"" Text=""[Customers.FullName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text1"" Left=""24"" Top=""56.7"" Width=""228.03"" Height=""18.9"" Text=""[Customers.FullAddressNull]"" Font=""Arial, 9.75pt""/>
      <TextObject Name=""Field1"" Left=""24"" Top=""85.05"" Width=""228"" Height=""18.9"" Fill.Color=""White"" Text=""[Customers.FullCityStateZip]"" Font=""Arial, 10pt""/>
    </DataBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""294.3"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""355.3"" Width=""763.56"" Height=""41"" Fill.Color=""White""/>
  </ReportPage>
</Report>
";
      this.LoadFromString(_rawReport);

      this.InternalInit();
    }

    public Prompt_WGPlantLocationList()
      : base()
    {
      InitializeComponent();
    }
    

public bool MyIsNull (object n) {
if(n == null || (n is string && ((string) n) == "")) {  return true;  }
  return false;
}





  }
}
