namespace FastReport {
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using FastReport;
    using FastReport.Dialog;
    using FastReport.Table;
    using FastReport.Utils;
  
    public class Quote_SeparateLaborNordetroFont : FastReport.Report {
    
        public Report Report;
        public FastReport.Engine.ReportEngine Engine;
        
        #region Report Components
        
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
        public TextObject Field18;
        public TextObject Field19;
        public TextObject Field2;
        public TextObject Field20;
        public TextObject Field21;
        public TextObject Field24;
        public TextObject Field25;
        public TextObject Field28;
        public TextObject Field29;
        public TextObject Field3;
        public TextObject Field30;
        public TextObject Field31;
        public TextObject Field32;
        public TextObject Field33;
        public TextObject Field34;
        public TextObject Field35;
        public TextObject Field36;
        public TextObject Field37;
        public TextObject Field38;
        public TextObject Field4;
        public TextObject Field41;
        public TextObject Field44;
        public TextObject Field45;
        public TextObject Field5;
        public TextObject Field6;
        public TextObject Field7;
        public TextObject Field8;
        public TextObject Field9;
        public GroupFooterBand GroupFooter1;
        public GroupFooterBand GroupFooter3;
        public GroupHeaderBand GroupHeader1;
        public GroupHeaderBand GroupHeader3;
        public LineObject Line1;
        public LineObject Line2;
        public LineObject Line3;
        public LineObject Line4;
        public TextObject OtherMaterial1;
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
        public TextObject Terms1;
        public TextObject Text1;
        public TextObject Text10;
        public TextObject Text2;
        public TextObject Text3;
        public TextObject Text4;
        public TextObject Text5;
        public TextObject Text6;
        public TextObject Text7;
        public TextObject Text8;
        public TextObject Text9;
        public TextObject Total1;
        public TextObject TotalLabor1;
        public TextObject UnitPrice1;
        #endregion // Report Components

        
        #region Script
        #region Implementations
        protected override object CalcExpression(string expression, Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            {
                return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
            }
            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
            {
                return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZip"));
            }
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
            {
                return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.FirstName"), (string)Report.GetColumnValue("QuoteHeader.LastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
            }
            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
            {
                return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"), (string)Report.GetColumnValue("QuoteHeader.Address2"));
            }
            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
            {
                return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"), (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
            }
            if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (int)Report.GetColumnValue("QuoteHeader.LaborType"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
            {
                return POCalc((string)Report.GetColumnValue("QuoteHeader.PONumber"), (string)Report.GetColumnValue("Translation.PO Number"));
            }
            if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
            {
                return VersionCalc((string)Report.GetColumnValue("QuoteHeader.VersionNumber"), (string)Report.GetColumnValue("Translation.Version Number"));
            }
            if (expression == "ExtendedPrice([QuoteHeader.Quantity],[QuoteHeader.NetPrice])")
            {
                return ExtendedPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"));
            }
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
            {
                return UnitPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
            }
            if (expression == "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
            {
                return MaterialTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])")
            {
                return MaterialExemptCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "[QuoteHeader.MaterialTaxable]+[QuoteHeader.MaterialExempt]")
            {
                return ((decimal)Report.GetColumnValue("QuoteHeader.MaterialTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.MaterialExempt"));
            }
            if (expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
            {
                return LaborTaxableCalc((int)Report.GetColumnValue("QuoteHeader.LaborType"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
            {
                return LaborExemptCalc((int)Report.GetColumnValue("QuoteHeader.LaborType"), (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (float)Report.GetColumnValue("QuoteHeader.Hours"), (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
            {
                return ((decimal)Report.GetColumnValue("QuoteHeader.LaborTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.LaborExempt"));
            }
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
            {
                return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"), (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (double)Report.GetColumnValue("QuoteHeader.TaxRate"));
            }
            if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
            {
                return (((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt")) 
                            + (decimal)Report.GetColumnValue("QuoteHeader.Tax"));
            }
            if (expression == "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
            {
                return GuaranteeExemptCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])")
            {
                return GuaranteeTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]")
            {
                return ((decimal)Report.GetColumnValue("QuoteHeader.GuaranteeTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeExempt"));
            }
            if (expression == "InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
            {
                return InstallExemptCalc((bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])")
            {
                return InstallTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]")
            {
                return ((decimal)Report.GetColumnValue("QuoteHeader.InstallTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.InstallExempt"));
            }
            if (expression == "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
            {
                return DeliveryExemptCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])")
            {
                return DeliveryTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (double)Report.GetColumnValue("QuoteHeader.Quantity"));
            }
            if (expression == "[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]")
            {
                return ((decimal)Report.GetColumnValue("QuoteHeader.DeliveryTaxable") + (decimal)Report.GetColumnValue("QuoteHeader.DeliveryExempt"));
            }
            if (expression == "1653")
            {
                return 1653;
            }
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
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }
        #endregion // Implementations
        
        #endregion // Script
        
        #region Report Designer generated code
        private void InitializeComponent()
        {
            string a = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""04/10/2025 11:17:25"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2VmyzabSBVUtjBllxWpn/u"">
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1653""/>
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
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,545,712,0,719,240.03,480.06,379,519,6,176,22,243,350,523,710,734,592,711,620.55,709.55,544.55,618.55,462.1,533.1,191.55,361.55,125,172.1,4,100,525.65,471,1,127,129,188,616.55,701.55,703.08,442.65,523.65,499.13,601.74,604.21,702.09,481.95,707.65,613.13,640.13,655.13,627.13,591.01,142,344,52,483.8,716,177,357,31,217,27.45,708.45,649,707"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""126"" Fill.Color=""White"" Guides=""17,35.9,54.8,73.7,92.6,111.5,11,124,122,9.6,105.61"">
      <TextObject Name=""Field33"" Left=""12"" Top=""17"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field34"" Left=""12"" Top=""35.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field35"" Left=""12"" Top=""54.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""73.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""92.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""545"" Top=""11"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""NordetroScript, 14pt, style=Bold""/>
      <LineObject Name=""Line4"" Top=""122"" Width=""719"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture1"" Left=""240.03"" Top=""9.6"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""166"" Width=""703.08"" Height=""10.1"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""196.1"" Width=""703.08"" Height=""204"" Fill.Color=""White"" Guides=""145.77,164.67,126.66,145.56,107.55,126.45,88.44,107.34,69.32999,88.22998,50.22,69.12,31.11,50.00999,12,30.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,88,106.9,164.88,183.78,184,202.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""379"" Top=""145.77"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""379"" Top=""126.66"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""379"" Top=""107.55"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""379"" Top=""88.44"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""379"" Top=""69.33"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""379"" Top=""50.22"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""379"" Top=""31.11"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""379"" Top=""12"" Width=""140"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""6"" Top=""18"" Width=""170"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""221"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""328"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field12"" Left=""523"" Top=""50.22"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field19"" Left=""523"" Top=""31.11"" Width=""211"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field20"" Left=""523"" Top=""69.33"" Width=""211"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field21"" Left=""523"" Top=""88"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field3"" Left=""523"" Top=""12"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field6"" Left=""379"" Top=""164.88"" Width=""213"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""379"" Top=""184"" Width=""213"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersionNumber]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field8"" Left=""523"" Top=""107.55"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field13"" Left=""523"" Top=""145.77"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field9"" Left=""523"" Top=""126.66"" Width=""187"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""NordetroScript, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader3"" Top=""420.1"" Width=""703.08"" Height=""44.45"" Fill.Color=""218, 218, 218"" Guides=""12.45001,44.45001,41.45001,26.45001,39.45001"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""ExtendedPrice1"" Left=""620.55"" Top=""12.45"" Width=""89"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""UnitPrice1"" Left=""544.55"" Top=""12.45"" Width=""74"" Height=""29"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""462.1"" Top=""12.45"" Width=""71"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""191.55"" Top=""12.45"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""125"" Top=""12.45"" Width=""47.1"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""SKU1"" Left=""4"" Top=""12.45"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <DataBand Name=""Data1"" Top=""484.55"" Width=""703.08"" Height=""35.91"" Fill.Color=""White"" Guides=""5,23.89999,0"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field28"" Left=""525.65"" Top=""5"" Width=""92.9"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field15"" Left=""191.55"" Top=""5"" Width=""279.45"" Height=""18.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""126"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field1"" Left=""129"" Top=""5"" Width=""59"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""NordetroScript, 10pt""/>
          <TextObject Name=""Field18"" Left=""616.55"" Top=""5"" Width=""85"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
          <LineObject Name=""Line1"" Width=""703.08""/>
          <TextObject Name=""Field16"" Left=""442.65"" Top=""5"" Width=""81"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter3"" Top=""540.46"" Width=""703.08"" Height=""103.04"" Fill.Color=""White"" Guides=""7.27002,26.17004,26.48999,45.39001,45.71002,64.61005,64.92999,83.83002,84.14001,103.04,0"">
          <TextObject Name=""Text1"" Left=""499.13"" Top=""7.27"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Subtotals]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text2"" Left=""499.13"" Top=""26.49"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Guarantee]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text3"" Left=""499.13"" Top=""45.71"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Install]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text4"" Left=""499.13"" Top=""64.93"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Labor]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text5"" Left=""499.13"" Top=""84.14"" Width=""102.61"" Height=""18.9"" Text=""[Translation.Delivery]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text6"" Left=""604.21"" Top=""7.27"" Width=""97.88"" Height=""18.9"" Text=""[SumExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text7"" Left=""604.21"" Top=""26.49"" Width=""97.88"" Height=""18.9"" Text=""[SumGuaranteeTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text8"" Left=""604.21"" Top=""45.71"" Width=""97.88"" Height=""18.9"" Text=""[SumInstallTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text9"" Left=""604.21"" Top=""64.93"" Width=""97.88"" Height=""18.9"" Text=""[SumTotalLabor]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Text10"" Left=""604.21"" Top=""84.14"" Width=""97.88"" Height=""18.9"" Text=""[SumDeliveryTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <LineObject Name=""Line3"" Left=""481.95"" Width=""225.7"" Border.Style=""Dot"" Border.Width=""0.25""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""663.5"" Width=""703.08"" Height=""201.4"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""92.54999,106.55,65.21002,79.21002,37.88,51.88,10.54999,24.54999,84.11005,111.45,10,24,29.45001,2.549988,56.78003,39,53,32,46,125.4,201.4"">
        <TextObject Name=""Total1"" Left=""499.13"" Top=""92.55"" Width=""114"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""NordetroScript, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Tax1"" Left=""499.13"" Top=""65.21"" Width=""141"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""TotalLabor1"" Left=""499.13"" Top=""37.88"" Width=""156"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""OtherMaterial1"" Left=""499.13"" Top=""10.55"" Width=""128"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""Field44"" Left=""591.01"" Top=""65.21"" Width=""111.08"" Height=""18.9"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""Field45"" Left=""591.01"" Top=""92.55"" Width=""111.08"" Height=""18.9"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Field30"" Left=""142"" Top=""10"" Width=""202"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field29"" Left=""52"" Top=""10"" Width=""191"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field24"" Left=""591.01"" Top=""10.55"" Width=""111.08"" Height=""18.9"" Fill.Color=""White"" Text=""[SumExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
        <LineObject Name=""Line2"" Left=""483.8"" Top=""2.55"" Width=""232.2"" Border.Width=""2""/>
        <TextObject Name=""Field25"" Left=""591.01"" Top=""37.88"" Width=""111.08"" Height=""18.9"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
        <TextObject Name=""Field31"" Left=""177"" Top=""39"" Width=""180"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field32"" Left=""31"" Top=""32"" Width=""186"" Height=""14"" Fill.Color=""White"" Font=""Arial, 9pt, style=Bold""/>
        <TextObject Name=""Field17"" Left=""27.45"" Top=""125.4"" Width=""681"" Height=""76"" Fill.Color=""White"" CanGrow=""true"" CanShrink=""true"" Text=""[QuoteHeader.Notes]"" Font=""NordetroScript, 10pt""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""884.9"" Width=""703.08"" Height=""5.5"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""910.4"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""19,37.90002"">
      <TextObject Name=""Field37"" Left=""649"" Top=""19"" Width=""58"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""NordetroScript, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            this.LoadFromString(a);
            this.InternalInit();
        }
        #endregion // Report Designer generated code

        public Quote_SeparateLaborNordetroFont()
        {
            InitializeComponent();
        }

        #region Script2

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

        public static decimal QtyUnitPriceCalc(double quantity, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal intallCharge)
        {
            return ((Convert.ToDecimal(quantity) * netPrice) + (Convert.ToDecimal(quantity) * deliveryCharge) + (Convert.ToDecimal(quantity) * guaranteeCharge) + (Convert.ToDecimal(quantity) * intallCharge));
        }

        public static decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
        {
            decimal x;
            x = 0;

            //labor name  0   labor hours 1
            if (laborType == 0)
            {
                x += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                x += laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
            }

            return x * Convert.ToDecimal(quantity);
        }

        public static decimal LaborExemptCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
        {
            decimal x;
            x = 0;

            //labor name  0   labor hours 1
            if (laborType == 0)
            {
                x += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                x += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
            }

            return x * Convert.ToDecimal(quantity);
        }

        public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, double quantity)
        {
            if (installTaxStatus)
            {
                return 0;
            }
            return installCharge * Convert.ToDecimal(quantity);
        }

        public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, double quantity)
        {
            if (installTaxStatus)
            {
                return installCharge * Convert.ToDecimal(quantity);
            }

            return 0;
        }

        public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
        {
            if (deliveryTaxStatus)
            {
                return 0;
            }

            return deliveryCharge * Convert.ToDecimal(quantity);
        }

        public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
        {
            if (deliveryTaxStatus)
            {
                return deliveryCharge * Convert.ToDecimal(quantity);
            }

            return 0;
        }

        public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
        {
            if (guaranteeTaxStatus)
            {
                return 0;
            }

            return guaranteeCharge * Convert.ToDecimal(quantity);
        }

        public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
        {
            if (guaranteeTaxStatus)
            {
                return guaranteeCharge * Convert.ToDecimal(quantity);
            }

            return 0;
        }

        public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
        {
            if (taxStatusMaterial)
            {
                return netPrice * Convert.ToDecimal(quantity);
            }

            return 0;
        }

        public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
        {
            if (taxStatusMaterial)
            {
                return 0;
            }

            return netPrice * Convert.ToDecimal(quantity);
        }

        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {

            if (quantity != 0)
            {
                return extendedPrice / Convert.ToDecimal(quantity);
            }

            return 0;
        }

        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt)
            {
                return 0;
            }
            else
            {
                return extendedTaxable * Convert.ToDecimal(taxRate) * Convert.ToDecimal(0.01);
            }
        }

        public static string POCalc(string poNumber, string translationPO)
        {
            if (string.IsNullOrWhiteSpace(poNumber))
            {
                return "";
            }
            return translationPO + "                   " + poNumber;
        }

        public static string VersionCalc(string version, string translationVersion)
        {
            if (string.IsNullOrWhiteSpace(version))
            {
                return "";
            }
            return translationVersion + "                 " + version;
        }

        public static decimal ExtendedPrice(double quantity, decimal netPrice)
        {
            return Convert.ToDecimal(quantity) * netPrice;
        }

        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType
            , decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal x = taxStatusMaterial ? netPrice : 0;
            x += deliveryTaxStatus ? deliveryCharge : 0;
            x += guaranteeTaxStatus ? guaranteeCharge : 0;
            x += installTaxStatus ? installCharge : 0;

            //labor is a combo box 0 is fixed 1 is by hour
            if (laborType == 0)
            {
                x += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                x += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            decimal y = x * Convert.ToDecimal(quantity);

            decimal z;

            z = !taxStatusMaterial ? netPrice : 0;
            z += !deliveryTaxStatus ? deliveryCharge : 0;
            z += !guaranteeTaxStatus ? guaranteeCharge : 0;
            z += !installTaxStatus ? installCharge : 0;

            //labor is a combo box 0 is fixed 1 is by hour
            if (laborType == 0)
            {
                z += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                z += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            return y + (z * Convert.ToDecimal(quantity));
        }

        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType
            , decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal x = taxStatusMaterial ? netPrice : 0;
            x += deliveryTaxStatus ? deliveryCharge : 0;
            x += guaranteeTaxStatus ? guaranteeCharge : 0;
            x += installTaxStatus ? installCharge : 0;

            //labor is a combo box 0 is fixed 1 is by hour
            if (laborType == 0)
            {
                x += laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                x += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            return x * Convert.ToDecimal(quantity);
        }

        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType
            , decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
        {
            decimal x = !taxStatusMaterial ? netPrice : 0;
            x += !deliveryTaxStatus ? deliveryCharge : 0;
            x += !guaranteeTaxStatus ? guaranteeCharge : 0;
            x += !installTaxStatus ? installCharge : 0;

            //labor is a combo box 0 is fixed 1 is by hour
            if (laborType == 0)
            {
                x += !laborTaxStatus ? laborCharge : 0;
            }
            else
            {
                x += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
            }

            return x * Convert.ToDecimal(quantity);
        }
        #endregion
    }
}
