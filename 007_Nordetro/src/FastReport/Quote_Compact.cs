/*
 * Builds a printable quote from an XML report definition that the constructor loads. The
 * definition pulls one quote's header, detail lines, customer and company rows over ODBC, plus a
 * caption table, and lays them out in title, grouped header, line-item and totals bands. Its
 * calculated columns name the static helpers at the end of the class. CalcExpression matches each
 * expression string exactly and calls the matching helper with values read through
 * Report.GetColumnValue. The per-line amounts feed running totals evaluated on the Data1 band, and
 * the group footer prints those totals.
 */
namespace FastReport
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Diagnostics;
	using FastReport;
	using FastReport.Data;
	using FastReport.Dialog;
	using FastReport.Barcode;
	using FastReport.Table;
	using FastReport.Utils;
	using FastReport.Functions;
	
	/// <summary>
	/// Report subclass whose public fields are named after the objects in the loaded definition,
	/// e.g. Field45 is the box that prints SumNewTotal.
	/// </summary>
	public class Quote_Compact : Report
	{
		/// <summary>
		/// Report instance whose GetColumnValue supplies every value CalcExpression reads, and
		/// which IsNull passes to StdFunctions.
		/// </summary>
		public Report Report;
		
		public FastReport.Engine.ReportEngine Engine;
		
		public ShapeObject Box1;
		
		/// <summary>
		/// Each caption-named text object (Customer1, Tax1, Total1, SKU1 and the rest) prints a
		/// Translation column, so label text comes from data rather than from this class.
		/// </summary>
		public TextObject Customer1;
		
		public TextObject CustomerNumber1;
		
		/// <summary>
		/// Detail band over QuoteHeader rows, sorted by RowNumber; it is the evaluator of all four
		/// totals, so each printed line adds its values to them once.
		/// </summary>
		public DataBand Data1;
		
		public TextObject Description1;
		
		public TextObject ExpirationDate1;
		
		public TextObject ExtendedPrice1;
		
		public TextObject Field1;
		
		public TextObject Field10;
		
		public TextObject Field11;
		
		public TextObject Field13;
		
		public TextObject Field15;
		
		/// <summary>
		/// Prints Quantity with HideZeros set, so a zero quantity leaves the cell blank instead of
		/// showing 0.
		/// </summary>
		public TextObject Field16;
		
		public TextObject Field17;
		
		public TextObject Field19;
		
		public TextObject Field2;
		
		public TextObject Field20;
		
		/// <summary>
		/// Shows LoadedUnitPrice as locale currency with two decimals, e.g. 12 prints as the local
		/// form of 12.00.
		/// </summary>
		public TextObject Field28;
		
		/// <summary>
		/// Prints SumExtendedTaxable, the running sum of each line's taxable amount, in the totals
		/// box.
		/// </summary>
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
		
		/// <summary>
		/// Prints SumTax, the sum of per-line Tax values rather than a tax computed once on the
		/// grand taxable sum, so line rounding is whatever decimal arithmetic produced per row.
		/// </summary>
		public TextObject Field44;
		
		/// <summary>
		/// Prints SumNewTotal, the sum of each line's taxable, exempt and tax amounts.
		/// </summary>
		public TextObject Field45;
		
		public TextObject Field5;
		
		/// <summary>
		/// Declared with Visible false in the definition, so this outer footer takes no space in
		/// the output.
		/// </summary>
		public GroupFooterBand GroupFooter1;
		
		public GroupFooterBand GroupFooter2;
		
		/// <summary>
		/// Outer group keyed on CustomerID; it prints the customer block and the quote number and
		/// dates once per customer change.
		/// </summary>
		public GroupHeaderBand GroupHeader1;
		
		/// <summary>
		/// Inner group keyed on QuoteID; its header is the grey row of column captions, and its
		/// footer holds the note and the totals box.
		/// </summary>
		public GroupHeaderBand GroupHeader2;
		
		public LineObject Line1;
		
		public LineObject Line4;
		
		public LineObject Line5;
		
		public ReportPage Page1;
		
		public PageFooterBand PageFooter1;
		
		public PageHeaderBand PageHeader1;
		
		/// <summary>
		/// Shows the CompanyLogo byte array from the joined company row as an image in the title
		/// band.
		/// </summary>
		public PictureObject Picture1;
		
		public TextObject ProposalNumber1;
		
		public TextObject Quantity1;
		
		public TextObject QuoteDate1;
		
		/// <summary>
		/// Also hidden by the definition, so the report ends after the last group footer and the
		/// page footer.
		/// </summary>
		public ReportSummaryBand ReportSummary1;
		
		public ReportTitleBand ReportTitle1;
		
		public TextObject SizeUnit1;
		
		public TextObject SKU1;
		
		public TextObject Tax1;
		
		public TextObject Taxable1;
		
		public TextObject Total1;
		
		public TextObject UnitPrice1;
		
		/// <summary>
		/// Resolves an expression string by exact, case-sensitive comparison, so any change to a
		/// calculated column's expression in the XML, even whitespace, must be copied here or the
		/// lookup falls through to null. Each branch reads the current QuoteHeader row and unboxes
		/// with casts that need the stored type exactly: a value boxed as another numeric type, or
		/// DBNull, throws InvalidCastException. The Value argument is not read.
		/// </summary>
		protected override object CalcExpression(string expression, FastReport.Variant Value)
		{
			// Company address line for the title band; address2 is appended after a comma only
			// when present.
			if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
			{
				return FullAddress(((string)(((object)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))))));
			}
			if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.CompanyZip])")
			{
				return FullCityStateZip(((string)(((object)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.CompanyState"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))))));
			}
			// CustomerType is unboxed as bool and decides between a person's name and a
			// company/contact label.
			if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
			{
				return CompanyAndContact(((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.FirstName"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.LastName"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.Company"))))));
			}
			if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
			{
				return FullAddress(((string)(((object)(this.Report.GetColumnValue("QuoteHeader.Address1"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.Address2"))))));
			}
			if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
			{
				return FullCityStateZip(((string)(((object)(this.Report.GetColumnValue("QuoteHeader.City"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))))), ((string)(((object)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))))));
			}
			// ExtendedTaxable, ExtendedExempt and ExtendedPrice share the same fourteen arguments
			// in the same order; Hours is unboxed as float and Quantity as double to match the
			// System.Single and System.Double column types declared in the definition.
			if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
			{
				return ExtendedTaxablePriceCalc(((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))))), ((int)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborType"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))))), ((float)(((object)(this.Report.GetColumnValue("QuoteHeader.Hours"))))), ((double)(((object)(this.Report.GetColumnValue("QuoteHeader.Quantity"))))));
			}
			if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
			{
				return ExtendedNonTaxablePriceCalc(((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))))), ((int)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborType"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))))), ((float)(((object)(this.Report.GetColumnValue("QuoteHeader.Hours"))))), ((double)(((object)(this.Report.GetColumnValue("QuoteHeader.Quantity"))))));
			}
			if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
			{
				return ExtendedPriceCalc(((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))))), ((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))))), ((int)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborType"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))))), ((float)(((object)(this.Report.GetColumnValue("QuoteHeader.Hours"))))), ((double)(((object)(this.Report.GetColumnValue("QuoteHeader.Quantity"))))));
			}
			// LoadedUnitPrice reads the calculated ExtendedPrice column rather than recomputing it
			// from raw charges.
			if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
			{
				return UnitPrice(((double)(((object)(this.Report.GetColumnValue("QuoteHeader.Quantity"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))))));
			}
			// Tax combines the calculated ExtendedTaxable with the quote's TaxRate, read as a
			// percentage; the customer's TaxExempt flag zeroes it.
			if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
			{
				return TaxCalc(((bool)(((object)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))))), ((double)(((object)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))))));
			}
			if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
			{
				return TotalCalc(((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))))), ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt"))))), ((double)(((object)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))))));
			}
			// NewTotal is the column summed into SumNewTotal for the footer's total line: taxable
			// plus exempt plus the calculated Tax, e.g. 30 + 6 + 2.4 = 38.4.
			if (expression == "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]")
			{
				return (((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))))) + ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")))))) + ((decimal)(((object)(this.Report.GetColumnValue("QuoteHeader.Tax")))));
			}
			// The ParamQuoteID parameter's expression is the literal 3, which lands here and
			// yields the boxed int used for the query's QuoteID placeholder.
			if (expression == "3")
			{
				return 3;
			}
			// Any expression not listed above yields null.
			return null;
		}
		
		/// <summary>
		/// The overloads from here to IsNull pass their arguments unchanged to Math, StdFunctions
		/// or Convert; they add no checks, so each keeps its callee's behaviour on bad input.
		/// </summary>
		private sbyte Abs(sbyte value)
		{
			// Math.Abs of sbyte.MinValue, and of the MinValue of short, int and long below, throws
			// OverflowException because the positive value doesn't fit the type.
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
		
		/// <summary>
		/// Acos and Asin return NaN for inputs outside -1 to 1, and results, like those of Atan,
		/// are in radians.
		/// </summary>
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
		
		/// <summary>
		/// Ceiling rounds toward positive infinity: 2.1 gives 3 and -2.9 gives -2.
		/// </summary>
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
		
		/// <summary>
		/// Natural logarithm: Log(0) is negative infinity and a negative argument gives NaN.
		/// </summary>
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
		
		/// <summary>
		/// Math.Round without a MidpointRounding argument rounds halves to even, so Round(2.5) is 2
		/// and Round(3.5) is 4; the overloads taking a digit count do the same at that decimal
		/// place.
		/// </summary>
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
		
		/// <summary>
		/// A negative argument gives NaN rather than an exception.
		/// </summary>
		private double Sqrt(double d)
		{
			return Math.Sqrt(d);
		}
		
		private double Tan(double a)
		{
			return Math.Tan(a);
		}
		
		/// <summary>
		/// Truncate drops the fraction toward zero, unlike Floor: Truncate(-2.7) is -2 while
		/// Floor(-2.7) is -3.
		/// </summary>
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
		
		/// <summary>
		/// Among the Convert helpers, ToInt32 and ToByte round a fractional value half to even
		/// (ToInt32(2.5) is 2) and throw OverflowException outside the target range, e.g.
		/// ToByte(256).
		/// </summary>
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
		
		/// <summary>
		/// Takes an argument, so it is an overload beside object.ToString() and not an override of
		/// it.
		/// </summary>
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
		
		/// <summary>
		/// Both parts are ordinary parameters, so each is evaluated before the call whichever one
		/// is chosen.
		/// </summary>
		private object IIf(bool expression, object truePart, object falsePart)
		{
			return StdFunctions.IIf(expression, truePart, falsePart);
		}
		
		private object Switch(params object[] expressions)
		{
			return StdFunctions.Switch(expressions);
		}
		
		/// <summary>
		/// Passes this class's Report field with the name, so the null check runs against that
		/// report's data.
		/// </summary>
		private bool IsNull(string name)
		{
			return StdFunctions.IsNull(Report, name);
		}
		
		/// <summary>
		/// Loads the whole definition from the XML string (data dictionary, calculated columns,
		/// totals and band layout) and then calls InternalInit, in that order. The QuoteHeader
		/// query joins quote header, detail, customer and company rows and filters on one QuoteID
		/// taken from ParamQuoteID, so every detail line arrives as a row repeating the header,
		/// customer and company columns. SumExtendedTaxable, SumTax, SumNewTotal and SumTotal
		/// accumulate over Data1, and caption text comes from the source aliased Translation.
		/// </summary>
		private void InitializeComponent()
		{
			string script = "\xFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSha" +
				"rp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportI" +
				"nfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 13:36:32\" Repo" +
				"rtInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"" +
				"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+" +
				"hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0" +
				"G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2VmyzabSBVUtjBllxWpn/u\">\r\n      " +
				"<TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" Table" +
				"Name=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, " +
				"Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.CompanyID, " +
				"Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMate" +
				"rial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxSta" +
				"tus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus" +
				", Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company," +
				" C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.Zi" +
				"pOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 A" +
				"S CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.Sta" +
				"teOrProvince AS CompanyState, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS" +
				" CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHead" +
				"er Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C" +
				" ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.Compa" +
				"nyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"S" +
				"ystem.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <" +
				"Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate" +
				"\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"Syst" +
				"em.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n        <Col" +
				"umn Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataT" +
				"ype=\"System.String\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n" +
				"        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.Stri" +
				"ng\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name" +
				"=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataT" +
				"ype=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCha" +
				"rge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"S" +
				"ystem.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataT" +
				"ype=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType=\"System.Bool" +
				"ean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"Sys" +
				"tem.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" Bin" +
				"dableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal" +
				"\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=" +
				"\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Colum" +
				"n Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=" +
				"\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n      " +
				"  <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Com" +
				"pany\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column " +
				"Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=" +
				"\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Co" +
				"lumn Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPos" +
				"talCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.Str" +
				"ing\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl" +
				"=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableCon" +
				"trol=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n   " +
				"     <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=" +
				"\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" Data" +
				"Type=\"System.String\"/>\r\n        <Column Name=\"CompanyState\" DataType=\"System.String" +
				"\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Na" +
				"me=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataTyp" +
				"e=\"System.String\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boole" +
				"an\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.B" +
				"yte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"Sys" +
				"tem.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.C" +
				"ompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCitySta" +
				"teZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullC" +
				"ityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyState],[QuoteHeader.Compan" +
				"yZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=" +
				"\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType]," +
				"[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Co" +
				"lumn Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"tru" +
				"e\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <" +
				"Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated" +
				"=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince]," +
				"[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"Sy" +
				"stem.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc(" +
				"[QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.Guarantee" +
				"TaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.La" +
				"borType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCh" +
				"arge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[" +
				"QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" Da" +
				"taType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTax" +
				"ablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteH" +
				"eader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus]" +
				",[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHea" +
				"der.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeade" +
				"r.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"Ext" +
				"endedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=" +
				"\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[Qu" +
				"oteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatu" +
				"s],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHe" +
				"ader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteH" +
				"eader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=" +
				"\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expres" +
				"sion=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Colum" +
				"n Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=" +
				"\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate]" +
				")\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calcul" +
				"ated=\"true\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.Extende" +
				"dExempt],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"NewTotal\" DataType=\"System.De" +
				"cimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]" +
				"+[QuoteHeader.ExtendedExempt]+[QuoteHeader.Tax]\"/>\r\n        <CommandParameter Name=\"Quo" +
				"teID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSou" +
				"rce>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" " +
				"Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[" +
				"Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Descri" +
				"ption, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Tax" +
				"able, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;" +
				"&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Oth" +
				"er Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R" +
				".Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R" +
				".Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R." +
				"[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[" +
				"Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10" +
				";R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Tot" +
				"al Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer E" +
				"mail List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2]" +
				", R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R." +
				"Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Desi" +
				"gn Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Pr" +
				"ice], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install" +
				", R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List]," +
				" R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate" +
				"], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;" +
				"&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID" +
				"\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Cu" +
				"stomer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"" +
				"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n" +
				"        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Pr" +
				"oposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=" +
				"\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Co" +
				"lumn Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" D" +
				"ataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String" +
				"\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
				"Taxable\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Strin" +
				"g\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>" +
				"\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Prop" +
				"osal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" " +
				"Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=" +
				"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"fal" +
				"se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\"" +
				" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" Data" +
				"Type=\"System.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataTy" +
				"pe=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>" +
				"\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
				"<Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
				"Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"La" +
				"bor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabl" +
				"ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType" +
				"=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"S" +
				"ystem.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System" +
				".String\"/>\r\n        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n" +
				"        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Col" +
				"umn Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fl" +
				"ower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower " +
				"Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabl" +
				"ed=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" Data" +
				"Type=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataTyp" +
				"e=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"Sy" +
				"stem.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r" +
				"\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Nam" +
				"e=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total" +
				" Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Ena" +
				"bled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=" +
				"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"fal" +
				"se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" " +
				"DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" Data" +
				"Type=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=" +
				"\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System." +
				"String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.Stri" +
				"ng\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/" +
				">\r\n        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
				"      <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
				"      <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Ad" +
				"dress 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" E" +
				"nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"fal" +
				"se\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"S" +
				"ystem.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System" +
				".String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n  " +
				"      <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n   " +
				"     <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Colu" +
				"mn Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Comment" +
				"s\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=" +
				"\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false" +
				"\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" Data" +
				"Type=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataTyp" +
				"e=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System" +
				".String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String" +
				"\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
				"   <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column" +
				" Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Gr" +
				"and Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Cust" +
				"omers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Layer\" Enabled" +
				"=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"fal" +
				"se\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataTyp" +
				"e=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"Sys" +
				"tem.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.St" +
				"ring\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.S" +
				"tring\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"" +
				"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <" +
				"Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=" +
				"\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor D" +
				"etail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" E" +
				"nabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flat Rate\" Enabled=\"f" +
				"alse\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" Da" +
				"taType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=" +
				"\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System." +
				"String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.Strin" +
				"g\"/>\r\n        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n     " +
				" </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataT" +
				"ype=\"System.Int32\" Expression=\"3\"/>\r\n    <Total Name=\"SumExtendedTaxable\" Expression=" +
				"\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTotal\" Express" +
				"ion=\"[QuoteHeader.Total]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[Qu" +
				"oteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumNewTotal\" Expression=\"[Quote" +
				"Header.NewTotal]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" L" +
				"eftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499" +
				",711,0,718,278.43,518.46,361,496,498,4,174,22,158,285,683,688,630,713,577,486,571,194" +
				",364,116,184.04,100,620.55,703.55,554,629,485,188,508,1,185,703.08,505,590,701,591,700" +
				",443,2,705.08,481,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"Repo" +
				"rtTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9" +
				",69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=" +
				"\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Fon" +
				"t=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" W" +
				"idth=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Ar" +
				"ial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=" +
				"\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Ari" +
				"al, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25\" Width=" +
				"\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10p" +
				"t, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Hei" +
				"ght=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic" +
				"\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Colo" +
				"r=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=" +
				"Bold\"/>\r\n      <LineObject Name=\"Line5\" Top=\"104\" Width=\"718\" Border.Color=\"Gray\" Border.W" +
				"idth=\"4\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" H" +
				"eight=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeade" +
				"rBand Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"5.75\" Fill.Color=\"White\"/>\r\n  " +
				"  <GroupHeaderBand Name=\"GroupHeader1\" Top=\"120.4\" Width=\"703.08\" Height=\"133\" Fill.Color=" +
				"\"White\" Guides=\"103,121.9,85,103.9,66,84.89999,46,64.89999,18,33.12,65,83.89999,84,102.9" +
				"\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"361" +
				"\" Top=\"103\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Num" +
				"ber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"361" +
				"\" Top=\"84\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Dat" +
				"e]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"361\" Top=" +
				"\"65\" Width=\"135\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"" +
				"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"361\" Top=\"46\" W" +
				"idth=\"137\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Ar" +
				"ial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"Customer1\" Left=\"4\" Top=\"18\" Width=\"170" +
				"\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style" +
				"=Bold\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9" +
				"\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject " +
				"Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Q" +
				"uoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=" +
				"\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerC" +
				"ityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" W" +
				"idth=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=" +
				"\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field19\" Left=\"499\" Top=\"65\" Width=\"184\" Height=" +
				"\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM" +
				" dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"499\" Top=\"84\" Width" +
				"=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" " +
				"Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=" +
				"\"499\" Top=\"46\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerN" +
				"umber]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"0\" Font=\"Arial, 10pt" +
				"\"/>\r\n      <TextObject Name=\"Field13\" Left=\"499\" Top=\"103\" Width=\"184\" Height=\"18.9\" F" +
				"ill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Format=\"Number\" Format.UseLocale=\"true\"" +
				" Format.DecimalDigits=\"0\" Font=\"Arial, 10pt\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2" +
				"\" Top=\"256.72\" Width=\"703.08\" Height=\"41\" Fill.Color=\"218, 218, 218\" Guides=\"9,41,38,23" +
				",36\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"ExtendedPrice1\" Left=" +
				"\"630\" Top=\"9\" Width=\"83\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Cen" +
				"ter\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"577\" T" +
				"op=\"9\" Width=\"53\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" Font=\"Arial" +
				", 10pt, style=Bold\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"486\" Top=\"9\" Width=\"85\"" +
				" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bol" +
				"d\"/>\r\n        <TextObject Name=\"Description1\" Left=\"194\" Top=\"9\" Width=\"170\" Height=\"14\" T" +
				"ext=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name" +
				"=\"SizeUnit1\" Left=\"116\" Top=\"9\" Width=\"68.04\" Height=\"27\" CanGrow=\"true\" Text=\"[Translatio" +
				"n.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <TextObject Name=" +
				"\"SKU1\" Left=\"4\" Top=\"9\" Width=\"96\" Height=\"14\" Text=\"[Translation.SKU]\" HorzAlign=\"Center" +
				"\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        <DataBand Name=\"Data1\" Top=\"301.05\" Width=\"703" +
				".08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,23.8999" +
				"9,35.23999,0\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"620.5" +
				"5\" Top=\"5\" Width=\"83\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]" +
				"\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Fo" +
				"nt=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Hei" +
				"ght=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Form" +
				"at.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n     " +
				"     <TextObject Name=\"Field15\" Left=\"188\" Top=\"5\" Width=\"320\" Height=\"18.9\" Fill.Color=\"W" +
				"hite\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <Te" +
				"xtObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"18.9\" Fill.Color=\"White\" Text" +
				"=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"116\" " +
				"Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=" +
				"\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.Color=\"Gray\"/>\r\n  " +
				"        <TextObject Name=\"Field16\" Left=\"485\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=" +
				"\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" Format=\"Custom\" Format.Format=\"\" Ho" +
				"rzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[Quot" +
				"eHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand N" +
				"ame=\"GroupFooter2\" Top=\"328.27\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"" +
				"true\" CanBreak=\"true\" Guides=\"86,100,63,77,38,52,62,101,53,25,111,1,24,114\">\r\n          <Sh" +
				"apeObject Name=\"Box1\" Left=\"481\" Top=\"24\" Width=\"232\" Height=\"90\" Border.Shadow=\"true\" Bo" +
				"rder.ShadowColor=\"Gray\" Border.Color=\"Gray\"/>\r\n          <TextObject Name=\"Total1\" Left=\"505" +
				"\" Top=\"86\" Width=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Ar" +
				"ial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"505\" Top=\"63\" Wi" +
				"dth=\"124\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=" +
				"Bold\"/>\r\n          <TextObject Name=\"Taxable1\" Left=\"505\" Top=\"38\" Width=\"124\" Height=" +
				"\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n  " +
				"        <TextObject Name=\"Field44\" Left=\"590\" Top=\"62\" Width=\"111\" Height=\"15\" Border.Line" +
				"s=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" F" +
				"ormat.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <Te" +
				"xtObject Name=\"Field45\" Left=\"591\" Top=\"86\" Width=\"109\" Height=\"15\" Fill.Color=\"White\" Te" +
				"xt=\"[SumNewTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAl" +
				"ign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field29\"" +
				" Left=\"590\" Top=\"38\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxabl" +
				"e]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" " +
				"Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25" +
				"\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" C" +
				"anGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"L" +
				"ine1\" Left=\"2\" Top=\"1\" Width=\"703.08\" Border.Color=\"Gray\"/>\r\n        </GroupFooterBan" +
				"d>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"451.6\" Wi" +
				"dth=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>" +
				"\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"519.92\" Width=\"703.08\" Height=\"61\" Vi" +
				"sible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"584.25\" " +
				"Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,29.12\">\r\n      <TextObject Name" +
				"=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN" +
				"]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
			this.LoadFromString(script);
		    this.InternalInit();
		}
		
		/// <summary>
		/// Loads the definition during construction, so a new instance already holds its bands,
		/// data sources and totals.
		/// </summary>
		public Quote_Compact()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Trims each part and then the joined result, so a blank part leaves no stray space: ("
		/// Ann ", "") gives "Ann" and ("", "Lee") gives "Lee".
		/// </summary>
		public static string FullName(string firstName, string lastName)
		{
			return (firstName.Trim() + (" " + lastName.Trim())).Trim();
		}
		
		/// <summary>
		/// Returns address1 unchanged, without trimming, when address2 is null, empty or
		/// whitespace; otherwise joins them with a comma and a space, e.g. ("A", "B") gives "A, B".
		/// </summary>
		public static string FullAddress(string address1, string address2)
		{
			if (string.IsNullOrWhiteSpace(address2))
			{
				return address1;
			}
			else
			{
				return address1 + (", " + address2);
			}
		}
		
		/// <summary>
		/// A blank city suppresses the whole line even when state and zip are set; otherwise each
		/// part is trimmed into "city, state zip", e.g. ("X ", "Y", " Z") gives "X, Y Z".
		/// </summary>
		public static string FullCityStateZip(string city, string state, string zip)
		{
			if (string.IsNullOrWhiteSpace(city))
			{
				return "";
			}
			else
			{
				return city.Trim() + (", " + (state.Trim() + (" " + zip.Trim())));
			}
		}
		
		/// <summary>
		/// A true customerType yields the person's name, and so does a false one with a blank
		/// company; only a non-blank company reaches the combined label.
		/// </summary>
		public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
		{
			if (customerType)
			{
				return FullName(firtName, lastName);
			}
			else
			{
				if (string.IsNullOrWhiteSpace(company))
				{
					return FullName(firtName, lastName);
				}
				else
				{
					// Company is known to be non-blank in this branch, so the right side is true
					// and the test reduces to whether lastName is blank. A blank last name prints
					// the company alone; otherwise ("X", "Ann", "Lee") gives "X/ Ann Lee", with a
					// space after the slash.
					if (((string.IsNullOrWhiteSpace(lastName)) 
								== (!(string.IsNullOrWhiteSpace(company)))))
					{
						return company.Trim();
					}
					else
					{
						return company.Trim() + ("/ " + FullName(firtName, lastName).Trim());
					}
				}
			}
		}
		
		/// <summary>
		/// Divides the extended price back by quantity, e.g. 36 over 3 gives 12 and 36 over 1.5
		/// gives 24; a zero quantity returns 0 instead of throwing DivideByZeroException.
		/// </summary>
		public static decimal UnitPrice(double quantity, decimal extendedPrice)
		{
			if (!(quantity == 0))
			{
				return extendedPrice / Convert.ToDecimal(quantity);
			}
			else
			{
				return 0;
			}
		}
		
		/// <summary>
		/// Treats taxRate as a percentage: 30 taxable at rate 8 gives 30 × 8 × 0.01 = 2.40. The
		/// exemption flag overrides any rate.
		/// </summary>
		public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
		{
			if (taxExempt)
			{
				return 0;
			}
			else
			{
				return extendedTaxable * Convert.ToDecimal(taxRate) * 0.01M;
			}
		}
		
		/// <summary>
		/// Adds the two decimal amounts and the third argument after converting it from double to
		/// decimal.
		/// </summary>
		public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
		{
			return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
		}
		
		/// <summary>
		/// Prefixes the number with the caption and a fixed run of spaces; a blank number returns
		/// an empty string, so the caption disappears with it.
		/// </summary>
		public static string POCalc(string poNumber, string translationPO)
		{
			if (string.IsNullOrWhiteSpace(poNumber))
			{
				return "";
			}
			else
			{
				return translationPO + ("                   " + poNumber);
			}
		}
		
		/// <summary>
		/// Same pattern as POCalc for a version value, with a shorter run of spaces between caption
		/// and value.
		/// </summary>
		public static string VersionCalc(string version, string translationVersion)
		{
			if (string.IsNullOrWhiteSpace(version))
			{
				return "";
			}
			else
			{
				return translationVersion + ("                 " + version);
			}
		}
		
		/// <summary>
		/// Each charge lands in exactly one of the two sums, chosen by its own tax flag, so the
		/// result is every charge times quantity whatever the flags are. Example: net 10 taxable,
		/// delivery 2 exempt, quantity 3 gives taxable 30 plus exempt 6, which is 36.
		/// </summary>
		public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			// Calculate extended price
			decimal tempVar = taxStatusMaterial ? (netPrice) : (decimal)(0);
			decimal tempVar2 = deliveryTaxStatus ? (deliveryCharge) : (decimal)(0);
			decimal tempVar3 = guaranteeTaxStatus ? (guaranteeCharge) : (decimal)(0);
			decimal tempVar4 = installTaxStatus ? (installCharge) : (decimal)(0);
			// LaborType 0 means a flat laborCharge; any other value prices labor as hours times
			// hourlyRate, e.g. 2.5 hours at 40 gives 100.
			decimal tempVar5 = laborType == 0 ? (laborTaxStatus ? (laborCharge) : (decimal)(0)) : (laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : (decimal)(0));
			// Quantity multiplies the whole per-unit sum, so every charge, delivery and labor
			// included, is treated as per unit rather than per line.
			decimal extendedTaxable = (tempVar + tempVar2 + tempVar3 + tempVar4 + tempVar5) * Convert.ToDecimal(quantity);
			// The exempt half negates each flag, so a charge counted above contributes zero here
			// and the reverse.
			decimal tempVar6 = !taxStatusMaterial ? (netPrice) : (decimal)(0);
			decimal tempVar7 = !deliveryTaxStatus ? (deliveryCharge) : (decimal)(0);
			decimal tempVar8 = !guaranteeTaxStatus ? (guaranteeCharge) : (decimal)(0);
			decimal tempVar9 = !installTaxStatus ? (installCharge) : (decimal)(0);
			decimal tempVar10 = laborType == 0 ? (!laborTaxStatus ? (laborCharge) : (decimal)(0)) : (!laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : (decimal)(0));
			decimal extendedExemptPrice = (tempVar6 + tempVar7 + tempVar8 + tempVar9 + tempVar10) * Convert.ToDecimal(quantity);
	
			return extendedTaxable + extendedExemptPrice;
		}
		
		/// <summary>
		/// Counts only charges whose flag is true; it has to stay in step with
		/// ExtendedNonTaxablePriceCalc so the two always add up to ExtendedPriceCalc's result. With
		/// the figures above it returns 10 × 3 = 30.
		/// </summary>
		public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			// Calculate extended taxable price
			decimal tempVar11 = taxStatusMaterial ? (netPrice) : (decimal)(0);
			decimal tempVar12 = deliveryTaxStatus ? (deliveryCharge) : (decimal)(0);
			decimal tempVar13 = guaranteeTaxStatus ? (guaranteeCharge) : (decimal)(0);
			decimal tempVar14 = installTaxStatus ? (installCharge) : (decimal)(0);
			decimal tempVar15 = laborType == 0 ? (laborTaxStatus ? (laborCharge) : (decimal)(0)) : (laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : (decimal)(0));
			return (tempVar11 + tempVar12 + tempVar13 + tempVar14 + tempVar15) * Convert.ToDecimal(quantity);
		}
		
		/// <summary>
		/// Mirror of the taxable version, counting only charges whose flag is false; with the same
		/// figures it returns 2 × 3 = 6.
		/// </summary>
		public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
		{
			// Calculate extended non taxable price
			decimal tempVar16 = !taxStatusMaterial ? (netPrice) : (decimal)(0);
			decimal tempVar17 = !deliveryTaxStatus ? (deliveryCharge) : (decimal)(0);
			decimal tempVar18 = !guaranteeTaxStatus ? (guaranteeCharge) : (decimal)(0);
			decimal tempVar19 = !installTaxStatus ? (installCharge) : (decimal)(0);
			decimal tempVar20 = laborType == 0 ? (!laborTaxStatus ? (laborCharge) : (decimal)(0)) : (!laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : (decimal)(0));
			return (tempVar16 + tempVar17 + tempVar18 + tempVar19 + tempVar20) * Convert.ToDecimal(quantity);
		}
	}
}
