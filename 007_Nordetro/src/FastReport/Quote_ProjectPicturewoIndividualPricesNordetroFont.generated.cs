namespace FastReport
{
    using FastReport;
    using FastReport.Data;
    using FastReport.Dialog;
    using FastReport.Barcode;
    using FastReport.Table;
    using FastReport.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Data;
    using System.Collections.Generic;

    public class Quote_ProjectPicturewoIndividualPricesNordetroFont : FastReport.Report
    {
        #region Fields
        public Report Report;
        public FastReport.Engine.ReportEngine Engine;
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        public DataBand Data1;
        public TextObject Description1;
        public TextObject ExpirationDate1;
        public TextObject Field1;
        public TextObject Field10;
        public TextObject Field11;
        public TextObject Field12;
        public TextObject Field13;
        public TextObject Field15;
        public TextObject Field16;
        public TextObject Field17;
        public TextObject Field19;
        public TextObject Field2;
        public TextObject Field20;
        public TextObject Field21;
        public TextObject Field29;
        public TextObject Field3;
        public TextObject Field30;
        public TextObject Field35;
        public TextObject Field36;
        public TextObject Field37;
        public TextObject Field38;
        public TextObject Field39;
        public TextObject Field4;
        public TextObject Field40;
        public TextObject Field41;
        public TextObject Field44;
        public TextObject Field45;
        public TextObject Field5;
        public TextObject Field6;
        public TextObject Field7;
        public TextObject Field8;
        public TextObject Field9;
        public GroupFooterBand GroupFooter1;
        public GroupFooterBand GroupFooter2;
        public GroupHeaderBand GroupHeader1;
        public GroupHeaderBand GroupHeader2;
        public LineObject Line1;
        public LineObject Line2;
        public LineObject Line3;
        public LineObject Line5;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        public PictureObject Picture1;
        public PictureObject Picture2;
        public TextObject ProjectName1;
        public TextObject ProposalName1;
        public TextObject ProposalNumber1;
        public TextObject Quantity1;
        public TextObject QuoteDate1;
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject SalesPerson1;
        public TextObject SizeUnit1;
        public TextObject SKU1;
        public TextObject Tax1;
        public TextObject Taxable1;
        public TextObject TaxExempt1;
        public TextObject Terms1;
        public TextObject Total1;
        #endregion

        #region Custom code
        protected override object CalcExpression(string expression, Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") return FullAddress((String)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (String)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])") return FullCityStateZip((String)(this.Report.GetColumnValue("QuoteHeader.CompanyCity")), (String)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince")), (String)(this.Report.GetColumnValue("QuoteHeader.CompanyZip")));
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])") return CompanyAndContact((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType")), (String)(this.Report.GetColumnValue("QuoteHeader.FirstName")), (String)(this.Report.GetColumnValue("QuoteHeader.LastName")), (String)(this.Report.GetColumnValue("QuoteHeader.Company")));
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") return FullAddress((String)(this.Report.GetColumnValue("QuoteHeader.Address1")), (String)(this.Report.GetColumnValue("QuoteHeader.Address2")));
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") return FullCityStateZip((String)(this.Report.GetColumnValue("QuoteHeader.City")), (String)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince")), (String)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode")));
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") return UnitPrice((Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice")));
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedPriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (Single)(this.Report.GetColumnValue("QuoteHeader.Hours")), (Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (Single)(this.Report.GetColumnValue("QuoteHeader.Hours")), (Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") return ExtendedNonTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (Single)(this.Report.GetColumnValue("QuoteHeader.Hours")), (Double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") return TaxCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt")), (Decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (Double)(this.Report.GetColumnValue("QuoteHeader.TaxRate")));
            if (expression == "[QuoteHeader.TotalUsingOveride]+[SumExtendedExempt]+[SumTax]") return (((Variant)((decimal)(this.Report.GetColumnValue("QuoteHeader.TotalUsingOveride"))) + this.Report.GetTotalValue("SumExtendedExempt")) + this.Report.GetTotalValue("SumTax"));
            if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])") return POCalc((string)(this.Report.GetColumnValue("QuoteHeader.PONumber")), (string)(this.Report.GetColumnValue("Translation.PO Number")));
            if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])") return VersionCalc((string)(this.Report.GetColumnValue("QuoteHeader.VersionNumber")), (string)(this.Report.GetColumnValue("Translation.Version Number")));
            if (expression == "TotalUsingOverrideCalc([SumQuoteTotal],[SumExtendedTaxable])") return TotalUsingOverrideCalc((double)(this.Report.GetTotalValue("SumQuoteTotal")), (decimal)(this.Report.GetTotalValue("SumExtendedTaxable")));
            if (expression == "1653") return 1653;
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
            string resourceString = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""04/10/2025 11:14:05"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1eUKh9uH7Z1su183qheMZY"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowN" +
                    @"umber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.CompanyID, Q.QuoteTotal&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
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
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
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
        <Column Name=""SalesPerson"" DataType=""System.String""/>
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
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""NewTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.TotalUsingOveride]+[SumExtendedExempt]+[SumTax]""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""IfPONumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""POCalc([QuoteHeader.PONumber],[Translation.PO Number])""/>
        <Column Name=""IfVersionNumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])""/>
        <Column Name=""TotalUsingOveride"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalUsingOverrideCalc([SumQuoteTotal],[SumExtendedTaxable])""/>
        <Column Name=""QuoteTotal"" DataType=""System.Double""/>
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
        <Column Name=""Subtotal"" Enabled=""false"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1653""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumNewTotal"" Expression=""[QuoteHeader.NewTotal]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumQuoteTotal"" TotalType=""Max"" Expression=""[QuoteHeader.QuoteTotal]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,545,712,0,718,278.43,518.46,18,158,4,174,22,285,159,343,348,231,347,19.2,286,355.58,706.02,596.01,679.01,195.76,365.76,107.21,192.11,100,1,704.08,600.71,668.71,194.29,585.79,116,116.61,185.61,507,606,607,611,594,705,596,499,702,704,644"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""123"" Fill.Color=""White"" Guides=""12,30.9,49.8,68.7,87.6,106.5,6,119,118,10,106.01"">
      <TextObject Name=""Field35"" Left=""12"" Top=""12"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""30.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""49.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12"" Top=""68.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12"" Top=""87.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""545"" Top=""6"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""NordetroScript, 14pt, style=Bold""/>
      <LineObject Name=""Line5"" Top=""118"" Width=""718"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture2"" Left=""278.43"" Top=""10"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""163"" Width=""703.08"" Height=""5.75"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""188.75"" Width=""703.08"" Height=""366"" Fill.Color=""White"" Guides=""287,305.9,268,286.9,249,263,229,243,211,225,191,205,172,186,153,167,18,33.12,103,121.9,65,83.89999,84,102.9,46,64.89999,209.9,190.9,210,228.9,247.9,171.9,306,324.9,325,343.9,267.9,133,9.199997,359.64"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""18"" Top=""287"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""18"" Top=""268"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""18"" Top=""249"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""18"" Top=""229"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""18"" Top=""211"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""18"" Top=""191"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""18"" Top=""172"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""18"" Top=""153"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""4"" Top=""18"" Width=""170"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field12"" Left=""159"" Top=""191"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field19"" Left=""159"" Top=""172"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field20"" Left=""159"" Top=""210"" Width=""189"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field21"" Left=""159"" Top=""229"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field3"" Left=""159"" Top=""153"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field6"" Left=""18"" Top=""306"" Width=""213"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""18"" Top=""325"" Width=""213"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersionNumber]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field8"" Left=""159"" Top=""249"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field13"" Left=""159"" Top=""287"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field9"" Left=""159"" Top=""268"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""NordetroScript, 10pt""/>
      <LineObject Name=""Line3"" Left=""19.2"" Top=""133"" Width=""266.8"" Border.Style=""Dot"" Border.Width=""0.25""/>
      <PictureObject Name=""Picture1"" Left=""355.58"" Top=""9.2"" Width=""350.44"" Height=""350.44"" DataColumn=""QuoteHeader.ProjectThumbnail""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""574.75"" Width=""703.08"" Height=""45"" Fill.Color=""218, 218, 218"" Guides=""9,24.12,41,43.46997"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""Quantity1"" Left=""596.01"" Top=""9"" Width=""83"" Height=""15.12"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""195.76"" Top=""9"" Width=""170"" Height=""15.12"" Text=""[Translation.Description]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""107.21"" Top=""9"" Width=""84.9"" Height=""32"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""SKU1"" Left=""4"" Top=""9"" Width=""96"" Height=""15.12"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""1"" Top=""43.47"" Width=""703.08""/>
        <DataBand Name=""Data1"" Top=""639.75"" Width=""703.08"" Height=""23.9"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,22.01001,23.90002"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field16"" Left=""600.71"" Top=""5"" Width=""68"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field15"" Left=""194.29"" Top=""5"" Width=""391.5"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""115"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field1"" Left=""116.61"" Top=""5"" Width=""69"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""NordetroScript, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""683.65"" Width=""703.08"" Height=""123"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""88.83002,105.84,63,80.01001,40,57.01001,13,30.01001,62,79.01001,39,56.01001,4"">
          <TextObject Name=""Total1"" Left=""507"" Top=""88.83"" Width=""99"" Height=""17.01"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""NordetroScript, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Tax1"" Left=""507"" Top=""63"" Width=""100"" Height=""17.01"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""TaxExempt1"" Left=""507"" Top=""40"" Width=""100"" Height=""17.01"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Taxable1"" Left=""507"" Top=""13"" Width=""104"" Height=""17.01"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""594"" Top=""62"" Width=""111"" Height=""17.01"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""596"" Top=""88.83"" Width=""109"" Height=""17.01"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[QuoteHeader.NewTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Field29"" Left=""594"" Top=""13"" Width=""111"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.TotalUsingOveride]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field30"" Left=""594"" Top=""39"" Width=""111"" Height=""17.01"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <LineObject Name=""Line2"" Left=""499"" Top=""4"" Width=""203"" Border.Width=""2""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""826.65"" Width=""703.08"" Height=""8.3"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""854.95"" Width=""703.08"" Height=""105"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""12,92"">
      <TextObject Name=""Field17"" Left=""18"" Top=""12"" Width=""686"" Height=""80"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Note]"" Font=""NordetroScript, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""979.95"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""644"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""NordetroScript, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(resourceString);
            base.InternalInit();
        }
        #endregion

        #region Constructors and Destructors
        public Quote_ProjectPicturewoIndividualPricesNordetroFont()
        {
            InitializeComponent();
        }
        #endregion
        public static string FullName(string firstName, string lastName)
        {
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }
        public static string FullAddress(string address1, string address2)
        {
            if (string.IsNullOrWhiteSpace(address2)) { return address1; }
            return address1 + ", " + address2;
        }
        public static string FullCityStateZip(string city, string state, string zip)
        {
            if (string.IsNullOrWhiteSpace(city)) { return ""; }
            return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            if (customerType || string.IsNullOrWhiteSpace(company)) { return FullName(firtName, lastName); }
            else if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) { return company.Trim(); }
            else return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
        }

        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
        {
            if (deliveryTax) { return 0; }
            return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
        }
        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            if (quantity != 0) { return extendedPrice / Convert.ToDecimal(quantity); }
            return 0;
        }

        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt) { return 0; }
            else return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M;
        }
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }
        public static string POCalc(string poNumber, string translationPO)
        {
            if (string.IsNullOrWhiteSpace(poNumber)) { return ""; }
            else return translationPO + "                   " + poNumber;
        }
        public static string VersionCalc(string version, string translationVersion)
        {
            if (string.IsNullOrWhiteSpace(version)) { return ""; }
            else return translationVersion + "                 " + version;
        }
        public static decimal TotalUsingOverrideCalc(double quoteTotal, decimal extendedTaxable)
        {
            if (Convert.ToDecimal(quoteTotal) > 0) { return Convert.ToDecimal(quoteTotal); }
            else return extendedTaxable;
        }
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
            bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice,
            decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge,
            decimal hourlyRate, float laborHours, double quantity)

        {
            decimal taxable = (taxStatusMaterial ? netPrice : 0);
            taxable += (deliveryTaxStatus ? deliveryCharge : 0);
            taxable += (guaranteeTaxStatus ? guaranteeCharge : 0);
            taxable += (installTaxStatus ? installCharge : 0);
            if (laborType == 0) { taxable += (laborTaxStatus ? laborCharge : 0); }
            else { taxable += (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0); }

            taxable *= Convert.ToDecimal(quantity);

            decimal nonTaxable = (taxStatusMaterial ? 0 : netPrice);
            nonTaxable += (deliveryTaxStatus ? 0 : deliveryCharge);
            nonTaxable += (guaranteeTaxStatus ? 0 : guaranteeCharge);
            nonTaxable += (installTaxStatus ? 0 : installCharge);
            if (laborType == 0) { nonTaxable += (laborTaxStatus ? 0 : laborCharge); }
            else { nonTaxable += (laborTaxStatus ? 0 : Convert.ToDecimal(laborHours) * hourlyRate); }

            nonTaxable *= Convert.ToDecimal(quantity);

            return taxable + nonTaxable;
        }
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
            bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice,
            decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge,
            decimal hourlyRate, float laborHours, double quantity)
        {
            decimal taxable = (taxStatusMaterial ? netPrice : 0);
            taxable += (deliveryTaxStatus ? deliveryCharge : 0);
            taxable += (guaranteeTaxStatus ? guaranteeCharge : 0);
            taxable += (installTaxStatus ? installCharge : 0);
            if (laborType == 0) { taxable += (laborTaxStatus ? laborCharge : 0); }
            else { taxable += (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0); }

            return taxable * Convert.ToDecimal(quantity);
        }


        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
            bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice,
            decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge,
            decimal hourlyRate, float laborHours, double quantity)
        {
            decimal nonTaxable = (taxStatusMaterial ? 0 : netPrice);
            nonTaxable += (deliveryTaxStatus ? 0 : deliveryCharge);
            nonTaxable += (guaranteeTaxStatus ? 0 : guaranteeCharge);
            nonTaxable += (installTaxStatus ? 0 : installCharge);
            if (laborType == 0) { nonTaxable += (laborTaxStatus ? 0 : laborCharge); }
            else { nonTaxable += (laborTaxStatus ? 0 : Convert.ToDecimal(laborHours) * hourlyRate); }

            return nonTaxable * Convert.ToDecimal(quantity);
        }
    }
}
