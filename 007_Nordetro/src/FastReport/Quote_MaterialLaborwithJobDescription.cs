using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
    public class Quote_MaterialLaborwithJobDescription : Report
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
		public TextObject Field23;
		public TextObject Field25;
		public TextObject Field26;
		public TextObject Field29;
		public TextObject Field3;
		public TextObject Field30;
		public TextObject Field32;
		public TextObject Field33;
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
		public TextObject Field46;
		public TextObject Field5;
		public TextObject Field8;
		public TextObject Field9;
		public GroupFooterBand GroupFooter1;
		public GroupFooterBand GroupFooter2;
		public GroupHeaderBand GroupHeader1;
		public GroupHeaderBand GroupHeader2;
		public TextObject Labor1;
		public LineObject Line1;
		public LineObject Line3;
		public LineObject Line4;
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
		public TextObject Subtotal1;
		public TextObject Tax1;
		public TextObject Terms1;
		public TextObject Total1;
		public TextObject UnitPrice1;

		protected override object CalcExpression(string expression, FastReport.Variant value)
		{
			if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
			{
				return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
			}
			if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
			{
				return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.CompanyCity"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyZip"));
			}
			if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
			{
				return CompanyAndContact((System.Boolean)Report.GetColumnValue("QuoteHeader.CustomerType"), (System.String)Report.GetColumnValue("QuoteHeader.FirstName"), (System.String)Report.GetColumnValue("QuoteHeader.LastName"), (System.String)Report.GetColumnValue("QuoteHeader.Company"));
			}
			if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
			{
				return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.Address1"), (System.String)Report.GetColumnValue("QuoteHeader.Address2"));
			}
			if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
			{
				return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.City"), (System.String)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
			}
			if (expression == "QtyUnitPriceCalc([QuoteHeader.Quantity],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge])")
			{
				return QtyUnitPriceCalc((System.Double)Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"));
			}
			if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
			{
				return TaxCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
			}
			if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
			{
				return ExtendedTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			}
			if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
			{
				return ExtendedNonTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			}
			if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
			{
				return ExtendedPriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			}
			if (expression == "LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
			{
				return LaborTaxableCalc((System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			}
			if (expression == "LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])")
			{
				return LaborExemptCalc((System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			}
			if (expression == "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]")
			{
				return (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborTaxable") + (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborExempt");
			}
			if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
			{
				return (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable") + (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt") + (System.Decimal)Report.GetColumnValue("QuoteHeader.Tax");
			}
			if (expression == "3")
			{
				return 3;
			}
			return null;
		}

        private SByte Abs(SByte value)
        {
            return Math.Abs(value);
        }

        private Int16 Abs(Int16 value)
        {
            return Math.Abs(value);
        }

        private Int32 Abs(Int32 value)
        {
            return Math.Abs(value);
        }

        private Int64 Abs(Int64 value)
        {
            return Math.Abs(value);
        }

        private Single Abs(Single value)
        {
            return Math.Abs(value);
        }

        private Double Abs(Double value)
        {
            return Math.Abs(value);
        }

        private Decimal Abs(Decimal value)
        {
            return Math.Abs(value);
        }

        private Double Acos(Double d)
        {
            return Math.Acos(d);
        }

        private Double Asin(Double d)
        {
            return Math.Asin(d);
        }

        private Double Atan(Double d)
        {
            return Math.Atan(d);
        }

        private Double Ceiling(Double a)
        {
            return Math.Ceiling(a);
        }

        private Decimal Ceiling(Decimal d)
        {
            return Math.Ceiling(d);
        }

        private Double Cos(Double d)
        {
            return Math.Cos(d);
        }

        private Double Exp(Double d)
        {
            return Math.Exp(d);
        }

        private Double Floor(Double d)
        {
            return Math.Floor(d);
        }

        private Decimal Floor(Decimal d)
        {
            return Math.Floor(d);
        }

        private Double Log(Double d)
        {
            return Math.Log(d);
        }

        private Int32 Maximum(Int32 val1, Int32 val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private Int64 Maximum(Int64 val1, Int64 val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private Single Maximum(Single val1, Single val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private Double Maximum(Double val1, Double val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private Decimal Maximum(Decimal val1, Decimal val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }

        private Int32 Minimum(Int32 val1, Int32 val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private Int64 Minimum(Int64 val1, Int64 val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private Single Minimum(Single val1, Single val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private Double Minimum(Double val1, Double val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private Decimal Minimum(Decimal val1, Decimal val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }

        private Double Round(Double a)
        {
            return Math.Round(a);
        }

        private Decimal Round(Decimal d)
        {
            return Math.Round(d);
        }

        private Double Round(Double value, Int32 digits)
        {
            return Math.Round(value, digits);
        }

        private Decimal Round(Decimal d, Int32 decimals)
        {
            return Math.Round(d, decimals);
        }

        private Double Sin(Double a)
        {
            return Math.Sin(a);
        }

        private Double Sqrt(Double d)
        {
            return Math.Sqrt(d);
        }

        private Double Tan(Double a)
        {
            return Math.Tan(a);
        }

        private Double Truncate(Double d)
        {
            return Math.Truncate(d);
        }

        private Decimal Truncate(Decimal d)
        {
            return Math.Truncate(d);
        }

        private Int32 Asc(Char c)
        {
            return FastReport.Functions.StdFunctions.Asc(c);
        }

        private Char Chr(Int32 i)
        {
            return FastReport.Functions.StdFunctions.Chr(i);
        }

        private String Insert(String s, Int32 startIndex, String value)
        {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }

        private Int32 Length(String s)
        {
            return FastReport.Functions.StdFunctions.Length(s);
        }

        private String LowerCase(String s)
        {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }

        private String PadLeft(String s, Int32 totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }

        private String PadLeft(String s, Int32 totalWidth, Char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }

        private String PadRight(String s, Int32 totalWidth)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }

        private String PadRight(String s, Int32 totalWidth, Char paddingChar)
        {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }

        private String Remove(String s, Int32 startIndex)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }

        private String Remove(String s, Int32 startIndex, Int32 count)
        {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }

        private String Replace(String s, String oldValue, String newValue)
        {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }

        private String Substring(String s, Int32 startIndex)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }

        private String Substring(String s, Int32 startIndex, Int32 length)
        {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }

        private String TitleCase(String s)
        {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }

        private String Trim(String s)
        {
            return FastReport.Functions.StdFunctions.Trim(s);
        }

        private String UpperCase(String s)
        {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }

        private System.DateTime AddDays(System.DateTime date, Double value)
        {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }

        private System.DateTime AddHours(System.DateTime date, Double value)
        {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }

        private System.DateTime AddMinutes(System.DateTime date, Double value)
        {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }

        private System.DateTime AddMonths(System.DateTime date, Int32 value)
        {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }

        private System.DateTime AddSeconds(System.DateTime date, Double value)
        {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }

        private System.DateTime AddYears(System.DateTime date, Int32 value)
        {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }

        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
        {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }

        private System.DateTime DateSerial(Int32 year, Int32 month, Int32 day)
        {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }

        private Int32 Day(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Day(date);
        }

        private String DayOfWeek(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }

        private Int32 DayOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }

        private Int32 DaysInMonth(Int32 year, Int32 month)
        {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }

        private Int32 Hour(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Hour(date);
        }

        private Int32 Minute(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Minute(date);
        }

        private Int32 Month(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Month(date);
        }

        private String MonthName(Int32 month)
        {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }

        private Int32 Second(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Second(date);
        }

        private Int32 WeekOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }

        private Int32 Year(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.Year(date);
        }

        private String Format(String format, params Object[] args)
        {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }

        private String FormatCurrency(Object value)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }

        private String FormatCurrency(Object value, Int32 decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }

        private String FormatDateTime(System.DateTime value)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }

        private String FormatDateTime(System.DateTime value, String format)
        {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }

        private String FormatNumber(Object value)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }

        private String FormatNumber(Object value, Int32 decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }

        private String FormatPercent(Object value)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }

        private String FormatPercent(Object value, Int32 decimalDigits)
        {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }

        private Boolean ToBoolean(Object value)
        {
            return Convert.ToBoolean(value);
        }

        private Byte ToByte(Object value)
        {
            return Convert.ToByte(value);
        }

        private Char ToChar(Object value)
        {
            return Convert.ToChar(value);
        }

        private System.DateTime ToDateTime(Object value)
        {
            return Convert.ToDateTime(value);
        }

        private Decimal ToDecimal(Object value)
        {
            return Convert.ToDecimal(value);
        }

        private Double ToDouble(Object value)
        {
            return Convert.ToDouble(value);
        }

        private Int32 ToInt32(Object value)
        {
            return Convert.ToInt32(value);
        }

        private String ToRoman(Object value)
        {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }

        private Single ToSingle(Object value)
        {
            return Convert.ToSingle(value);
        }

        private String ToString(Object value)
        {
            return Convert.ToString(value);
        }

        private String ToWords(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }

        private String ToWords(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }

        private String ToWords(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }

        private String ToWordsIn(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }

        private String ToWordsIn(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }

        private String ToWordsIn(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }

        private String ToWordsDe(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }

        private String ToWordsDe(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }

        private String ToWordsDe(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }

        private String ToWordsEnGb(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }

        private String ToWordsEnGb(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }

        private String ToWordsEnGb(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }

        private String ToWordsEs(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }

        private String ToWordsEs(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }

        private String ToWordsEs(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }

        private String ToWordsFr(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }

        private String ToWordsFr(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }

        private String ToWordsFr(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }

        private String ToWordsNl(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }

        private String ToWordsNl(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }

        private String ToWordsNl(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }

        private String ToWordsRu(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }

        private String ToWordsRu(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }

        private String ToWordsRu(Object value, Boolean male, String one, String two, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }

        private String ToWordsUkr(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }

        private String ToWordsUkr(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }

        private String ToWordsUkr(Object value, Boolean male, String one, String two, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }

        private String ToWordsSp(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }

        private String ToWordsSp(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }

        private String ToWordsSp(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }

        private String ToWordsPersian(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }

        private String ToWordsPersian(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }

        private String ToWordsPersian(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }

        private String ToLetters(Object value)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }

        private String ToLetters(Object value, Boolean isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }

        private String ToLettersRu(Object value)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }

        private String ToLettersRu(Object value, Boolean isUpper)
        {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }

        private String ToWordsPl(Object value, String currencyName)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }

        private String ToWordsPl(Object value)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }

        private String ToWordsPl(Object value, String one, String many)
        {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }

        private Object Choose(double index, params object[] choice)
        {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        private Object IIf(Boolean expression, Object truePart, Object falsePart)
        {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        private Object Switch(params Object[] expressions)
        {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }

        private Boolean IsNull(String name)
        {
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }

        private void InitializeComponent()
        {
            string txt = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""09/07/2023 14:59:53"" ReportInfo.Modified=""02/27/2025 16:09:29"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn24aFnqr5VsdfE6RiDYXtBP"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhoneNumber, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, C.TaxExempt, Q.JobDescription&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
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
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZip"" DataType=""System.String""/>
        <Column Name=""CompanyPhoneNumber"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""QtyUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""QtyUnitPriceCalc([QuoteHeader.Quantity],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""LaborExemptCalc([QuoteHeader.LaborType],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Hours],[QuoteHeader.HourlyRate],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]""/>
        <Column Name=""TaxExempt"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""3""/>
    <Total Name=""SumQtyUnitPrice"" Expression=""[QuoteHeader.QtyUnitPrice]"" Evaluator=""Data1"" PrintOn=""GroupFooter2""/>
    <Total Name=""SumLaborTotal"" Expression=""[QuoteHeader.LaborTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
    <Total Name=""SumTotal"" Expression=""[QuoteHeader.Total]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""9,386,299,542,709,4,719,278.59,518.62,387,529,528,530,174,22,219.4,285,714,718,601,700,520,597,440,511,18,93.45,96,266,2,705.08,447,512,81,605,691,86.55,441.55,529.45,606.45,510,609,611.45,700.45,216,347,696,611.6,708.6,116,185,224,302,603,595,578.34,689.34,582,284,395,159,270,626,684"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""118"" Fill.Color=""White"" Guides=""10,28.9,29,47.9,48,66.9,67,85.9,84,102.9,4,117,114,9.07,105.08"">
      <TextObject Name=""Field35"" Left=""9"" Top=""10"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""9"" Top=""28.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""9"" Top=""47.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""9"" Top=""66.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhoneNumber]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""9"" Top=""85.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""542"" Top=""4"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""Arial, 14pt, style=Bold""/>
      <LineObject Name=""Line4"" Left=""4"" Top=""114"" Width=""715"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture1"" Left=""278.59"" Top=""9.07"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""121.32"" Width=""703.08"" Height=""29"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""153.65"" Width=""703.08"" Height=""173"" Fill.Color=""White"" Guides=""146,164.9,127,145.9,108,126.9,89,107.9,69,87.89999,50,68.89999,30,48.89999,11,29.89999,18,36.89999,103,121.9,65,83.89999,84,102.9,46,64.89999,31,49.89999,88,106.9,107,125.9"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""387"" Top=""146"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""387"" Top=""126.74"" Width=""141"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""387"" Top=""107.45"" Width=""143"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""387"" Top=""88.16"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""387"" Top=""68.87"" Width=""141"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""387"" Top=""49.58"" Width=""143"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""387"" Top=""30.29"" Width=""143"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""387"" Top=""11"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""4"" Top=""18"" Width=""170"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""197.4"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""530"" Top=""49.58"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""530"" Top=""30.29"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field20"" Left=""530"" Top=""68.87"" Width=""189"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field21"" Left=""530"" Top=""88.16"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""530"" Top=""11"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field8"" Left=""530"" Top=""107.45"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""530"" Top=""126.74"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""530"" Top=""146"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""329.97"" Width=""703.08"" Height=""38"" Fill.Color=""218, 218, 218"" Guides=""4,22.89999,37"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""ExtendedPrice1"" Left=""601"" Top=""4"" Width=""99"" Height=""18.9"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""UnitPrice1"" Left=""520"" Top=""4"" Width=""77"" Height=""18.9"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""440"" Top=""4"" Width=""71"" Height=""18.9"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""18"" Top=""4"" Width=""75.45"" Height=""18.9"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""96"" Top=""4"" Width=""170"" Height=""18.9"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Left=""2"" Top=""37"" Width=""703.08""/>
        <DataBand Name=""Data1"" Top=""371.3"" Width=""703.08"" Height=""24.79"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""2,20.89999,4,22.89999,34.23999"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field16"" Left=""447"" Top=""4"" Width=""65"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""9"" Top=""4"" Width=""72"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field32"" Left=""614.45"" Top=""4"" Width=""86"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QtyUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""86.55"" Top=""4"" Width=""355"" Height=""16.9"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field33"" Left=""529.45"" Top=""4"" Width=""77"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.NetPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <Sort>
            <Sort Expression=""[QuoteHeader.RowNumber]""/>
          </Sort>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""399.41"" Width=""703.08"" Height=""52"" Fill.Color=""White"" Guides=""33,51.90002,32,50.90002,1,16,6,24.90002,24,39"">
          <TextObject Name=""Labor1"" Left=""510"" Top=""33"" Width=""99"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Labor]"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field18"" Left=""611.45"" Top=""32"" Width=""89"" Height=""18.9"" Fill.Color=""White"" Text=""[SumLaborTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field26"" Left=""216"" Top=""1"" Width=""131"" Height=""15"" Fill.Color=""White"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line3"" Left=""512"" Top=""1"" Width=""184"" Border.Style=""Dot"" Border.Width=""0.25""/>
          <TextObject Name=""Field46"" Left=""603.45"" Top=""6"" Width=""97"" Height=""18.9"" Fill.Color=""White"" Text=""[SumQtyUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field25"" Left=""116"" Top=""24"" Width=""69"" Height=""15"" Fill.Color=""White"" Font=""Times New Roman, 10pt""/>
          <TextObject Name=""Field17"" Left=""224"" Top=""24"" Width=""78"" Height=""15"" Fill.Color=""White"" Font=""Times New Roman, 10pt""/>
          <TextObject Name=""Subtotal1"" Left=""510"" Top=""6"" Width=""93"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Subtotals]"" Font=""Arial, 10pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""454.74"" Width=""703.08"" Height=""62"" Fill.Color=""White"" Guides=""8,26.90002,40,58.90002,0,15,23"">
        <TextObject Name=""Tax1"" Left=""510"" Top=""8"" Width=""85"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Total1"" Left=""510"" Top=""40"" Width=""99"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Field44"" Left=""589.45"" Top=""8"" Width=""111"" Height=""18.9"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field45"" Left=""591.45"" Top=""40"" Width=""109"" Height=""18.9"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Field30"" Left=""284"" Width=""111"" Height=""15"" Fill.Color=""White"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field29"" Left=""159"" Top=""8"" Width=""111"" Height=""15"" Fill.Color=""White"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""520.06"" Width=""703.08"" Height=""105"" Fill.Color=""White"" CanGrow=""true"" CanShrink=""true"" CanBreak=""true"" Guides=""12,88"">
      <TextObject Name=""Field23"" Left=""18"" Top=""12"" Width=""673"" Height=""76"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.JobDescription]"" Font=""Arial, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""628.39"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
			this.LoadFromString(txt);
            InternalInit();
        }

        public Quote_MaterialLaborwithJobDescription()
        {
            InitializeComponent();
        }

		public static string FullName(string firstName, string lastName)
		{
			return (firstName.Trim() + " " + lastName.Trim()).Trim();
		}

		public static string FullAddress(string address1, string address2)
		{
			if(string.IsNullOrWhiteSpace(address2))
			{
				return address1;
			}
			return address1 + ", " + address2;
		}

		public static string FullCityStateZip(string city, string state, string zip)
		{
			if(string.IsNullOrWhiteSpace(city))
			{
				return "";
			}
			return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
		}

		public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
		{
			if(customerType || string.IsNullOrWhiteSpace(company))
			{
				return FullName(firtName, lastName);
			}
			if(string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
			{
				return company.Trim();
			}
			return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
		}

		public static decimal QtyUnitPriceCalc(double quantity, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal intallCharge)
		{
			return Convert.ToDecimal(quantity) * netPrice + Convert.ToDecimal(quantity) * deliveryCharge + Convert.ToDecimal(quantity) * guaranteeCharge + Convert.ToDecimal(quantity) * intallCharge;
		}

		public static decimal LaborTaxableCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
		{
			decimal labor = new decimal();
			if(laborType == 0)
			{
				labor += laborTaxStatus ? laborCharge : 0.00m;
			}
			else
			{
				labor += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.00m;
			}
			return labor * Convert.ToDecimal(quantity);
		}

		public static decimal LaborExemptCalc(int laborType, bool laborTaxStatus, decimal laborCharge, float laborHours, decimal hourlyRate, double quantity)
		{
			decimal labor = new decimal();
			if(laborType == 0)
			{
				labor += !laborTaxStatus ? laborCharge : 0.00m;
			}
			else
			{
				labor += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.00m;
			}
			return labor * Convert.ToDecimal(quantity);
		}

		public static decimal UnitPrice(double quantity, decimal extendedPrice)
		{
			if(quantity != 0)
			{
				return extendedPrice / Convert.ToDecimal(quantity);
			}
			return 0.00m;
		}
		
		public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
		{
			if(taxExempt)
			{
				return 0.00m;
			}
			return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01m;
		}

		public static string POCalc(string poNumber, string translationPO)
		{
			if(string.IsNullOrWhiteSpace(poNumber))
			{
				return "";
			}
			return translationPO + "                   " + poNumber;
		}
		
		public static string VersionCalc(string version, string translationVersion)
		{
			if(string.IsNullOrWhiteSpace(version))
			{
				return "";
			}
			return translationVersion + "                 " + version;
		}

		public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			decimal taxable = taxStatusMaterial ? netPrice : 0.00m;
			taxable += deliveryTaxStatus ? deliveryCharge : 0.00m;
			taxable += guaranteeTaxStatus ? guaranteeCharge : 0.00m;
			taxable += installTaxStatus ? installCharge : 0.00m;
			if(laborType == 0)
			{
				taxable += laborTaxStatus ? laborCharge : 0.00m;
			}
			else
			{
				taxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.00m;
			}
			decimal tax = taxable * System.Convert.ToDecimal(quantity);

			decimal exempt = !taxStatusMaterial ? netPrice : 0.00m;
			exempt += !deliveryTaxStatus ? deliveryCharge : 0.00m;
			exempt += !guaranteeTaxStatus ? guaranteeCharge : 0.00m;
			exempt += !installTaxStatus ? installCharge : 0.00m;
			if(laborType == 0)
			{
				exempt += !laborTaxStatus ? laborCharge : 0.00m;
			}
			else
			{
				exempt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.00m;
			}
			decimal nonTax = exempt * System.Convert.ToDecimal(quantity);

			return tax + nonTax;
		}
		
		public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			decimal taxable = taxStatusMaterial ? netPrice : 0.00m;
			taxable += deliveryTaxStatus ? deliveryCharge : 0.00m;
			taxable += guaranteeTaxStatus ? guaranteeCharge : 0.00m;
			taxable += installTaxStatus ? installCharge : 0.00m;
			if(laborType == 0)
			{
				taxable += laborTaxStatus ? laborCharge : 0.00m;
			}
			else
			{
				taxable += laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.00m;
			}
			return taxable * System.Convert.ToDecimal(quantity);
		}

		public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			decimal exempt = !taxStatusMaterial ? netPrice : 0.00m;
			exempt += !deliveryTaxStatus ? deliveryCharge : 0.00m;
			exempt += !guaranteeTaxStatus ? guaranteeCharge : 0.00m;
			exempt += !installTaxStatus ? installCharge : 0.00m;
			if(laborType == 0)
			{
				exempt += !laborTaxStatus ? laborCharge : 0.00m;
			}
			else
			{
				exempt += !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : 0.00m;
			}
			return exempt * System.Convert.ToDecimal(quantity);
		}
	}
}
