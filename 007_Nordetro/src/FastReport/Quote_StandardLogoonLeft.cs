using System;

namespace FastReport
{
    public class Quote_StandardLogoonLeft : Report
    {
        public Report Report;

        public FastReport.Engine.ReportEngine Engine;

        public TextObject Customer1;

        public TextObject CustomerNumber1;

        public DataBand Data1;

        public TextObject Description1;

        public TextObject ExpirationDate1;

        public TextObject ExtendedPrice1;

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

        public TextObject Field28;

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

        public TextObject Field42;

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

        public ReportPage Page1;

        public PageFooterBand PageFooter1;

        public PageHeaderBand PageHeader1;

        public PictureObject Picture1;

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

        public TextObject UnitPrice1;

        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
            {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"))));
            }
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
            {
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
            {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
            {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
            {
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
            {
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
            {
                return TotalCalc(((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])")
            {
                return TotalCalc(((decimal)(this.Report.GetTotalValue("SumExtendedTaxable"))), ((decimal)(this.Report.GetTotalValue("SumExtendedExempt"))), ((double)(this.Report.GetTotalValue("SumTax"))));
            }
            if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
            {
                return POCalc(((string)(this.Report.GetColumnValue("QuoteHeader.PONumber"))), ((string)(this.Report.GetColumnValue("Translation.PO Number"))));
            }
            if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
            {
                return VersionCalc(((string)(this.Report.GetColumnValue("QuoteHeader.VersionNumber"))), ((string)(this.Report.GetColumnValue("Translation.Version Number"))));
            }
            if (expression == "1140")
            {
                return 1140;
            }
            return null;
        }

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

        private void InitializeComponent()
        {

            string resourceCode = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:30"" ReportInfo.Modified=""02/25/2025 13:50:26"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0RDm7ovkr1DbIkyNm0n1Jb"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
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
        <Column Name=""CompanyID"" Enabled=""false"" DataType=""System.Int32""/>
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
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column1"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column2"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])""/>
        <Column Name=""SumTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])""/>
        <Column Name=""IfPONumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""POCalc([QuoteHeader.PONumber],[Translation.PO Number])""/>
        <Column Name=""IfVersionNumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])""/>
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1140""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""446,719,721,720,722,253,420,0,703.08,4,244.03,379,528,529,530,531,22,158,285,714,708,707,718,18,188,544.55,619.55,620.55,705.55,116,200.9,100,201,371,466.1,535.1,701.55,485,554,479.65,1,185,499,621,630,600,711,602,704,626,684"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""130"" Fill.Color=""White"" Guides=""20,38.9,36,54.9,55,73.9,74,92.9,91,109.9,9,122,129,15.6,111.61"">
      <TextObject Name=""Field35"" Left=""446"" Top=""20"" Width=""273"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""446"" Top=""38.9"" Width=""275"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""446"" Top=""57.8"" Width=""274"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""446"" Top=""76.7"" Width=""274"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""446"" Top=""95.6"" Width=""276"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""253"" Top=""9"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line3"" Top=""129"" Width=""703.08"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture1"" Left=""4"" Top=""15.6"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""133.32"" Width=""703.08"" Height=""10.1"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""146.75"" Width=""703.08"" Height=""204"" Fill.Color=""White"" Guides=""149,163,129,143,109,123,90,104,70,84,50,64,31,45,11,26.12,103,121.9,65,83.89999,102.9,46,64.89999,68.89999,49.89999,69,87.89999,88,106.9,29.89999,165,183.9,184,202.9,107,125.9,167.9,147.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""379"" Top=""145.54"" Width=""149"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""379"" Top=""126.32"" Width=""150"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""379"" Top=""107.1"" Width=""151"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""379"" Top=""87.88"" Width=""152"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""379"" Top=""68.66"" Width=""150"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""379"" Top=""49.44"" Width=""149"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""379"" Top=""30.22"" Width=""149"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""379"" Top=""11"" Width=""150"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""530"" Top=""49.44"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""530"" Top=""30.22"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""530"" Top=""68.66"" Width=""189"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field21"" Left=""530"" Top=""87.88"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""530"" Top=""11"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field6"" Left=""379"" Top=""164.76"" Width=""329"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""379"" Top=""184"" Width=""328"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersionNumber]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field8"" Left=""530"" Top=""107.1"" Width=""188"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""530"" Top=""145.54"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""530"" Top=""126.32"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Customer1"" Left=""18"" Top=""11"" Width=""170"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""354.07"" Width=""703.08"" Height=""54.45"" Fill.Color=""218, 218, 218"" Guides=""13,42,45,40,52.92001,27"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""UnitPrice1"" Left=""544.55"" Top=""13"" Width=""75"" Height=""29"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""ExtendedPrice1"" Left=""620.55"" Top=""13"" Width=""85"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""116"" Top=""13"" Width=""84.9"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Top=""52.92"" Width=""703.08""/>
        <TextObject Name=""SKU1"" Left=""4"" Top=""13"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""201"" Top=""13"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""466.1"" Top=""13"" Width=""69"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <DataBand Name=""Data1"" Top=""411.85"" Width=""703.08"" Height=""25.79"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,20,23.90002,19"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field42"" Left=""611.1"" Top=""5"" Width=""81"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field28"" Left=""544.55"" Top=""5"" Width=""75"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field16"" Left=""475.55"" Top=""5"" Width=""69"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""188"" Top=""5"" Width=""291.65"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" AutoShrink=""FontSize"" AutoShrinkMinSize=""8"" Font=""Arial, 9.5pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""115"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""116"" Top=""5"" Width=""69"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""440.96"" Width=""703.08"" Height=""123"" Fill.Color=""White"" Guides=""97,111,64,78,41,55,13,27,62,77,96,28,39,54,4"">
          <TextObject Name=""Total1"" Left=""480.1"" Top=""97"" Width=""122"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Tax1"" Left=""480.1"" Top=""64"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TaxExempt1"" Left=""480.1"" Top=""38.5"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Taxable1"" Left=""480.1"" Top=""13"" Width=""131"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""581.1"" Top=""63"" Width=""111"" Height=""15"" Border.Lines=""Bottom"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""583.1"" Top=""96"" Width=""109"" Height=""15"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[QuoteHeader.SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Field29"" Left=""581.1"" Top=""12"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field30"" Left=""581.1"" Top=""37.5"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line2"" Left=""485"" Top=""4"" Width=""229"" Border.Width=""2""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""567.29"" Width=""703.08"" Height=""65"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""635.61"" Width=""703.08"" Height=""105"" Fill.Color=""White"" Guides=""12,92"">
      <TextObject Name=""Field17"" Left=""18"" Top=""12"" Width=""686"" Height=""80"" Fill.Color=""White"" CanGrow=""true"" Font=""Arial, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""743.94"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(resourceCode);
            this.InternalInit();
        }

        public Quote_StandardLogoonLeft()
        {
            this.InitializeComponent();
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
                return extendedTaxable * Convert.ToDecimal(taxRate) * Convert.ToDecimal(.01);
        }

        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }

        public static string POCalc(string poNumber, string translationPO)
        {
            if (string.IsNullOrWhiteSpace(poNumber))
                return "";
            else
                return translationPO + "                   " + poNumber;
        }

        public static string VersionCalc(string version, string translationVersion)
        {
            if (string.IsNullOrWhiteSpace(version))
                return "";
            else
                return translationVersion + "                 " + version;
        }

        public static decimal ExtendedPriceCalc(
            bool taxStatusMaterial, 
            bool deliveryTaxStatus, 
            bool guaranteeTaxStatus,
            bool installTaxStatus,
            bool laborTaxStatus,
            int laborType,
            decimal netPrice, 
            decimal deliveryCharge, 
            decimal guaranteeCharge,
            decimal installCharge,
            decimal laborCharge,
            decimal hourlyRate,
            float laborHours,
            double quantity)
        {
            decimal  _taxable = (taxStatusMaterial ? netPrice : 0) 
                + (deliveryTaxStatus ? deliveryCharge : 0) 
                + (guaranteeTaxStatus ? guaranteeCharge : 0)
                + (installTaxStatus ? installCharge : 0)
                + (laborType == 0 ? (laborTaxStatus ? laborCharge : 0) : (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));
            decimal _extendedTaxable = _taxable * Convert.ToDecimal(quantity);
            decimal _taxExempt = (!taxStatusMaterial ? netPrice : 0)
                + (!deliveryTaxStatus ? deliveryCharge : 0)
                + (!guaranteeTaxStatus ? guaranteeCharge : 0)
                + (!installTaxStatus ? installCharge : 0)
                + (laborType == 0 ? (!laborTaxStatus ? laborCharge : 0) : (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));
            decimal _extendedTaxExempt = _taxExempt * Convert.ToDecimal(quantity);

            return _extendedTaxable + _extendedTaxExempt;
        }

        public static decimal ExtendedTaxablePriceCalc(
            bool taxStatusMaterial, 
            bool deliveryTaxStatus, 
            bool guaranteeTaxStatus,
            bool installTaxStatus,
            bool laborTaxStatus,
            int laborType,
            decimal netPrice, 
            decimal deliveryCharge, 
            decimal guaranteeCharge,
            decimal installCharge,
            decimal laborCharge,
            decimal hourlyRate,
            float laborHours,
            double quantity)
        {
            decimal _taxable = (taxStatusMaterial ? netPrice : 0)
                + (deliveryTaxStatus ? deliveryCharge : 0)
                + (guaranteeTaxStatus ? guaranteeCharge : 0)
                + (installTaxStatus ? installCharge : 0)
                + (laborType == 0 ? (laborTaxStatus ? laborCharge : 0) : (laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));

            decimal _extendedTaxable = _taxable * Convert.ToDecimal(quantity);
            return _extendedTaxable;
        }

        public static decimal ExtendedNonTaxablePriceCalc(
            bool taxStatusMaterial,
            bool deliveryTaxStatus,
            bool guaranteeTaxStatus,
            bool installTaxStatus,
            bool laborTaxStatus,
            int laborType,
            decimal netPrice,
            decimal deliveryCharge,
            decimal guaranteeCharge,
            decimal installCharge,
            decimal laborCharge,
            decimal hourlyRate,
            float laborHours,
            double quantity)
        {
            decimal _taxExempt = (!taxStatusMaterial ? netPrice : 0)
                + (!deliveryTaxStatus ? deliveryCharge : 0)
                + (!guaranteeTaxStatus ? guaranteeCharge : 0)
                + (!installTaxStatus ? installCharge : 0)
                + (laborType == 0 ? (!laborTaxStatus ? laborCharge : 0) : (!laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0));
            decimal _extendedTaxExempt = _taxExempt * Convert.ToDecimal(quantity);

            return _extendedTaxExempt;
        }
    }
}
