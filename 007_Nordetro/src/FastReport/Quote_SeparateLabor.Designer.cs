namespace FastReport
{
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
    using System.Data;


    public class Quote_SeparateLabor : FastReport.Report
    {
        #region Fields

        public Report Report;
        public FastReport.Engine.ReportEngine Engine;

        public FastReport.TextObject Customer1;
        public FastReport.TextObject CustomerNumber1;
        public FastReport.DataBand Data1;
        public FastReport.TextObject Description1;
        public FastReport.TextObject ExpirationDate1;
        public FastReport.TextObject ExtendedPrice1;
        public FastReport.TextObject Field1;
        public FastReport.TextObject Field10;
        public FastReport.TextObject Field11;
        public FastReport.TextObject Field12;
        public FastReport.TextObject Field13;
        public FastReport.TextObject Field15;
        public FastReport.TextObject Field16;
        public FastReport.TextObject Field17;
        public FastReport.TextObject Field18;
        public FastReport.TextObject Field19;
        public FastReport.TextObject Field2;
        public FastReport.TextObject Field20;
        public FastReport.TextObject Field21;
        public FastReport.TextObject Field24;
        public FastReport.TextObject Field25;
        public FastReport.TextObject Field28;
        public FastReport.TextObject Field29;
        public FastReport.TextObject Field3;
        public FastReport.TextObject Field30;
        public FastReport.TextObject Field31;
        public FastReport.TextObject Field32;
        public FastReport.TextObject Field33;
        public FastReport.TextObject Field34;
        public FastReport.TextObject Field35;
        public FastReport.TextObject Field36;
        public FastReport.TextObject Field37;
        public FastReport.TextObject Field38;
        public FastReport.TextObject Field4;
        public FastReport.TextObject Field41;
        public FastReport.TextObject Field44;
        public FastReport.TextObject Field45;
        public FastReport.TextObject Field5;
        public FastReport.TextObject Field6;
        public FastReport.TextObject Field7;
        public FastReport.TextObject Field8;
        public FastReport.TextObject Field9;
        public FastReport.GroupFooterBand GroupFooter1;
        public FastReport.GroupFooterBand GroupFooter3;
        public FastReport.GroupHeaderBand GroupHeader1;
        public FastReport.GroupHeaderBand GroupHeader3;
        public FastReport.LineObject Line1;
        public FastReport.LineObject Line2;
        public FastReport.LineObject Line3;
        public FastReport.LineObject Line4;
        public FastReport.TextObject OtherMaterial1;
        public FastReport.ReportPage Page1;
        public FastReport.PageFooterBand PageFooter1;
        public FastReport.PageHeaderBand PageHeader1;
        public FastReport.PictureObject Picture1;
        public FastReport.TextObject ProjectName1;
        public FastReport.TextObject ProposalName1;
        public FastReport.TextObject ProposalNumber1;
        public FastReport.TextObject Quantity1;
        public FastReport.TextObject QuoteDate1;
        public FastReport.ReportSummaryBand ReportSummary1;
        public FastReport.ReportTitleBand ReportTitle1;
        public FastReport.TextObject SalesPerson1;
        public FastReport.TextObject SizeUnit1;
        public FastReport.TextObject SKU1;
        public FastReport.TextObject Tax1;
        public FastReport.TextObject Terms1;
        public FastReport.TextObject Text1;
        public FastReport.TextObject Text10;
        public FastReport.TextObject Text2;
        public FastReport.TextObject Text3;
        public FastReport.TextObject Text4;
        public FastReport.TextObject Text5;
        public FastReport.TextObject Text6;
        public FastReport.TextObject Text7;
        public FastReport.TextObject Text8;
        public FastReport.TextObject Text9;
        public FastReport.TextObject Total1;
        public FastReport.TextObject TotalLabor1;
        public FastReport.TextObject UnitPrice1;
        #endregion

        #region Expressions

        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            return FullAddress((System.String)this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"),(System.String)this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
            return FullCityStateZip((System.String)this.Report.GetColumnValue("QuoteHeader.CompanyCity"),(System.String)this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"),(System.String)this.Report.GetColumnValue("QuoteHeader.CompanyZip"));
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
            return CompanyAndContact((System.Boolean)this.Report.GetColumnValue("QuoteHeader.CustomerType"),(System.String)this.Report.GetColumnValue("QuoteHeader.FirstName"),(System.String)this.Report.GetColumnValue("QuoteHeader.LastName"),(System.String)this.Report.GetColumnValue("QuoteHeader.Company"));
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
            return FullAddress((System.String)this.Report.GetColumnValue("QuoteHeader.Address1"),(System.String)this.Report.GetColumnValue("QuoteHeader.Address2"));
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
            return FullCityStateZip((System.String)this.Report.GetColumnValue("QuoteHeader.City"),(System.String)this.Report.GetColumnValue("QuoteHeader.StateOrProvince"),(System.String)this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            return ExtendedTaxablePriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            return ExtendedNonTaxablePriceCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
            return POCalc((System.String)this.Report.GetColumnValue("QuoteHeader.PONumber"),(System.String)this.Report.GetColumnValue("Translation.PO Number"));
            if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
            return VersionCalc((System.String)this.Report.GetColumnValue("QuoteHeader.VersionNumber"),(System.String)this.Report.GetColumnValue("Translation.Version Number"));
            if (expression == "ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])")
            return ExtendedPrice((System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"));
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
            return UnitPrice((System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
            if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
            return MaterialTaxableCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
            return MaterialExemptCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.NetPrice"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "[QuoteHeader.MaterialTaxable]+[QuoteHeader.MaterialExempt]")
            return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.MaterialTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.MaterialExempt");
            if (expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
            return LaborTaxableCalc((System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
            return LaborExemptCalc((System.Int32)this.Report.GetColumnValue("QuoteHeader.LaborType"),(System.Boolean)this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborCharge"),(System.Single)this.Report.GetColumnValue("QuoteHeader.Hours"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.HourlyRate"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
            return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.LaborExempt");
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
            return TaxCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.TaxExempt"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"),(System.Double)this.Report.GetColumnValue("QuoteHeader.TaxRate"));
            if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
            return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.Tax");
            if (expression == "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
            return GuaranteeExemptCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
            return GuaranteeTaxableCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]")
            return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.GuaranteeExempt");
            if (expression == "InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
            return InstallExemptCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
            return InstallTaxableCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallCharge"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]")
            return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.InstallExempt");
            if (expression == "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
            return DeliveryExemptCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
            return DeliveryTaxableCalc((System.Boolean)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),(System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"),(System.Double)this.Report.GetColumnValue("QuoteHeader.Quantity"));
            if (expression == "[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]")
            return (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryTaxable") + (System.Decimal)this.Report.GetColumnValue("QuoteHeader.DeliveryExempt");
            if (expression == "1")
            return 1;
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

        #endregion

        #region Report Designer generated code

        private void InitializeComponent()
        {
            string xmlContent = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 13:49:59"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0nqVosHZdXOIz2FEq4DG6Y"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeTaxStatus, Q1.GuaranteeCharge, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, C1.CompanyName, C.TaxExempt, C1.Note AS Notes, C1.SQUOnQuote&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""CompanyID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""NetPrice"" DataType=""System.Decimal""/>
        <Column Name=""TaxStatusMaterial"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""DeliveryCharge"" DataType=""System.Decimal""/>
        <Column Name=""DeliveryTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""InstallCharge"" DataType=""System.Decimal""/>
        <Column Name=""InstallTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeTaxStatus"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeCharge"" DataType=""System.Decimal""/>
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
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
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
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""IfPONumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""POCalc([QuoteHeader.PONumber],[Translation.PO Number])""/>
        <Column Name=""IfVersionNumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""MaterialTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.MaterialTaxable]+[QuoteHeader.MaterialExempt]""/>
        <Column Name=""LaborTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])""/>
        <Column Name=""TotalLabor"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]""/>
        <Column Name=""Notes"" DataType=""System.String""/>
        <Column Name=""SQUOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""GuaranteeExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]""/>
        <Column Name=""InstallExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""TotalInstall"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]""/>
        <Column Name=""DeliveryExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]""/>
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
        <Column Name=""Tax Exempt"" DataType=""System.String""/>
        <Column Name=""Taxable"" DataType=""System.String""/>
        <Column Name=""Tax"" DataType=""System.String""/>
        <Column Name=""Sales Person"" DataType=""System.String""/>
        <Column Name=""Total"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""PO Number"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
        <Column Name=""Plant Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Version Number"" DataType=""System.String""/>
        <Column Name=""Accepted By"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Other Material"" DataType=""System.String""/>
        <Column Name=""Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Print Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotals"" DataType=""System.String""/>
        <Column Name=""Amount Due"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor"" DataType=""System.String""/>
        <Column Name=""Delivery"" DataType=""System.String""/>
        <Column Name=""Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Guarantee"" DataType=""System.String""/>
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
        <Column Name=""Total Labor"" DataType=""System.String""/>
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
        <Column Name=""Install"" DataType=""System.String""/>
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumMaterialTotal"" Expression=""[QuoteHeader.MaterialTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumTotalLabor"" Expression=""[QuoteHeader.TotalLabor]"" Evaluator=""Data1""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
    <Total Name=""SumTotal"" Expression=""[QuoteHeader.Total]"" Evaluator=""Data1""/>
    <Total Name=""SumMaterialtotal"" Expression=""[QuoteHeader.MaterialTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedPrice"" Expression=""[QuoteHeader.ExtendedPrice]"" Evaluator=""Data1""/>
    <Total Name=""SumGuaranteeTotal"" Expression=""[QuoteHeader.GuaranteeTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumInstallTotal"" Expression=""[QuoteHeader.TotalInstall]"" Evaluator=""Data1""/>
    <Total Name=""SumDeliveryTotal"" Expression=""[QuoteHeader.DeliveryTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,545,712,0,719,240.03,480.06,379,519,6,176,22,243,350,523,710,734,592,711,630,554,628,481,552,201,371,125,172.1,4,100,471,191.55,508,1,127,129,188,626,703.08,499.13,601.74,604.21,702.09,481.95,707.65,613.13,640.13,655.13,627.13,591.01,142,344,52,483.8,716,177,357,31,217,27.45,708.45,649,707"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""126"" Fill.Color=""White"" Guides=""17,35.9,36,54.9,55,73.9,74,92.9,91,109.9,11,124,122,9.6,105.61"">
      <TextObject Name=""Field33"" Left=""12"" Top=""17"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field34"" Left=""12"" Top=""35.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field35"" Left=""12"" Top=""54.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""73.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""92.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""545"" Top=""11"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line4"" Top=""122"" Width=""719"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture1"" Left=""240.03"" Top=""9.6"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""129.32"" Width=""703.08"" Height=""10.1"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""142.75"" Width=""703.08"" Height=""204"" Fill.Color=""White"" Guides=""146,164.9,127,145.9,108,126.9,89,107.9,70,88.89999,50,68.89999,31,49.89999,12,30.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,69,87.89999,88,106.9,11,29.89999,165,183.9,184,202.9,107,125.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""379"" Top=""146"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""379"" Top=""127"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""379"" Top=""108"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""379"" Top=""89"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""379"" Top=""70"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""379"" Top=""50"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""379"" Top=""31"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""379"" Top=""12"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""6"" Top=""18"" Width=""170"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""221"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""523"" Top=""50"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""523"" Top=""31"" Width=""211"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""523"" Top=""69"" Width=""211"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field21"" Left=""523"" Top=""88"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""523"" Top=""11"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field6"" Left=""379"" Top=""165"" Width=""213"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""379"" Top=""184"" Width=""213"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersionNumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field8"" Left=""523"" Top=""107"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""523"" Top=""146"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""523"" Top=""127"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader3"" Top=""350.07"" Width=""703.08"" Height=""37"" Fill.Color=""218, 218, 218"" Guides=""3,35,32,17,30"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""ExtendedPrice1"" Left=""630"" Top=""3"" Width=""89"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""UnitPrice1"" Left=""554"" Top=""3"" Width=""74"" Height=""29"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""481"" Top=""3"" Width=""71"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""201"" Top=""3"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""125"" Top=""3"" Width=""47.1"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SKU1"" Left=""4"" Top=""3"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" Font=""Arial, 10pt, style=Bold""/>
        <DataBand Name=""Data1"" Top=""390.4"" Width=""703.08"" Height=""23.9"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,23.89999,35.24002,0"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field15"" Left=""191.55"" Top=""5"" Width=""316.45"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""126"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""119.55"" Top=""5"" Width=""59"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field18"" Left=""617.09"" Top=""5"" Width=""85"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line1"" Width=""703.08""/>
          <TextObject Name=""Field28"" Left=""554"" Top=""5"" Width=""74"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field16"" Left=""471"" Top=""5"" Width=""81"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter3"" Top=""417.62"" Width=""703.08"" Height=""103.04"" Fill.Color=""White"" Guides=""7.27002,26.17004,30,48.90002,47.34003,66.24005,65.01001,83.91003,84.14001,103.04,0"">
          <TextObject Name=""Text1"" Left=""499.13"" Top=""7.27"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Subtotals]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text2"" Left=""499.13"" Top=""30"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Guarantee]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text3"" Left=""499.13"" Top=""47.34"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Install]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text4"" Left=""499.13"" Top=""65.01"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Labor]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text5"" Left=""499.13"" Top=""84.14"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Delivery]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text6"" Left=""604.21"" Top=""7.27"" Width=""97.88"" Height=""18.9"" Text=""[SumExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text7"" Left=""604.21"" Top=""30"" Width=""97.88"" Height=""18.9"" Text=""[SumGuaranteeTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text8"" Left=""604.21"" Top=""47.34"" Width=""97.88"" Height=""18.9"" Text=""[SumInstallTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text9"" Left=""604.21"" Top=""65.01"" Width=""97.88"" Height=""18.9"" Text=""[SumTotalLabor]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Text10"" Left=""604.21"" Top=""84.14"" Width=""97.88"" Height=""18.9"" Text=""[SumDeliveryTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line3"" Left=""481.95"" Width=""225.7"" Border.Style=""Dot"" Border.Width=""0.25""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""523.99"" Width=""703.08"" Height=""201.4"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""92.54999,106.55,63.54999,77.54999,40.54999,54.54999,10.54999,24.54999,78.54999,107.55,10,24,11.54999,26.54999,2.549988,39.54999,39,53,32,46,125.4,201.4"">
        <TextObject Name=""Total1"" Left=""499.13"" Top=""92.55"" Width=""114"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Tax1"" Left=""499.13"" Top=""63.55"" Width=""141"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""TotalLabor1"" Left=""499.13"" Top=""40.55"" Width=""156"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""OtherMaterial1"" Left=""499.13"" Top=""10.55"" Width=""128"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field44"" Left=""591.01"" Top=""63.55"" Width=""111.08"" Height=""15"" Border.Lines=""Bottom"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field45"" Left=""591.01"" Top=""92.55"" Width=""111.08"" Height=""15"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Field30"" Left=""142"" Top=""10"" Width=""202"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field29"" Left=""52"" Top=""10"" Width=""191"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field24"" Left=""591.01"" Top=""11.55"" Width=""111.08"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line2"" Left=""483.8"" Top=""2.55"" Width=""232.2"" Border.Width=""2""/>
        <TextObject Name=""Field25"" Left=""591.01"" Top=""39.55"" Width=""111.08"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field31"" Left=""177"" Top=""39"" Width=""180"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field32"" Left=""31"" Top=""32"" Width=""186"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field17"" Left=""27.45"" Top=""125.4"" Width=""681"" Height=""76"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Notes]"" Font=""Arial, 10pt""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""728.71"" Width=""703.08"" Height=""5.5"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""737.54"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""19,37.90002"">
      <TextObject Name=""Field37"" Left=""649"" Top=""19"" Width=""58"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(xmlContent);
            this.InternalInit();
        }

        #endregion

        #region Constructors

        public Quote_SeparateLabor()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Methods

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
            if (customerType || string.IsNullOrWhiteSpace(company))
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

        public static decimal QtyUnitPriceCalc(double quantity, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal intallCharge)
        {
            return Convert.ToDecimal(quantity) * netPrice + Convert.ToDecimal(quantity) * deliveryCharge + Convert.ToDecimal(quantity) * guaranteeCharge + Convert.ToDecimal(quantity) * intallCharge;
        }

        public static decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
        {
            decimal _laborTaxable = 0.00M;

            if (laborType== 0)
            {
                _laborTaxable += laborTaxStatus ? laborCharge : 0.00M;
            }
            else
            {
                _laborTaxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0.00M;
            }
            return _laborTaxable * Convert.ToDecimal(quantity);
        }

        public static decimal LaborExemptCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
        {
            decimal _laborExempt = 0.00M;

            if (laborType == 0)
            {
                _laborExempt += !laborTaxStatus ? laborCharge : 0.00M;
            }
            else
            {
                _laborExempt += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0.00M;
            }
            return _laborExempt * Convert.ToDecimal(quantity);
        }

        public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, double quantity)
        {
            if (installTaxStatus)
            {
                return 0.00M;
            }
            else
            {
                return installCharge * Convert.ToDecimal(quantity);
            }
        }

        public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, double quantity)
        {
            if (installTaxStatus)
            {
                return installCharge * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0.00M;
            }
        }

        public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
        {
            if (deliveryTaxStatus)
            {
                return 0.00M;
            }
            else
            {
                return deliveryCharge * Convert.ToDecimal(quantity);
            }
        }

        public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
        {
            if (deliveryTaxStatus)
            {
                return deliveryCharge * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0.00M;
            }
        }

        public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
        {
            if (guaranteeTaxStatus)
            {
                return 0.00M;
            }
            else
            {
                return guaranteeCharge * Convert.ToDecimal(quantity);
            }
        }

        public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
        {
            if (guaranteeTaxStatus)
            {
                return guaranteeCharge * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0.00M;
            }
        }

        public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
        {
            if (taxStatusMaterial)
            {
                return netPrice * Convert.ToDecimal(quantity);
            }
            else
            {
                return 0.00M;
            }
        }

        public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
        {
            if (taxStatusMaterial)
            {
                return 0.00M;
            }
            else
            {
                return netPrice * Convert.ToDecimal(quantity);
            }
        }

        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            if (quantity !=0)
            {
                return extendedPrice / Convert.ToDecimal(quantity);

            }
            else
            {
                return 0.00M;
            }
        }

        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt)
            {
                return 0.00M;
            }
            else
            {
                return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M;
            }
        }

        public static string POCalc(string poNumber, string translationPO)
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

        public static decimal ExtendedPrice(double quantity, decimal netPrice)
        {
            return Convert.ToDecimal(quantity) * netPrice;
        }

        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal _extendedTaxablePrice = 0.00M;

            _extendedTaxablePrice += taxStatusMaterial ? netPrice : 0.00M;
            _extendedTaxablePrice += deliveryTaxStatus ? deliveryCharge : 0.00M;
            _extendedTaxablePrice += guaranteeTaxStatus ? guaranteeCharge : 0.00M;
            _extendedTaxablePrice += installTaxStatus ? installCharge : 0.00M;

            if (laborType == 0)
            {
                _extendedTaxablePrice += laborTaxStatus ? laborCharge : 0.00M;
            }
            else
            {
                _extendedTaxablePrice += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0.00M;
            }

            decimal taxableExtendedPrice = _extendedTaxablePrice * Convert.ToDecimal(quantity);

            decimal _extendedNonTaxablePrice = 0.00M;

            _extendedNonTaxablePrice += !taxStatusMaterial ? netPrice : 0.00M;
            _extendedNonTaxablePrice += !deliveryTaxStatus ? deliveryCharge : 0.00M;
            _extendedNonTaxablePrice += !guaranteeTaxStatus ? guaranteeCharge : 0.00M;
            _extendedNonTaxablePrice += !installTaxStatus ? installCharge : 0.00M;

            if (laborType == 0)
            {
                _extendedNonTaxablePrice += !laborTaxStatus ? laborCharge : 0.00M;
            }
            else
            {
                _extendedNonTaxablePrice += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0.00M;
            }

            return taxableExtendedPrice + _extendedNonTaxablePrice * Convert.ToDecimal(quantity);
        }

        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal _extendedTaxablePrice = 0.00M;

            _extendedTaxablePrice += taxStatusMaterial ? netPrice : 0.00M;
            _extendedTaxablePrice += deliveryTaxStatus ? deliveryCharge : 0.00M;
            _extendedTaxablePrice += guaranteeTaxStatus ? guaranteeCharge : 0.00M;
            _extendedTaxablePrice += installTaxStatus ? installCharge : 0.00M;

            if (laborType == 0)
            {
                _extendedTaxablePrice += laborTaxStatus ? laborCharge : 0.00M;
            }
            else
            {
                _extendedTaxablePrice += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0.00M;
            }

            return _extendedTaxablePrice * Convert.ToDecimal(quantity);
        }

        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal _extendedNonTaxablePrice = 0.00M;

            _extendedNonTaxablePrice += !taxStatusMaterial ? netPrice : 0.00M;
            _extendedNonTaxablePrice += !deliveryTaxStatus ? deliveryCharge : 0.00M;
            _extendedNonTaxablePrice += !guaranteeTaxStatus ? guaranteeCharge : 0.00M;
            _extendedNonTaxablePrice += !installTaxStatus ? installCharge : 0.00M;

            if (laborType == 0)
            {
                _extendedNonTaxablePrice += !laborTaxStatus ? laborCharge : 0.00M;
            }
            else
            {
                _extendedNonTaxablePrice += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0.00M;
            }

            return _extendedNonTaxablePrice * Convert.ToDecimal(quantity);
        }
        #endregion
    }
}
