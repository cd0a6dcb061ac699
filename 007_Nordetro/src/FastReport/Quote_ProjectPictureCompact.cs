using System;

namespace FastReport {
    
    
    /// <summary>
    /// Summary description for Quote_ProjectPictureCompact.
    /// </summary>
    public class Quote_ProjectPictureCompact : FastReport.Report {
        
        public FastReport.Report Report;
        
        public FastReport.Engine.ReportEngine Engine;
        
        public FastReport.ShapeObject Box1;
        
        public FastReport.TextObject Customer1;
        
        public FastReport.TextObject CustomerNumber1;
        
        public FastReport.DataBand Data1;
        
        public FastReport.TextObject Description1;
        
        public FastReport.TextObject ExpirationDate1;
        
        public FastReport.TextObject ExtendedPrice1;
        
        public FastReport.TextObject Field1;
        
        public FastReport.TextObject Field10;
        
        public FastReport.TextObject Field11;
        
        public FastReport.TextObject Field13;
        
        public FastReport.TextObject Field15;
        
        public FastReport.TextObject Field16;
        
        public FastReport.TextObject Field17;
        
        public FastReport.TextObject Field19;
        
        public FastReport.TextObject Field2;
        
        public FastReport.TextObject Field20;
        
        public FastReport.TextObject Field28;
        
        public FastReport.TextObject Field29;
        
        public FastReport.TextObject Field3;
        
        public FastReport.TextObject Field35;
        
        public FastReport.TextObject Field36;
        
        public FastReport.TextObject Field37;
        
        public FastReport.TextObject Field38;
        
        public FastReport.TextObject Field39;
        
        public FastReport.TextObject Field4;
        
        public FastReport.TextObject Field40;
        
        public FastReport.TextObject Field41;
        
        public FastReport.TextObject Field42;
        
        public FastReport.TextObject Field44;
        
        public FastReport.TextObject Field45;
        
        public FastReport.TextObject Field5;
        
        public FastReport.GroupFooterBand GroupFooter1;
        
        public FastReport.GroupFooterBand GroupFooter2;
        
        public FastReport.GroupHeaderBand GroupHeader1;
        
        public FastReport.GroupHeaderBand GroupHeader2;
        
        public FastReport.LineObject Line1;
        
        public FastReport.LineObject Line3;
        
        public FastReport.LineObject Line4;
        
        public FastReport.LineObject Line5;
        
        public FastReport.ReportPage Page1;
        
        public FastReport.PageFooterBand PageFooter1;
        
        public FastReport.PageHeaderBand PageHeader1;
        
        public FastReport.PictureObject Picture2;
        
        public FastReport.PictureObject Picture3;
        
        public FastReport.TextObject ProposalNumber1;
        
        public FastReport.TextObject Quantity1;
        
        public FastReport.TextObject QuoteDate1;
        
        public FastReport.ReportSummaryBand ReportSummary1;
        
        public FastReport.ReportTitleBand ReportTitle1;
        
        public FastReport.TextObject SizeUnit1;
        
        public FastReport.TextObject SKU1;
        
        public FastReport.TextObject Subtotal1;
        
        public FastReport.TextObject Tax1;
        
        public FastReport.TextObject Total1;
        
        public FastReport.TextObject UnitPrice1;
        
        protected override object CalcExpression(string expression, FastReport.Variant Value) {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])") {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip" +
                    "])") {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteH" +
                    "eader.Company])") {
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])") {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])") {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteH" +
                    "eader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxS" +
                    "tatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryChar" +
                    "ge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.Labor" +
                    "Charge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Quote" +
                    "Header.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTax" +
                    "Status],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCha" +
                    "rge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.Labo" +
                    "rCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.Guaran" +
                    "teeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[Quot" +
                    "eHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHea" +
                    "der.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[Quot" +
                    "eHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])") {
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])") {
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])") {
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            if (expression == "[SumExtendedTaxableplusExempt]+[SumTax]") {
                return (this.Report.GetTotalValue("SumExtendedTaxableplusExempt") + this.Report.GetTotalValue("SumTax"));
            }
            if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]") {
                return (((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"))));
            }
            if (expression == "8") {
                return 8;
            }
            return null;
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
            return System.Convert.ToBoolean(value);
        }
        
        private byte ToByte(object value) {
            return System.Convert.ToByte(value);
        }
        
        private char ToChar(object value) {
            return System.Convert.ToChar(value);
        }
        
        private System.DateTime ToDateTime(object value) {
            return System.Convert.ToDateTime(value);
        }
        
        private decimal ToDecimal(object value) {
            return System.Convert.ToDecimal(value);
        }
        
        private double ToDouble(object value) {
            return System.Convert.ToDouble(value);
        }
        
        private int ToInt32(object value) {
            return System.Convert.ToInt32(value);
        }
        
        private string ToRoman(object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        
        private float ToSingle(object value) {
            return System.Convert.ToSingle(value);
        }
        
        private string ToString(object value) {
            return System.Convert.ToString(value);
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
            string resourceString = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:32"" ReportInfo.Modified=""02/28/2025 15:14:08"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0CNYmgZJ3dkQzmvoL0j+kt"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyLogo, C1.CompanyNameOnQuote, Q.CompanyID&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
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
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""TaxCalc"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[SumExtendedTaxableplusExempt]+[SumTax]""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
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
        <Column Name=""Tax Exempt"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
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
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""8""/>
    <Total Name=""SumExtendedTaxableplusExempt"" Expression=""[QuoteHeader.ExtendedTaxableplusExempt]"" Evaluator=""Data1""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.TaxCalc]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,499,711,0,718,278.43,518.46,18,158,4,174,22,285,159,343,348,19.2,286,401.45,641.48,630,717,554,629,469,194,364,116,182,1,97,620,701,188,508,185,703.08,485,481,713,505,604,590,591,700,443,2,705.08,649,707"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""114.91"" Fill.Color=""White"" Guides=""2.549999,21.45,40.35,59.25,78.15,97.05,6,100,104,4.27,100.28"">
      <TextObject Name=""Field35"" Left=""12"" Top=""2.55"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""21.45"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""40.35"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12"" Top=""59.25"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12"" Top=""78.15"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""499"" Top=""6"" Width=""212"" Height=""94"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line5"" Top=""104"" Width=""718"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture3"" Left=""278.43"" Top=""4.27"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""154.91"" Width=""703.08"" Height=""15.2"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""190.11"" Width=""703.08"" Height=""244"" Fill.Color=""White"" Guides=""209,223,192,206,173,187,152,166,18,32,103,121.9,65,83.90001,83.99998,102.9,46,64.89999,172,190.9,210.9,153,171.9,210,228.9,133,2.869995,242.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""18"" Top=""209"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""18"" Top=""192"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""18"" Top=""173"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""18"" Top=""152"" Width=""140"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""4"" Top=""18"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""136"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""159"" Top=""172"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""159"" Top=""192"" Width=""189"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""159"" Top=""153"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""159"" Top=""210"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <LineObject Name=""Line3"" Left=""19.2"" Top=""133"" Width=""266.8"" Border.Style=""Dot"" Border.Width=""0.25""/>
      <PictureObject Name=""Picture2"" Left=""401.45"" Top=""2.87"" Width=""240.03"" Height=""240.03"" DataColumn=""QuoteHeader.ProjectThumbnail""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""454.11"" Width=""703.08"" Height=""37"" Fill.Color=""218, 218, 218"" Guides=""4,36,33,18,31"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""ExtendedPrice1"" Left=""630"" Top=""4"" Width=""87"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""UnitPrice1"" Left=""554"" Top=""4"" Width=""75"" Height=""29"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""469"" Top=""4"" Width=""85"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""194"" Top=""4"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""116"" Top=""4"" Width=""66"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SKU1"" Left=""1"" Top=""4"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <DataBand Name=""Data1"" Top=""511.11"" Width=""703.08"" Height=""23.9"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,22.01001,23.90002,0"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field42"" Left=""620"" Top=""5"" Width=""81"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field28"" Left=""554"" Top=""5"" Width=""75"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""188"" Top=""5"" Width=""320"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""115"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""116"" Top=""5"" Width=""69"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line4"" Width=""703.08"" Border.Color=""Gray""/>
          <TextObject Name=""Field16"" Left=""485"" Top=""5"" Width=""69"" Height=""17.01"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" Format=""Custom"" Format.Format="""" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""555.01"" Width=""703.08"" Height=""120"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""24,114,86,100,62,76,77,101,38,53,25,111,1,52"">
          <ShapeObject Name=""Box1"" Left=""481"" Top=""24"" Width=""232"" Height=""90"" Border.Shadow=""true"" Border.ShadowColor=""Gray"" Border.Color=""Gray"" Fill.Color=""White""/>
          <TextObject Name=""Total1"" Left=""505"" Top=""86"" Width=""99"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Tax1"" Left=""505"" Top=""62"" Width=""99"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""590"" Top=""62"" Width=""111"" Height=""15"" Border.Lines=""Bottom"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""591"" Top=""86"" Width=""109"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Total]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Field29"" Left=""590"" Top=""38"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedTaxableplusExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field17"" Left=""4"" Top=""25"" Width=""439"" Height=""86"" Border.Lines=""All"" Border.Color=""Silver"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Note]"" Font=""Arial, 9pt""/>
          <LineObject Name=""Line1"" Left=""2"" Top=""1"" Width=""703.08"" Border.Color=""Gray""/>
          <TextObject Name=""Subtotal1"" Left=""505"" Top=""38"" Width=""85"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Subtotal]"" Font=""Arial, 10pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""695.01"" Width=""703.08"" Height=""65"" Visible=""false"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""780.01"" Width=""703.08"" Height=""61"" Visible=""false"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""861.01"" Width=""703.08"" Height=""42"" Fill.Color=""White"" Guides=""14,32.90002"">
      <TextObject Name=""Field37"" Left=""649"" Top=""14"" Width=""58"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
			this.LoadFromString(resourceString);
			this.InternalInit();
		}
		
		public Quote_ProjectPictureCompact() {
			this.InitializeComponent();
		}
        #region custom functions

        /// <summary>
        /// Concatinates the firstname and lastname
        /// </summary>
        /// <param name="firstName">First Name</param>
        /// <param name="lastName">Last Name</param>
        public static string FullName(string firstName, string lastName)
        {
            return $"{firstName.Trim()} {lastName.Trim()}".Trim();
        }
 
        /// <summary>
        /// Concatinates the Address1 and Address2
        /// </summary>
        /// <param name="address1">Address 1</param>
        /// <param name="address2">Address 2</param>
        public static string FullAddress(string address1, string address2)
        {
            return string.IsNullOrWhiteSpace(address2) ? address1 : $"{address1}, {address2}";
        }
 
        /// <summary>
        /// Concatenates City, State Zip
        /// </summary>
        /// <param name="city">City</param>
        /// <param name="state">State</param>
        /// <param name="zip">Zip</param>
        public static string FullCityStateZip(string city, string state, string zip)
        {
            return string.IsNullOrWhiteSpace(city) ? "" : $"{city.Trim()}, {state.Trim()} {zip.Trim()}";
        }
 
        /// <summary>
        /// Returns Company name if the customer is not an individual
        /// </summary>
        /// <param name="customerType">Type of customer Residential - True or Commercial - False</param>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            if(customerType || string.IsNullOrWhiteSpace(company))
            {
                return FullName(firtName, lastName);
            }
            return  string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company) ? company.Trim() : $"{company.Trim()}/ {FullName(firtName, lastName).Trim()}";

        }
 
        /// <summary>
        /// Returns 0 if tax is applied to delivery, otherwise the delivery charge times the quantity
        /// </summary>
        /// <param name="deliveryTax">Bool value indicating if delivery tax is applied</param>
        /// <param name="deliveryCharge">Decimal value of delivery charge</param>
        /// <param name="deliveryQuantity">Double value of delivery quantity</param>
        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
        {
            return deliveryTax == true ? 0 : deliveryCharge * Convert.ToDecimal(deliveryQuantity);
        }
 
        /// <summary>
        /// Divides the extended price by the quantity, or returns 0 when the quantity is 0
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            return quantity != 0 ? extendedPrice / Convert.ToDecimal(quantity) : 0;
        }
 
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            return taxExempt == true ? 0 : extendedTaxable * Convert.ToDecimal(taxRate) * (decimal).01;
        }
 
        /// <summary>
        /// Sums the extendedTaxable, extendedExempt and tax
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }
 
        /// <summary>
        /// Returns po number with translated string or nothing when null
        /// </summary>
        public static string POCalc(string poNumber, string translationPO)
        {
            return string.IsNullOrWhiteSpace(poNumber) ? "" : $"{translationPO}                   {poNumber}";
        }
 
        /// <summary>
        /// Returns version with translated string or nothing when null
        /// </summary>
        public static string VersionCalc(string version, string translationVersion)
        {
            return string.IsNullOrWhiteSpace(version) ? "" : $"{translationVersion}                 {version}";
        }
 
        /// <summary>
        /// Calculates the extendedPrice, the sum of the tax status true and the sum of tax status false
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {

            decimal totalCostDecTax = taxStatusMaterial == true ? netPrice : 0;
            totalCostDecTax += deliveryTaxStatus == true ? deliveryCharge : 0;
            totalCostDecTax += guaranteeTaxStatus == true ? guaranteeCharge : 0;
            totalCostDecTax += installTaxStatus == true ? installCharge : 0;
            if (laborType == 0)
            {
                totalCostDecTax += laborTaxStatus == true ? laborCharge : 0;
            }
            else
            {
                totalCostDecTax += laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            decimal extendedPriceDecTax = totalCostDecTax * Convert.ToDecimal(quantity);
            decimal totalCostCostDec = taxStatusMaterial != true ? netPrice : 0;
            totalCostCostDec += deliveryTaxStatus != true ? deliveryCharge : 0;
            totalCostCostDec += guaranteeTaxStatus != true ? guaranteeCharge : 0;
            totalCostCostDec += installTaxStatus != true ? installCharge : 0;
            if (laborType == 0)
            {
                totalCostCostDec += laborTaxStatus != true ? laborCharge : 0;
            }
            else
            {
                totalCostCostDec += laborTaxStatus != true ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }



            return extendedPriceDecTax + totalCostCostDec * Convert.ToDecimal(quantity);
        }
 
        /// <summary>
        /// Calculates the taxable portion of the extendedPrice
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {

            decimal totalCostDecTax = taxStatusMaterial == true ? netPrice : 0;
            totalCostDecTax += deliveryTaxStatus == true ? deliveryCharge : 0;
            totalCostDecTax += guaranteeTaxStatus == true ? guaranteeCharge : 0;
            totalCostDecTax += installTaxStatus == true ? installCharge : 0;
            if (laborType == 0)
            {
                totalCostDecTax += laborTaxStatus == true ? laborCharge : 0;
            }
            else
            {
                totalCostDecTax += laborTaxStatus == true ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }
            decimal extendedPriceDecTax = totalCostDecTax * Convert.ToDecimal(quantity);

            return extendedPriceDecTax;
        }
 
        /// <summary>
        /// Calculates the tax exempt portion of the extendedPrice
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal totalCostCostDec = taxStatusMaterial != true ? netPrice : 0;
            totalCostCostDec += deliveryTaxStatus != true ? deliveryCharge : 0;
            totalCostCostDec += guaranteeTaxStatus != true ? guaranteeCharge : 0;
            totalCostCostDec += installTaxStatus != true ? installCharge : 0;
            if (laborType == 0)
            {
                totalCostCostDec += laborTaxStatus != true ? laborCharge : 0;
            }
            else
            {
                totalCostCostDec += laborTaxStatus != true ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            return totalCostCostDec * Convert.ToDecimal(quantity);
        }
 
        #endregion
    }
}
