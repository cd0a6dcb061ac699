using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using FastReport.Functions;

namespace FastReport
{
  public class Quote_ProjectPictureGreenwithDeposit : FastReport.Report
  {

	public Report Report;
	public FastReport.Engine.ReportEngine Engine;
	public ShapeObject Box1;
	public TextObject Customer1;
	public TextObject CustomerNumber1;
	public DataBand Data1;
	public TextObject Description1;
	public TextObject ExpirationDate1;
	public TextObject ExtendedPrice1;
	public TextObject Field1;
	public TextObject Field10;
	public TextObject Field11;
	public TextObject Field13;
	public TextObject Field15;
	public TextObject Field17;
	public TextObject Field19;
	public TextObject Field2;
	public TextObject Field20;
	public TextObject Field3;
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
	public LineObject Line3;
	public LineObject Line4;
	public LineObject Line5;
	public ReportPage Page1;
	public PageFooterBand PageFooter1;
	public PageHeaderBand PageHeader1;
	public PictureObject Picture1;
	public PictureObject Picture2;
	public TextObject ProposalNumber1;
	public TextObject QuoteDate1;
	public ReportSummaryBand ReportSummary1;
	public ReportTitleBand ReportTitle1;
	public TextObject SizeUnit1;
	public TextObject SKU1;
	public TextObject Subtotal1;
	public TextObject SumofExtendedTaxableExempt1;
	public TextObject Tax1;
	public TextObject Text1;
	public TextObject Text2;
	public TextObject Text3;
	public TextObject Text5;
	public TextObject Text6;
	public TextObject Text7;
	public TextObject Text8;
	public TextObject Text9;
	public TextObject Total1;

	protected override object CalcExpression(string expression, FastReport.Variant Value)
	{
    #region Calc Methods

    if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
      return FullAddress((String)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (String)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
    }
    if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") {
      return FullCityStateZip((String)Report.GetColumnValue("QuoteHeader.CompanyCity"), (String)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (String)Report.GetColumnValue("QuoteHeader.CompanyZip"));
    }
    if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") {
      return CompanyAndContact((System.Boolean)Report.GetColumnValue("QuoteHeader.CustomerType"), (String)Report.GetColumnValue("QuoteHeader.FirstName"), (String)Report.GetColumnValue("QuoteHeader.LastName"), (String)Report.GetColumnValue("QuoteHeader.Company"));
    }
    if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
      return FullAddress((String)Report.GetColumnValue("QuoteHeader.Address1"), (String)Report.GetColumnValue("QuoteHeader.Address2"));
    }
    if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
      return FullCityStateZip((String)Report.GetColumnValue("QuoteHeader.City"), (String)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (String)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
    }
    if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
      return ExtendedTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
    }
    if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
      return ExtendedNonTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
    }
    if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
      return ExtendedPriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
    }
    if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
      return UnitPrice((System.Double)Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
    }
    if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
      return TaxCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
    }
    if (expression == "[SumextendedTaxableplusExempt]+[SumTax]") {
      return Report.GetTotalValue("SumextendedTaxableplusExempt")+(System.Decimal)Report.GetTotalValue("SumTax");
    }
    if (expression == "[QuoteHeader.SumTotal]-[QuoteHeader.Deposit]") {
      return (System.Decimal)Report.GetColumnValue("QuoteHeader.SumTotal")-(System.Decimal)Report.GetColumnValue("QuoteHeader.Deposit");
    }
    if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]") {
      return (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable")+(System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt");
    }
    if (expression == "8") {
      return 8;
    }
    #endregion
    return null;
	}

	#region Calc Functions
	
      private sbyte Abs(sbyte value){
            return Math.Abs(value);
      }
      private short Abs(short value){
            return Math.Abs(value);
      }
      private int Abs(int value){
            return Math.Abs(value);
      }
      private long Abs(long value){
            return Math.Abs(value);
      }
      private float Abs(float value){
            return Math.Abs(value);
      }
      private double Abs(double value){
            return Math.Abs(value);
      }
      private decimal Abs(decimal value){
            return Math.Abs(value);
      }
      private double Acos(double d){
            return Math.Acos(d);
      }
      private double Asin(double d){
            return Math.Asin(d);
      }
      private double Atan(double d){
            return Math.Atan(d);
      }
      private double Ceiling(double a){
            return Math.Ceiling(a);
      }
      private decimal Ceiling(decimal d){
            return Math.Ceiling(d);
      }
      private double Cos(double d){
            return Math.Cos(d);
      }
      private double Exp(double d){
            return Math.Exp(d);
      }
      private double Floor(double d){
            return Math.Floor(d);
      }
      private decimal Floor(decimal d){
            return Math.Floor(d);
      }
      private double Log(double d){
            return Math.Log(d);
      }
      private int Maximum(int val1, int val2){
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
      }
      private long Maximum(long val1, long val2){
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
      }
      private float Maximum(float val1, float val2){
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
      }
      private double Maximum(double val1, double val2){
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
      }
      private decimal Maximum(decimal val1, decimal val2){
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
      }
      private int Minimum(int val1, int val2){
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
      }
      private long Minimum(long val1, long val2){
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
      }
      private float Minimum(float val1, float val2){
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
      }
      private double Minimum(double val1, double val2){
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
      }
      private decimal Minimum(decimal val1, decimal val2){
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
      }
      private double Round(double a){
            return Math.Round(a);
      }
      private decimal Round(decimal d){
            return Math.Round(d);
      }
      private double Round(double value, int digits){
            return Math.Round(value, digits);
      }
      private decimal Round(decimal d, int decimals){
            return Math.Round(d, decimals);
      }
      private double Sin(double a){
            return Math.Sin(a);
      }
      private double Sqrt(double d){
            return Math.Sqrt(d);
      }
      private double Tan(double a){
            return Math.Tan(a);
      }
      private double Truncate(double d){
            return Math.Truncate(d);
      }
      private decimal Truncate(decimal d){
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
            return StdFunctions.IsNull(Report, name);
      }
	
private void InitializeComponent()
	{
		string fr = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:32"" ReportInfo.Modified=""02/28/2025 17:39:16"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1+XjoOMjlE6ge/sn+h/v5D"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.QuoteTotal, Q.Deposit&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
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
        <Column Name=""Deposit"" DataType=""System.Decimal""/>
        <Column Name=""SumTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[SumextendedTaxableplusExempt]+[SumTax]""/>
        <Column Name=""AmountDue"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.SumTotal]-[QuoteHeader.Deposit]""/>
        <Column Name=""QuoteTotal"" DataType=""System.Decimal""/>
        <Column Name=""ExtendedTaxableplusExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]""/>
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
        <Column Name=""Taxable"" DataType=""System.String""/>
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
        <Column Name=""Deposit"" DataType=""System.String""/>
        <Column Name=""Subtotals"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Amount Due"" DataType=""System.String""/>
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
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1""/>
    <Total Name=""SumextendedTaxableplusExempt"" Expression=""[QuoteHeader.ExtendedTaxableplusExempt]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,285,159,343,348,19.2,286,400.12,640.15,4,100,627.86,703.46,175.1,345.1,97.1,172.55,485.33,554.87,630.32,619.16,697.16,175.01,484.97,116,97.15,166.15,0,703.08,485.39,630.61,481,721,586.6,589.07,590,701,591,700,2,600.07,620.88,701.96,592.54,701.95,443,649,707"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""108"" Fill.Color=""White"" Guides=""2.549999,21.45,40.35,59.25,78.15,97.05,6,100,104,4.27,100.28"">
      <TextObject Name=""Field35"" Left=""12"" Top=""2.55"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""21.45"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""40.35"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12"" Top=""59.25"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12"" Top=""78.15"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""499"" Top=""6"" Width=""212"" Height=""94"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line5"" Left=""1"" Top=""104"" Width=""718"" Border.Color=""0, 96, 0"" Border.Width=""4""/>
      <PictureObject Name=""Picture2"" Left=""278.43"" Top=""4.27"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""148"" Width=""703.08"" Height=""26.6"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""194.6"" Width=""703.08"" Height=""248"" Fill.Color=""White"" Guides=""153,167,171.67,185.67,190.34,204.34,209,223,18,33,103,118,65,80,84,99,46,61,190.57,209.24,171.9,227.9,133,3.869995,243.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""CustomerNumber1"" Left=""18"" Top=""153"" Width=""139"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""18"" Top=""171.67"" Width=""139"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""18"" Top=""190.34"" Width=""139"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalNumber1"" Left=""18"" Top=""209"" Width=""138"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""6"" Top=""18"" Width=""135"" Height=""15"" Fill.Color=""0, 96, 0"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""159"" Top=""171.67"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""159"" Top=""190.34"" Width=""189"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""159"" Top=""153"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""159"" Top=""209"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <LineObject Name=""Line3"" Left=""19.2"" Top=""133"" Width=""266.8"" Border.Color=""0, 96, 0"" Border.Style=""Dot"" Border.Width=""0.25""/>
      <PictureObject Name=""Picture1"" Left=""400.12"" Top=""3.87"" Width=""240.03"" Height=""240.03"" DataColumn=""QuoteHeader.ProjectThumbnail""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""462.6"" Width=""703.08"" Height=""42"" Fill.Color=""0, 96, 0"" Guides=""4,19,36,19.12,4.160004,36.16"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""SKU1"" Left=""4"" Top=""4"" Width=""96"" Height=""15"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""ExtendedPrice1"" Left=""627.86"" Top=""4"" Width=""75.6"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Description1"" Left=""175.1"" Top=""4"" Width=""170"" Height=""15.12"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""SizeUnit1"" Left=""97.1"" Top=""4"" Width=""75.45"" Height=""32"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Text1"" Left=""485.33"" Top=""4.16"" Width=""69.54"" Height=""32"" CanGrow=""true"" Text=""[Translation.Quantity]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <TextObject Name=""Text2"" Left=""554.87"" Top=""4.16"" Width=""75.45"" Height=""32"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold"" TextFill.Color=""White""/>
        <DataBand Name=""Data1"" Top=""524.6"" Width=""703.08"" Height=""25.79"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,20,23.90002,19,0,4.909973,23.81"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field42"" Left=""619.16"" Top=""5"" Width=""78"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""175.01"" Top=""5"" Width=""309.96"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""115"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""97.15"" Top=""5"" Width=""69"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line4"" Width=""703.08"" Border.Color=""0, 96, 0""/>
          <TextObject Name=""Text3"" Left=""485.39"" Top=""4.91"" Width=""69.48"" Height=""18.9"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" WordWrap=""false"" Font=""Arial, 10pt"" Trimming=""EllipsisCharacter""/>
          <TextObject Name=""Text5"" Left=""554.87"" Top=""4.91"" Width=""75.74"" Height=""18.9"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" WordWrap=""false"" Font=""Arial, 10pt"" Trimming=""EllipsisCharacter""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""570.39"" Width=""703.08"" Height=""171.7"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""25,171.7,86.15002,100.15,60.64001,74.64001,75.64001,101.15,1,34,49.12,49,111.67,130.57,142.08,160.98,7.559998,154.26"">
          <ShapeObject Name=""Box1"" Left=""481"" Top=""25"" Width=""240"" Height=""146.7"" Border.Shadow=""true"" Border.ShadowWidth=""6"" Border.ShadowColor=""0, 96, 0"" Border.Color=""0, 96, 0"" Fill.Color=""White"" CanGrow=""true""/>
          <TextObject Name=""Total1"" Left=""485.39"" Top=""86.15"" Width=""101.21"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Tax1"" Left=""485.39"" Top=""60.64"" Width=""103.68"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""590"" Top=""60.64"" Width=""111"" Height=""15"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""591"" Top=""86.15"" Width=""109"" Height=""15"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[QuoteHeader.SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <LineObject Name=""Line1"" Left=""2"" Top=""1"" Width=""717"" Border.Color=""0, 96, 0""/>
          <TextObject Name=""Subtotal1"" Left=""485.39"" Top=""34"" Width=""103.68"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SumofExtendedTaxableExempt1"" Left=""591"" Top=""34"" Width=""110"" Height=""15"" Fill.Color=""White"" Text=""[SumextendedTaxableplusExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text6"" Left=""485.39"" Top=""111.67"" Width=""114.68"" Height=""18.9"" GrowToBottom=""true"" CanBreak=""false"" Text=""[Translation.Deposit]"" Font=""Arial, 9.75pt, style=Bold, Italic""/>
          <TextObject Name=""Text7"" Left=""485.39"" Top=""142.08"" Width=""114.68"" Height=""18.9"" CanBreak=""false"" Text=""[Translation.Amount Due]"" Font=""Arial, 9.75pt, style=Bold, Italic""/>
          <TextObject Name=""Text8"" Left=""620.88"" Top=""111.67"" Width=""81.08"" Height=""18.9"" CanBreak=""false"" Text=""[QuoteHeader.Deposit]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" WordWrap=""false"" Font=""Arial, 10pt, style=Bold, Italic"" Trimming=""EllipsisCharacter""/>
          <TextObject Name=""Text9"" Left=""592.54"" Top=""142.08"" Width=""109.41"" Height=""18.9"" CanBreak=""false"" Text=""[QuoteHeader.AmountDue]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" WordWrap=""false"" Font=""Arial, 10pt, style=Bold, Italic"" Trimming=""EllipsisCharacter""/>
          <TextObject Name=""Field17"" Left=""4"" Top=""7.56"" Width=""439"" Height=""146.7"" Border.Lines=""All"" Border.Color=""Silver"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Note]"" Font=""Arial, 9pt""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""762.09"" Width=""703.08"" Height=""65"" Visible=""false"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""847.09"" Width=""703.08"" Height=""32.65"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""899.74"" Width=""703.08"" Height=""42"" Fill.Color=""White"" Guides=""14,32.90002"">
      <TextObject Name=""Field37"" Left=""649"" Top=""14"" Width=""58"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
this.LoadFromString(fr);
		this.InternalInit();
	}

	public Quote_ProjectPictureGreenwithDeposit()
	{
		InitializeComponent();
	}

    /// <summary>Concatenates two strings for a full name.</summary>
    /// <param name="firstName">First name string.</param>
    /// <param name="lastName">Last name string.</param>
    /// <returns>Full name. Trims first an last name and trims final string. If no last name, no trailing space.</returns>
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
        if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
        {
			return company.Trim();
		}
		return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
    }

    	public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
	{
		if (deliveryTax)
        {
			return 0;
        }
		return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
	}

	public static decimal UnitPrice(double quantity, decimal extendedPrice)
	{
		if (quantity != 0)
		{
            return(extendedPrice / Convert.ToDecimal(quantity));
		}
		return 0;
	}
	
    public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
    {
		if (taxExempt)
        {
			return 0;
        }
        return extendedTaxable * Convert.ToDecimal(taxRate) * Convert.ToDecimal(0.01);
    }

	public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
    {
		return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
    }

	public static decimal TotalUsingOverride(double quoteTotal, decimal extendedTaxable, decimal extendedExempt)
	{
		if (Convert.ToDecimal(quoteTotal) > 0)
        {
			return Convert.ToDecimal(quoteTotal);
        }
        else
        {
			return extendedTaxable + extendedExempt;
        }
    }

    public static string POCalc (string poNumber, string translationPO)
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

    #endregion Calc methods

    #region Calculate Extended Price

    public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
        decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal extendedTaxable = taxStatusMaterial ? netPrice : 0;
        extendedTaxable += deliveryTaxStatus ? deliveryCharge : 0;
        extendedTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
        extendedTaxable += installTaxStatus ? installCharge : 0;
        if (laborType == 0)
        {
            extendedTaxable += laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            extendedTaxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        decimal extendedTaxableCalc = extendedTaxable * Convert.ToDecimal(quantity);
        decimal extendedNonTaxable = !taxStatusMaterial ? netPrice : 0;
        extendedNonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
        extendedNonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
        extendedNonTaxable += !installTaxStatus ? installCharge : 0;
        if (laborType == 0)
        {
            extendedNonTaxable += !laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            extendedNonTaxable += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        decimal extendedNonTaxableCalc = extendedNonTaxable * Convert.ToDecimal(quantity);
        return (extendedTaxableCalc + extendedNonTaxableCalc);
    }
    public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
        decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal extendedTaxable = taxStatusMaterial ? netPrice : 0;
        extendedTaxable += deliveryTaxStatus ? deliveryCharge : 0;
        extendedTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
        extendedTaxable += installTaxStatus ? installCharge : 0;
        if (laborType == 0)
        {
            extendedTaxable += laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            extendedTaxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        decimal extendedTaxableCalc = extendedTaxable * Convert.ToDecimal(quantity);
        return extendedTaxableCalc;
    }

    public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType,
        decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
    {
        decimal extendedNonTaxable = !taxStatusMaterial ? netPrice : 0;
        extendedNonTaxable += !deliveryTaxStatus ? deliveryCharge : 0;
        extendedNonTaxable += !guaranteeTaxStatus ? guaranteeCharge : 0;
        extendedNonTaxable += !installTaxStatus ? installCharge : 0;
        if (laborType == 0)
        {
            extendedNonTaxable += !laborTaxStatus ? laborCharge : 0;
        }
        else
        {
            extendedNonTaxable += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
        }
        decimal extendedNonTaxableCalc = extendedNonTaxable * Convert.ToDecimal(quantity);
        return extendedNonTaxableCalc;
    }


    #endregion Calculate Extended Price  
}
}
