using System;

namespace FastReport
{
    public class Quote_CompactLogoonLeft : FastReport.Report
    {
        #region Report
    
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
        public TextObject Field16;
        public TextObject Field17;
        public TextObject Field19;
        public TextObject Field2;
        public TextObject Field20;
        public TextObject Field28;
        public TextObject Field29;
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
        public LineObject Line4;
        public LineObject Line5;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        public PictureObject Picture1;
        public TextObject ProposalNumber1;
        public TextObject Quantity1;
        public TextObject QuoteDate1;
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject SizeUnit1;
        public TextObject SKU1;
        public TextObject Tax1;
        public TextObject Taxable1;
        public TextObject Total1;
        public TextObject UnitPrice1;
        #endregion Report

        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
                return FullAddress((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])")
                return FullCityStateZip((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyState")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip")));
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
                return CompanyAndContact((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType")), (string)(this.Report.GetColumnValue("QuoteHeader.FirstName")), (string)(this.Report.GetColumnValue("QuoteHeader.LastName")), (string)(this.Report.GetColumnValue("QuoteHeader.Company")));
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
                return FullAddress((string)(this.Report.GetColumnValue("QuoteHeader.Address1")), (string)(this.Report.GetColumnValue("QuoteHeader.Address2")));
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
                return FullCityStateZip((string)(this.Report.GetColumnValue("QuoteHeader.City")), (string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince")), (string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode")));
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
                return ExtendedTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
                return ExtendedNonTaxablePriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
                return ExtendedPriceCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial")), (bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus")), (bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus")), (int)(this.Report.GetColumnValue("QuoteHeader.LaborType")), (decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice")), (decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge")), (decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate")), (float)(this.Report.GetColumnValue("QuoteHeader.Hours")), (double)(this.Report.GetColumnValue("QuoteHeader.Quantity")));
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
                return UnitPrice((double)(this.Report.GetColumnValue("QuoteHeader.Quantity")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice")));
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
                return TaxCalc((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (double)(this.Report.GetColumnValue("QuoteHeader.TaxRate")));
            if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
                return TotalCalc((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")), (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")), (double)(this.Report.GetColumnValue("QuoteHeader.TaxRate")));
            if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
                return (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")) + (decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")) + (decimal)(this.Report.GetColumnValue("QuoteHeader.Tax"));
            if (expression == "3")
                return 3;
            return null;
        }

        #region Functions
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
                return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }
        #endregion Functions
        
        private void InitializeComponent()
        {
            
            #region Script
            string ResourceTextToLoad = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" Rep" +
                "ortInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created" +
                "=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 14:46:42\" ReportInfo.Creator" +
                "Version=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection" +
                "\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp" +
                "8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJR" +
                "paz7ac5nJedmlEDHn1G8hWqKaL6VnU4lqYnmmFN\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataT" +
                "ype=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.Q" +
                "uoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate" +
                ", Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description," +
                " Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.Deliver" +
                "yTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.Guar" +
                "anteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1." +
                "HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company,";
            ResourceTextToLoad = ResourceTextToLoad + " C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.Z" +
                "ipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Addre" +
                "ss1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCit" +
                "y, C1.StateOrProvince AS CompanyState, C1.ZipOrPostalCode AS CompanyZip, C1.Ph" +
                "oneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#1" +
                "3;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#1" +
                "3;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN C" +
                "ompany C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n   " +
                "     <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Custome" +
                "rID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.S" +
                "tring\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Co" +
                "lumn Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRat" +
                "e\" DataType=\"System.Double\"/>\r\n        <Column Name=";
            ResourceTextToLoad = ResourceTextToLoad + "\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTi" +
                "tle\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"Sys" +
                "tem.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Co" +
                "lumn Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Descriptio" +
                "n\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Dou" +
                "ble\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Colu" +
                "mn Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n" +
                "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column " +
                "Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n     " +
                "   <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"" +
                "InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <C" +
                "olumn Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        ";
            ResourceTextToLoad = ResourceTextToLoad + "<Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"Chec" +
                "kBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Colum" +
                "n Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <" +
                "Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType" +
                "=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n      " +
                "  <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerN" +
                "umber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.Str" +
                "ing\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"Syste" +
                "m.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"S" +
                "ystem.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <C" +
                "olumn Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolea" +
                "n\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableC" +
                "ontrol=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"CompanyState\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuot" +
                "e\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLo";
            ResourceTextToLoad = ResourceTextToLoad + "go\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"Co" +
                "mpanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expressio" +
                "n=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n" +
                "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column" +
                "\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHe" +
                "ader.CompanyState],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandC" +
                "ontact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"Com" +
                "panyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader." +
                "LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=" +
                "\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([Quo" +
                "teHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"CustomerCity" +
                "StateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=" +
                "\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader." +
                "ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\"" +
                " PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHe" +
                "ader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.Guarant" +
                "eeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[Quot" +
                "eHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[Quote" +
                "Header.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[Q" +
                "uoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Colum" +
                "n Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" " +
                "Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[Quote" +
                "Header.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.Install" +
                "TaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.Ne" +
                "tPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.In" +
                "stallCharge],[QuoteHeader.LaborCharge],[QuoteH";
            ResourceTextToLoad = ResourceTextToLoad + "eader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"E" +
                "xtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"E" +
                "xtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStat" +
                "us],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.La" +
                "borTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.Delive" +
                "ryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.Lab" +
                "orCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>" +
                "\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Cal" +
                "culated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.Extend" +
                "edPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" C" +
                "alculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.Exten" +
                "dedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"Total\" DataType=\"System.D" +
                "ecimal\" PropName=\"Column\" Calculated=\"t";
            ResourceTextToLoad = ResourceTextToLoad + "rue\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedEx" +
                "empt],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"NewTotal\" DataType=\"System.Deci" +
                "mal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[Quot" +
                "eHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <CommandParameter Name=\"QuoteID\"" +
                " DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSourc" +
                "e>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Ena" +
                "bled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Exp" +
                "iration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.D" +
                "escription, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt]" +
                ", R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[" +
                "PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Acce" +
                "pted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals," +
                " R.[Amount Due], &#13;&#10;R.Labor, R.De";
            ResourceTextToLoad = ResourceTextToLoad + "livery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Hei" +
                "ght, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[C" +
                "are Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.C" +
                "ost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total" +
                " Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[P" +
                "rice Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Ac" +
                "cepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address" +
                " 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R" +
                ".[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Des" +
                "ign Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inve" +
                "ntory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[" +
                "Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R" +
                ".[Material List], R.[Project Detail Report], R.[Customer ";
            ResourceTextToLoad = ResourceTextToLoad + "List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate]" +
                ", R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each" +
                " Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleI" +
                "D = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <C" +
                "olumn Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System." +
                "String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quanti" +
                "ty\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System." +
                "String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column";
            ResourceTextToLoad = ResourceTextToLoad + " Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Ta" +
                "xable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n    " +
                "    <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Nam" +
                "e\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"f" +
                "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"false\" Data" +
                "Type=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"S" +
                "ystem.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System" +
                ".String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.S" +
                "tring\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/" +
                ">\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <C";
            ResourceTextToLoad = ResourceTextToLoad + "olumn Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
                "e=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposi" +
                "t\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled" +
                "=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"" +
                "/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Jo" +
                "b Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Height\" " +
                "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" Data";
            ResourceTextToLoad = ResourceTextToLoad + "Type=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System." +
                "String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/" +
                ">\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
                "       <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care In" +
                "formation\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zo" +
                "nes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" " +
                "Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=" +
                "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"Syst" +
                "em.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.Strin" +
                "g\"/>\r\n ";
            ResourceTextToLoad = ResourceTextToLoad + "       <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
                "mn Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
                "Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Pri" +
                "ce Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total L" +
                "abor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Cont" +
                "act\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary" +
                "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" E" +
                "nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" " +
                "Enabled=\"false\" DataType=";
            ResourceTextToLoad = ResourceTextToLoad + "\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.Stri" +
                "ng\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Ci" +
                "ty\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\"" +
                " Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"fal" +
                "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=" +
                "\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
                "\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <C" +
                "olumn N";
            ResourceTextToLoad = ResourceTextToLoad + "ame=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Desi" +
                "gn Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Qu" +
                "otes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design T" +
                "ime\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Ena" +
                "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"f" +
                "alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" Dat" +
                "aType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"Syst" +
                "em.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
                "\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
                "mn Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Prof";
            ResourceTextToLoad = ResourceTextToLoad + "it Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install" +
                "\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enable" +
                "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"fa" +
                "lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=" +
                "\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"fa" +
                "lse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataT" +
                "ype=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.S" +
                "tring\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n " +
                "       <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor" +
                " Hours\" Ena";
            ResourceTextToLoad = ResourceTextToLoad + "bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"fal" +
                "se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" Data" +
                "Type=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"" +
                "System.String\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.Str" +
                "ing\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuo" +
                "teID\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Ex" +
                "pression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotal" +
                "\" Expression=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expres" +
                "sion=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumNewTotal\" Expression" +
                "=\"[QuoteHeader.NewTotal]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Pag" +
                "e1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"462.06,7";
            ResourceTextToLoad = ResourceTextToLoad + "20.09,257.03,447.05,0,718,4,244.03,361,496,498,174,22,158,285,499,683,688,630,713,577,486,571,194,364,116,184.04,100,620.55,703.55,554,629,485,188,508,1,185,703.08,505,590,701,591,700,443,2,705.08,481,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand" +
                " Name=\"ReportTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,3" +
                "1,49.9,50,68.9,69,87.9,86,104.9,6,100,104,5.27,101.28\">\r\n      <TextObject Name=\"Field35\"" +
                " Left=\"462.06\" Top=\"2.55\" Width=\"258.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quot" +
                "eHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field" +
                "36\" Left=\"462.06\" Top=\"21.45\" Width=\"258.03\" Height=\"18.9\" Fill.Color=\"White\" Text=\"" +
                "[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Nam" +
                "e=\"Field38\" Left=\"462.06\" Top=\"40.35\" Width=\"258.03\" Height=\"18.9\" Fill.Color=\"White\"" +
                " Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <Te" +
                "xtObject N";
            ResourceTextToLoad = ResourceTextToLoad + "ame=\"Field39\" Left=\"462.06\" Top=\"59.25\" Width=\"258.03\" Height=\"18.9\" Fill.Color=\"White\"" +
                " Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObje" +
                "ct Name=\"Field40\" Left=\"462.06\" Top=\"78.15\" Width=\"258.03\" Height=\"18.9\" Fill.Color=\"W" +
                "hite\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject" +
                " Name=\"Field41\" Left=\"257.03\" Top=\"6\" Width=\"190.02\" Height=\"94\" Fill.Color=\"White\" Text" +
                "=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n   " +
                "   <LineObject Name=\"Line5\" Top=\"104\" Width=\"718\" Border.Color=\"Gray\" Border.Width=\"4\"" +
                "/>\r\n      <PictureObject Name=\"Picture1\" Left=\"4\" Top=\"5.27\" Width=\"240.03\" Height=\"9" +
                "6.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand" +
                " Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"5.75\" Fill.Color=\"White\"/>\r\n";
            ResourceTextToLoad = ResourceTextToLoad + "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"120.4\" Width=\"703.08\" Height=\"133\" Fill.Col" +
                "or=\"White\" Guides=\"103,121.9,85,103.9,66,84.89999,46,64.89999,18,33.12,65,83.8" +
                "9999,84,102.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"Proposa" +
                "lNumber1\" Left=\"361\" Top=\"103\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Tran" +
                "slation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Ex" +
                "pirationDate1\" Left=\"361\" Top=\"84\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[" +
                "Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Nam" +
                "e=\"QuoteDate1\" Left=\"361\" Top=\"65\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[T" +
                "ranslation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Custo" +
                "merNumber1\" Left=\"361\" Top=\"46\" Width=\"137\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Tran" +
                "slation.Customer Number]\" Font=";
            ResourceTextToLoad = ResourceTextToLoad + "\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top" +
                "=\"18\" Width=\"170\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font" +
                "=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width" +
                "=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"" +
                "/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill." +
                "Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextOb" +
                "ject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text" +
                "=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Fi" +
                "eld5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHead" +
                "er.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"499\"" +
                " Top=\"65\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" " +
                "Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Nam" +
                "e=\"Field20\" Left=\"499\" Top=\"84\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quo" +
                "teHeader.";
            ResourceTextToLoad = ResourceTextToLoad + "ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n   " +
                "   <TextObject Name=\"Field3\" Left=\"499\" Top=\"46\" Width=\"184\" Height=\"18.9\" Fill.Color=" +
                "\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Format=\"Number\" Format.UseLocale=\"true\" " +
                "Format.DecimalDigits=\"0\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=" +
                "\"499\" Top=\"103\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Qu" +
                "oteNumber]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=\"Ari" +
                "al, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"256.72\" Width=\"703.08\" Hei" +
                "ght=\"41\" Fill.Color=\"218, 218, 218\" Guides=\"9,41,38,23,36\" Condition=\"[QuoteHeader.Quote" +
                "ID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"9\" Width=\"83\" Height=\"32\" " +
                "Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10" +
                "pt, style=Bold\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"577\" Top=\"9\" Width=\"53\" H" +
                "eight=\"29\" CanGrow=\"true\" T";
            ResourceTextToLoad = ResourceTextToLoad + "ext=\"[Translation.Unit Price]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"" +
                "Quantity1\" Left=\"486\" Top=\"9\" Width=\"85\" Height=\"14\" Text=\"[Translation.Quantity]\" Hor" +
                "zAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Descriptio" +
                "n1\" Left=\"194\" Top=\"9\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=\"Ar" +
                "ial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"116\" Top=\"9\" Width=" +
                "\"68.04\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Fon" +
                "t=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"9\" Width=\"9" +
                "6\" Height=\"14\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold" +
                "\"/>\r\n        <DataBand Name=\"Data1\" Top=\"301.05\" Width=\"703.08\" Height=\"23.9\" Fill.Col" +
                "or=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,23.89999,35.23999,0\" DataSource=\"Quo" +
                "teHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"620.55\" Top=\"5\" Width=\"83\" H";
            ResourceTextToLoad = ResourceTextToLoad + "eight=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" F" +
                "ormat.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"" +
                "/>\r\n          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"18.9\" Fill." +
                "Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"" +
                "true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <Text" +
                "Object Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" T" +
                "ext=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r" +
                "\n          <TextObject Name=\"Field15\" Left=\"188\" Top=\"5\" Width=\"293\" Height=\"18.9\" Fill.C" +
                "olor=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n   " +
                "       <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"18.9\" Fill.Colo" +
                "r=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"";
            ResourceTextToLoad = ResourceTextToLoad + "Field1\" Left=\"116\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Quote" +
                "Header.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"70" +
                "3.08\" Border.Color=\"Gray\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHead" +
                "er.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Nam" +
                "e=\"GroupFooter2\" Top=\"328.27\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=" +
                "\"true\" CanBreak=\"true\" Guides=\"86,100,63,77,38,52,62,101,53,25,111,1,24,114\">\r\n         " +
                " <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"24\" Width=\"232\" Height=\"90\" Border.Shadow=\"" +
                "true\" Border.ShadowColor=\"Gray\" Border.Color=\"Gray\"/>\r\n          <TextObject Name=\"Tot" +
                "al1\" Left=\"505\" Top=\"86\" Width=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation." +
                "Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Le" +
                "ft=\"505\" Top=\"63\" Width=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font" +
                "=\"Arial, 10pt, style=";
            ResourceTextToLoad = ResourceTextToLoad + "Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"505\" Top=\"38\" Width=\"" +
                "124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, s" +
                "tyle=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"590\" Top=\"62\" Width=\"111\" Heigh" +
                "t=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Forma" +
                "t.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=B" +
                "old\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109\" Height=\"15\"" +
                " Fill.Color=\"White\" Text=\"[SumNewTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Forma" +
                "t.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n        " +
                "  <TextObject Name=\"Field29\" Left=\"590\" Top=\"38\" Width=\"111\" Height=\"15\" Fill.Color=\"" +
                "White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.Dec" +
                "imalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObje" +
                "ct Name=\"Field17";
            ResourceTextToLoad = ResourceTextToLoad + "\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"" +
                "Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"" +
                "/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"5\" Width=\"703.08\" Border.Color=\"" +
                "Gray\"/>\r\n        </GroupFooterBand>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand " +
                "Name=\"GroupFooter1\" Top=\"451.6\" Width=\"703.08\" Height=\"100.28\" Visible=\"false\" Fill.Col" +
                "or=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=" +
                "\"555.2\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooter" +
                "Band Name=\"PageFooter1\" Top=\"619.53\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guide" +
                "s=\"14,29.12\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"" +
                "15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </" +
                "ReportPage>\r\n</Report>\r\n";
            this.LoadFromString(ResourceTextToLoad);
            #endregion Script
            
                        
            this.InternalInit();
        }

        public Quote_CompactLogoonLeft()
        {
            InitializeComponent();
        }
        #region User Code
        #region Reportuser functions
        #region ReportUser
        public static string FullName(string firstName, string lastName)
        {
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }

        public static string FullAddress(string address1, string address2)
        {
            if (String.IsNullOrWhiteSpace(address2))
                return address1;
            return address1 + ", " + address2;
        }

        public static string FullCityStateZip(string city, string state, string zip)
        {
            if (String.IsNullOrWhiteSpace(city))
                return "";
            else
                return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }

        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            if (customerType || String.IsNullOrWhiteSpace(company))
            {
                return FullName(firtName, lastName);
            }
            else if (String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company))
            {
                return company.Trim();
            }
            else { return company.Trim() + "/ " + FullName(firtName, lastName).Trim(); }
        }

        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            if (quantity != 0)
                return extendedPrice / Convert.ToDecimal(quantity);
            else
                return 0;
        }

        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt)
                return 0;
            else
                return extendedTaxable * Convert.ToDecimal(taxRate) * (decimal).01;
        }

        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }

        public static string POCalc(string poNumber, string translationPO)
        {
            if (String.IsNullOrWhiteSpace(poNumber))
                return "";
            else
                return translationPO + "                   " + poNumber;
        }

        public static string VersionCalc(string version, string translationVersion)
        {
            if (String.IsNullOrWhiteSpace(version))
                return "";
            else 
                return translationVersion + "                 " + version;
        }

        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
            bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, 
            decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal extendedTaxable = 0;
            extendedTaxable += taxStatusMaterial ? netPrice : 0;
            extendedTaxable += deliveryTaxStatus ? deliveryCharge : 0;
            extendedTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedTaxable += installTaxStatus ? installCharge : 0;
            if (laborType == 0)
                extendedTaxable += laborTaxStatus ? laborCharge : 0;
            else
                extendedTaxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;

            extendedTaxable = extendedTaxable * Convert.ToDecimal(quantity);

            decimal extendedExempt = 0;
            extendedExempt += !taxStatusMaterial ? netPrice : 0;
            extendedExempt += !deliveryTaxStatus ? deliveryCharge : 0;
            extendedExempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedExempt += !installTaxStatus ? installCharge : 0;
            if (laborType == 0)
                extendedExempt += !laborTaxStatus ? laborCharge : 0;
            else
                extendedExempt += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;

            extendedExempt = extendedExempt * Convert.ToDecimal(quantity);

            return extendedTaxable + extendedExempt;
        }

        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
            bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge,
            decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal extendedTaxable = 0;
            extendedTaxable += taxStatusMaterial ? netPrice : 0;
            extendedTaxable += deliveryTaxStatus ? deliveryCharge : 0;
            extendedTaxable += guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedTaxable += installTaxStatus ? installCharge : 0;
            if (laborType == 0)
                extendedTaxable += laborTaxStatus ? laborCharge : 0;
            else
                extendedTaxable += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;

            return extendedTaxable * Convert.ToDecimal(quantity);
        }

        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
            bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge,
            decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal extendedExempt = 0;
            extendedExempt += !taxStatusMaterial ? netPrice : 0;
            extendedExempt += !deliveryTaxStatus ? deliveryCharge : 0;
            extendedExempt += !guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedExempt += !installTaxStatus ? installCharge : 0;
            if (laborType == 0)
                extendedExempt += !laborTaxStatus ? laborCharge : 0;
            else
                extendedExempt += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;

            return extendedExempt * Convert.ToDecimal(quantity);
        }

        #endregion Reportuser functions
        #endregion
        #endregion
    }
}
