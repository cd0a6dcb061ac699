/*
 * Builds a quote report for the FastReport library from an embedded XML definition, and supplies
 * the static helpers that its calculated columns call. The constructor runs InitializeComponent,
 * which loads the layout, the data sources and the totals. When a calculated column is needed,
 * CalcExpression matches the expression text, reads the named row columns or running totals, casts
 * them and calls the matching helper, such as ExtendedPriceCalc, TaxCalc or CompanyAndContact. The
 * private wrappers in the middle forward the standard math, string, date, format and conversion
 * functions to System.Math, System.Convert or FastReport.Functions.StdFunctions.
 */
using System;

namespace FastReport
{
	/// <summary>
	/// Derives from Report so that its CalcExpression override serves the calculated columns, and
	/// so that the private wrappers declared with new hide the inherited function members of the
	/// same names.
	/// </summary>
	public class Quote_StandardwithJobDescription : Report
	{
		/// <summary>
		/// CalcExpression reads every row value and total through this reference, so it must point
		/// at the running report before any calculated column is evaluated.
		/// </summary>
		public Report Report;
		public FastReport.Engine.ReportEngine Engine;

		/// <summary>
		/// Each of these fields has the same name as an object or band in the XML layout, for
		/// example Data1 is the data band over QuoteHeader and GroupFooter2 is the band where the
		/// sums print, so keep these names in step with the Name attributes.
		/// </summary>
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
	
		/// <summary>
		/// Matches by exact, case-sensitive equality on the whole expression text, so each test
		/// here must equal, character for character, the Expression attribute of a calculated
		/// column in the XML, and an added space or reordered argument falls through to null.
		/// Values are unboxed with direct casts, so a column's runtime type must be exactly the
		/// cast type, for example Hours as Single and Quantity as Double.
		/// </summary>
		protected override object CalcExpression(string expression, Variant Value)
		{
			// Company address line in the title band, where Address1 and Address2 are joined by
			// FullAddress.
			if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
				return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
			// Company city, state and postal code, joined by FullCityStateZip into a single line.
			if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
				return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.CompanyCity"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
			// CustomerType is read as a Boolean, and CompanyAndContact uses it first to decide
			// whether only the contact's name is shown.
			if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
				return CompanyAndContact((System.Boolean)Report.GetColumnValue("QuoteHeader.CustomerType"), (System.String)Report.GetColumnValue("QuoteHeader.FirstName"), (System.String)Report.GetColumnValue("QuoteHeader.LastName"), (System.String)Report.GetColumnValue("QuoteHeader.Company"));
			// Same helper as the company address, but fed from the customer's own Address1 and
			// Address2 columns.
			if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
				return FullAddress((System.String)Report.GetColumnValue("QuoteHeader.Address1"), (System.String)Report.GetColumnValue("QuoteHeader.Address2"));
			// Same helper as the company line, but fed from the customer's City, StateOrProvince
			// and ZipOrPostalCode columns.
			if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
				return FullCityStateZip((System.String)Report.GetColumnValue("QuoteHeader.City"), (System.String)Report.GetColumnValue("QuoteHeader.StateOrProvince"), (System.String)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
			// The three price branches pass the same fourteen arguments in the same order.
			// LaborType, read as Int32, selects the flat LaborCharge when it is 0, or Hours times
			// HourlyRate for any other value.
			if (expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
				return ExtendedTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			// Exempt part of the line: only the amounts whose tax flags are false, multiplied by
			// Quantity.
			if (expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
				return ExtendedNonTaxablePriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			// Full line price; for the same row it equals the taxable result plus the exempt
			// result.
			if (expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
				return ExtendedPriceCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"), (System.Boolean)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"), (System.Boolean)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"), (System.Int32)Report.GetColumnValue("QuoteHeader.LaborType"), (System.Decimal)Report.GetColumnValue("QuoteHeader.NetPrice"), (System.Decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"), (System.Decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"), (System.Single)Report.GetColumnValue("QuoteHeader.Hours"), (System.Double)Report.GetColumnValue("QuoteHeader.Quantity"));
			// ExtendedPrice is itself a calculated column and is unboxed here as Decimal; Quantity
			// is unboxed as Double.
			if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
				return UnitPrice((System.Double)Report.GetColumnValue("QuoteHeader.Quantity"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));
			// TaxRate is unboxed as Double and handed to TaxCalc, which treats it as a percent.
			if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
				return TaxCalc((System.Boolean)Report.GetColumnValue("QuoteHeader.TaxExempt"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
			if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])")
				return TotalCalc((System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"), (System.Decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"), (System.Double)Report.GetColumnValue("QuoteHeader.TaxRate"));
			// Reads the three running totals with GetTotalValue instead of row columns; SumTax is
			// unboxed as Double to match TotalCalc's third parameter.
			if (expression == "TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])")
				return TotalCalc((System.Decimal)Report.GetTotalValue("SumExtendedTaxable"), (System.Decimal)Report.GetTotalValue("SumExtendedExempt"), (System.Double)Report.GetTotalValue("SumTax"));
			// The label comes from the Translation source's column named "PO Number", a name
			// containing a space and written inside the brackets exactly as it appears in the XML.
			if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
				return POCalc((System.String)Report.GetColumnValue("QuoteHeader.PONumber"), (System.String)Report.GetColumnValue("Translation.PO Number"));
			// Same pattern as the PO line, using the "Version Number" label column.
			if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
				return VersionCalc((System.String)Report.GetColumnValue("QuoteHeader.VersionNumber"), (System.String)Report.GetColumnValue("Translation.Version Number"));
			// Returns the constant for an expression consisting of the literal 2.
			if (expression == "2")
				return 2;
			// Any text not matched above yields null.
			return null;
		}

		/// <summary>
		/// The wrappers from here on forward unchanged to System.Math. Math.Abs throws
		/// OverflowException on the minimum value of SByte, Int16, Int32 and Int64, for example an
		/// SByte of -128, because its positive counterpart is out of range.
		/// </summary>
		private new System.SByte Abs(System.SByte value)
		{
			return System.Math.Abs(value);
		}

		private new System.Int16 Abs(System.Int16 value)
		{
			return System.Math.Abs(value);
		}

		private new System.Int32 Abs(System.Int32 value)
		{
			return System.Math.Abs(value);
		}

		private new System.Int64 Abs(System.Int64 value)
		{
			return System.Math.Abs(value);
		}

		private new System.Single Abs(System.Single value)
		{
			return System.Math.Abs(value);
		}

		private new System.Double Abs(System.Double value)
		{
			return System.Math.Abs(value);
		}

		private new System.Decimal Abs(System.Decimal value)
		{
			return System.Math.Abs(value);
		}

		/// <summary>
		/// Acos and Asin return NaN for any argument outside -1 to 1, and their results are in
		/// radians.
		/// </summary>
		private new System.Double Acos(System.Double d)
		{
			return System.Math.Acos(d);
		}

		private new System.Double Asin(System.Double d)
		{
			return System.Math.Asin(d);
		}

		private new System.Double Atan(System.Double d)
		{
			return System.Math.Atan(d);
		}

		/// <summary>
		/// Each overload keeps its argument type, so a Decimal stays Decimal: Ceiling(2.1m) gives
		/// 3m, and Floor(-2.1) gives -3.0.
		/// </summary>
		private new System.Double Ceiling(System.Double a)
		{
			return System.Math.Ceiling(a);
		}

		private new System.Decimal Ceiling(System.Decimal d)
		{
			return System.Math.Ceiling(d);
		}

		private new System.Double Cos(System.Double d)
		{
			return System.Math.Cos(d);
		}

		private new System.Double Exp(System.Double d)
		{
			return System.Math.Exp(d);
		}

		private new System.Double Floor(System.Double d)
		{
			return System.Math.Floor(d);
		}

		private new System.Decimal Floor(System.Decimal d)
		{
			return System.Math.Floor(d);
		}

		/// <summary>
		/// Natural logarithm: Log(0) gives negative infinity, and a negative argument gives NaN.
		/// </summary>
		private new System.Double Log(System.Double d)
		{
			return System.Math.Log(d);
		}

		/// <summary>
		/// One Maximum and one Minimum overload per numeric type, so an expression's arguments bind
		/// to a matching type without conversion; all of them forward to StdFunctions.
		/// </summary>
		private new System.Int32 Maximum(System.Int32 val1, System.Int32 val2)
		{
			return FastReport.Functions.StdFunctions.Maximum(val1, val2);
		}

		private new System.Int64 Maximum(System.Int64 val1, System.Int64 val2)
		{
			return FastReport.Functions.StdFunctions.Maximum(val1, val2);
		}

		private new System.Single Maximum(System.Single val1, System.Single val2)
		{
			return FastReport.Functions.StdFunctions.Maximum(val1, val2);
		}

		private new System.Double Maximum(System.Double val1, System.Double val2)
		{
			return FastReport.Functions.StdFunctions.Maximum(val1, val2);
		}

		private new System.Decimal Maximum(System.Decimal val1, System.Decimal val2)
		{
			return FastReport.Functions.StdFunctions.Maximum(val1, val2);
		}

		private new System.Int32 Minimum(System.Int32 val1, System.Int32 val2)
		{
			return FastReport.Functions.StdFunctions.Minimum(val1, val2);
		}

		private new System.Int64 Minimum(System.Int64 val1, System.Int64 val2)
		{
			return FastReport.Functions.StdFunctions.Minimum(val1, val2);
		}

		private new System.Single Minimum(System.Single val1, System.Single val2)
		{
			return FastReport.Functions.StdFunctions.Minimum(val1, val2);
		}

		private new System.Double Minimum(System.Double val1, System.Double val2)
		{
			return FastReport.Functions.StdFunctions.Minimum(val1, val2);
		}

		private new System.Decimal Minimum(System.Decimal val1, System.Decimal val2)
		{
			return FastReport.Functions.StdFunctions.Minimum(val1, val2);
		}

		/// <summary>
		/// Math.Round without a mode rounds midpoints to even, so Round(2.5) gives 2 and Round(3.5)
		/// gives 4; the digits overloads follow the same rule.
		/// </summary>
		private new System.Double Round(System.Double a)
		{
			return System.Math.Round(a);
		}

		private new System.Decimal Round(System.Decimal d)
		{
			return System.Math.Round(d);
		}

		private new System.Double Round(System.Double value, System.Int32 digits)
		{
			return System.Math.Round(value, digits);
		}

		private new System.Decimal Round(System.Decimal d, System.Int32 decimals)
		{
			return System.Math.Round(d, decimals);
		}

		private new System.Double Sin(System.Double a)
		{
			return System.Math.Sin(a);
		}

		/// <summary>
		/// Sqrt of a negative number returns NaN instead of throwing.
		/// </summary>
		private new System.Double Sqrt(System.Double d)
		{
			return System.Math.Sqrt(d);
		}

		private new System.Double Tan(System.Double a)
		{
			return System.Math.Tan(a);
		}

		/// <summary>
		/// Truncate drops the fraction toward zero, so -2.7 becomes -2 where Floor would give -3.
		/// </summary>
		private new System.Double Truncate(System.Double d)
		{
			return System.Math.Truncate(d);
		}

		private new System.Decimal Truncate(System.Decimal d)
		{
			return System.Math.Truncate(d);
		}

		/// <summary>
		/// The string helpers from here to UpperCase pass their arguments straight to StdFunctions.
		/// </summary>
		private new System.Int32 Asc(System.Char c)
		{
			return FastReport.Functions.StdFunctions.Asc(c);
		}

		private new System.Char Chr(System.Int32 i)
		{
			return FastReport.Functions.StdFunctions.Chr(i);
		}

		private new System.String Insert(System.String s, System.Int32 startIndex, System.String value)
		{
			return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
		}

		private new System.Int32 Length(System.String s)
		{
			return FastReport.Functions.StdFunctions.Length(s);
		}

		private new System.String LowerCase(System.String s)
		{
			return FastReport.Functions.StdFunctions.LowerCase(s);
		}

		private new System.String PadLeft(System.String s, System.Int32 totalWidth)
		{
			return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
		}

		private new System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar)
		{
			return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
		}

		private new System.String PadRight(System.String s, System.Int32 totalWidth)
		{
			return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
		}

		private new System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar)
		{
			return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
		}

		private new System.String Remove(System.String s, System.Int32 startIndex)
		{
			return FastReport.Functions.StdFunctions.Remove(s, startIndex);
		}

		private new System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count)
		{
			return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
		}

		private new System.String Replace(System.String s, System.String oldValue, System.String newValue)
		{
			return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
		}

		private new System.String Substring(System.String s, System.Int32 startIndex)
		{
			return FastReport.Functions.StdFunctions.Substring(s, startIndex);
		}

		private new System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length)
		{
			return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
		}

		private new System.String TitleCase(System.String s)
		{
			return FastReport.Functions.StdFunctions.TitleCase(s);
		}

		private new System.String Trim(System.String s)
		{
			return FastReport.Functions.StdFunctions.Trim(s);
		}

		private new System.String UpperCase(System.String s)
		{
			return FastReport.Functions.StdFunctions.UpperCase(s);
		}

		/// <summary>
		/// The date helpers from here to Year forward to StdFunctions; the fractional amounts are
		/// Double and the month and year counts are Int32.
		/// </summary>
		private new System.DateTime AddDays(System.DateTime date, System.Double value)
		{
			return FastReport.Functions.StdFunctions.AddDays(date, value);
		}

		private new System.DateTime AddHours(System.DateTime date, System.Double value)
		{
			return FastReport.Functions.StdFunctions.AddHours(date, value);
		}

		private new System.DateTime AddMinutes(System.DateTime date, System.Double value)
		{
			return FastReport.Functions.StdFunctions.AddMinutes(date, value);
		}

		private new System.DateTime AddMonths(System.DateTime date, System.Int32 value)
		{
			return FastReport.Functions.StdFunctions.AddMonths(date, value);
		}

		private new System.DateTime AddSeconds(System.DateTime date, System.Double value)
		{
			return FastReport.Functions.StdFunctions.AddSeconds(date, value);
		}

		private new System.DateTime AddYears(System.DateTime date, System.Int32 value)
		{
			return FastReport.Functions.StdFunctions.AddYears(date, value);
		}

		/// <summary>
		/// Returns a TimeSpan, not a number, so an expression has to read a member of it such as
		/// Days.
		/// </summary>
		private new System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2)
		{
			return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
		}

		private new System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day)
		{
			return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
		}

		private new System.Int32 Day(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.Day(date);
		}

		private new System.String DayOfWeek(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.DayOfWeek(date);
		}

		private new System.Int32 DayOfYear(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.DayOfYear(date);
		}

		private new System.Int32 DaysInMonth(System.Int32 year, System.Int32 month)
		{
			return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
		}

		private new System.Int32 Hour(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.Hour(date);
		}

		private new System.Int32 Minute(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.Minute(date);
		}

		private new System.Int32 Month(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.Month(date);
		}

		private new System.String MonthName(System.Int32 month)
		{
			return FastReport.Functions.StdFunctions.MonthName(month);
		}

		private new System.Int32 Second(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.Second(date);
		}

		private new System.Int32 WeekOfYear(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.WeekOfYear(date);
		}

		private new System.Int32 Year(System.DateTime date)
		{
			return FastReport.Functions.StdFunctions.Year(date);
		}

		/// <summary>
		/// The params array is passed on as a single array, so the caller's arguments reach
		/// StdFunctions.Format unchanged.
		/// </summary>
		private new System.String Format(System.String format, params System.Object[] args)
		{
			return FastReport.Functions.StdFunctions.Format(format, args);
		}

		/// <summary>
		/// The currency, number and percent formatters take object, so any boxed numeric column
		/// value can be passed; the second overload fixes the decimal digits.
		/// </summary>
		private new System.String FormatCurrency(System.Object value)
		{
			return FastReport.Functions.StdFunctions.FormatCurrency(value);
		}

		private new System.String FormatCurrency(System.Object value, System.Int32 decimalDigits)
		{
			return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
		}

		private new System.String FormatDateTime(System.DateTime value)
		{
			return FastReport.Functions.StdFunctions.FormatDateTime(value);
		}

		private new System.String FormatDateTime(System.DateTime value, System.String format)
		{
			return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
		}

		private new System.String FormatNumber(System.Object value)
		{
			return FastReport.Functions.StdFunctions.FormatNumber(value);
		}

		private new System.String FormatNumber(System.Object value, System.Int32 decimalDigits)
		{
			return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
		}

		private new System.String FormatPercent(System.Object value)
		{
			return FastReport.Functions.StdFunctions.FormatPercent(value);
		}

		private new System.String FormatPercent(System.Object value, System.Int32 decimalDigits)
		{
			return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
		}

		/// <summary>
		/// The conversion wrappers from here on call System.Convert, except ToRoman, which goes to
		/// StdFunctions. Convert.ToBoolean throws FormatException for a string other than "True" or
		/// "False", in any casing.
		/// </summary>
		private new System.Boolean ToBoolean(System.Object value)
		{
			return System.Convert.ToBoolean(value);
		}

		private new System.Byte ToByte(System.Object value)
		{
			return System.Convert.ToByte(value);
		}

		private new System.Char ToChar(System.Object value)
		{
			return System.Convert.ToChar(value);
		}

		private new System.DateTime ToDateTime(System.Object value)
		{
			return System.Convert.ToDateTime(value);
		}

		private new System.Decimal ToDecimal(System.Object value)
		{
			return System.Convert.ToDecimal(value);
		}

		private new System.Double ToDouble(System.Object value)
		{
			return System.Convert.ToDouble(value);
		}

		/// <summary>
		/// Convert.ToInt32 rounds a fraction to the nearest even integer, so 2.5 gives 2 and 3.5
		/// gives 4.
		/// </summary>
		private new System.Int32 ToInt32(System.Object value)
		{
			return System.Convert.ToInt32(value);
		}

		private new System.String ToRoman(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToRoman(value);
		}

		private new System.Single ToSingle(System.Object value)
		{
			return System.Convert.ToSingle(value);
		}

		/// <summary>
		/// Takes an argument, so it does not hide the parameterless ToString; Convert.ToString
		/// returns an empty string for null.
		/// </summary>
		private new System.String ToString(System.Object value)
		{
			return System.Convert.ToString(value);
		}

		/// <summary>
		/// Each ToWords variant comes in up to three overloads: the value alone, the value with a
		/// currency name, or the value with the singular and plural words. All of them forward to
		/// StdFunctions.
		/// </summary>
		private new System.String ToWords(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWords(value);
		}

		private new System.String ToWords(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
		}

		private new System.String ToWords(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWords(value, one, many);
		}

		private new System.String ToWordsIn(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsIn(value);
		}

		private new System.String ToWordsIn(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
		}

		private new System.String ToWordsIn(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
		}

		private new System.String ToWordsDe(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsDe(value);
		}

		private new System.String ToWordsDe(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
		}

		private new System.String ToWordsDe(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
		}

		private new System.String ToWordsEnGb(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
		}

		private new System.String ToWordsEnGb(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
		}

		private new System.String ToWordsEnGb(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
		}

		private new System.String ToWordsEs(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsEs(value);
		}

		private new System.String ToWordsEs(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
		}

		private new System.String ToWordsEs(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
		}

		private new System.String ToWordsFr(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsFr(value);
		}

		private new System.String ToWordsFr(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
		}

		private new System.String ToWordsFr(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
		}

		private new System.String ToWordsNl(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsNl(value);
		}

		private new System.String ToWordsNl(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
		}

		private new System.String ToWordsNl(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
		}

		private new System.String ToWordsRu(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsRu(value);
		}

		private new System.String ToWordsRu(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
		}

		/// <summary>
		/// The Russian and Ukrainian forms take a gender flag and three word forms (one, two, many)
		/// instead of two.
		/// </summary>
		private new System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
		}

		private new System.String ToWordsUkr(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsUkr(value);
		}

		private new System.String ToWordsUkr(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
		}

		private new System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
		}

		private new System.String ToWordsSp(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
		}

		private new System.String ToWordsSp(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsSp(value);
		}

		private new System.String ToWordsSp(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
		}

		private new System.String ToWordsPersian(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
		}

		private new System.String ToWordsPersian(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsPersian(value);
		}

		private new System.String ToWordsPersian(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
		}

		/// <summary>
		/// The letter converters forward to StdFunctions; isUpper selects the letter case.
		/// </summary>
		private new System.String ToLetters(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToLetters(value);
		}

		private new System.String ToLetters(System.Object value, System.Boolean isUpper)
		{
			return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
		}

		private new System.String ToLettersRu(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToLettersRu(value);
		}

		private new System.String ToLettersRu(System.Object value, System.Boolean isUpper)
		{
			return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
		}

		private new System.String ToWordsPl(System.Object value, System.String currencyName)
		{
			return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
		}

		private new System.String ToWordsPl(System.Object value)
		{
			return FastReport.Functions.StdFunctions.ToWordsPl(value);
		}

		private new System.String ToWordsPl(System.Object value, System.String one, System.String many)
		{
			return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
		}

		/// <summary>
		/// The arguments of Choose, IIf and Switch are evaluated before the call, as C# requires,
		/// so both parts of an IIf are always computed even though only one is returned.
		/// </summary>
		private new System.Object Choose(System.Double index, params System.Object[] choice)
		{
			return FastReport.Functions.StdFunctions.Choose(index, choice);
		}

		private new System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart)
		{
			return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
		}

		private new System.Object Switch(params System.Object[] expressions)
		{
			return FastReport.Functions.StdFunctions.Switch(expressions);
		}
		
    /// <summary>
    /// Passes this report's Report field together with the name, so the check runs against that
    /// report's data.
    /// </summary>
    private new System.Boolean IsNull(System.String name)
    {
      return FastReport.Functions.StdFunctions.IsNull(Report, name);
    }

    /// <summary>
    /// Joins the XML lines with CRLF, adds a trailing CRLF, then calls LoadFromString and
    /// InternalInit. The QuoteHeader source inner-joins quote header, detail, customer and company
    /// rows, filtered by one ? parameter taken from ParamQuoteID (default 1), so each detail line
    /// is a row that repeats the header fields. Translation supplies label text. Bands are grouped
    /// by CustomerID, then by QuoteID. Data1 is sorted by RowNumber. The three sums accumulate over
    /// Data1 and print in GroupFooter2. The summary band shows JobDescription.
    /// </summary>
    private void InitializeComponent()
        {
          string[] reportLines = new string[] {
            "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>",
            "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:30\" ReportInfo.Modified=\"02/25/2025 13:48:46\" ReportInfo.CreatorVersion=\"2022.2.13.0\">",
            "  <Dictionary>",
            "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0GXXeO8YSqydQ/T3taYL1l\">",
            "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"" +
              "SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, " +
              "Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, " +
              "C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, " +
              "C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo, Q.JobDescription&#13;&#10;" +
              "FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;" +
              "INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;" +
              "WHERE Q.QuoteID= ?&#13;&#10;\">",
            "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>",
            "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>",
            "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>",
            "        <Column Name=\"PONumber\" DataType=\"System.String\"/>",
            "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>",
            "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>",
            "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>",
            "        <Column Name=\"Terms\" DataType=\"System.String\"/>",
            "        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>",
            "        <Column Name=\"QuoteName\" DataType=\"System.String\"/>",
            "        <Column Name=\"ProjectName\" DataType=\"System.String\"/>",
            "        <Column Name=\"Note\" DataType=\"System.String\"/>",
            "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>",
            "        <Column Name=\"SKU\" DataType=\"System.String\"/>",
            "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>",
            "        <Column Name=\"Description\" DataType=\"System.String\"/>",
            "        <Column Name=\"Quantity\" DataType=\"System.Double\"/>",
            "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>",
            "        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>",
            "        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>",
            "        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>",
            "        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>",
            "        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>",
            "        <Column Name=\"Hours\" DataType=\"System.Single\"/>",
            "        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>",
            "        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>",
            "        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>",
            "        <Column Name=\"Company\" DataType=\"System.String\"/>",
            "        <Column Name=\"FirstName\" DataType=\"System.String\"/>",
            "        <Column Name=\"LastName\" DataType=\"System.String\"/>",
            "        <Column Name=\"Address1\" DataType=\"System.String\"/>",
            "        <Column Name=\"Address2\" DataType=\"System.String\"/>",
            "        <Column Name=\"City\" DataType=\"System.String\"/>",
            "        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>",
            "        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>",
            "        <Column Name=\"Phone\" DataType=\"System.String\"/>",
            "        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>",
            "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyZipOrPostalCode\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>",
            "        <Column Name=\"WebSite\" DataType=\"System.String\"/>",
            "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>",
            "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>",
            "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>",
            "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column1\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])\"/>",
            "        <Column Name=\"CompanyAndContact\" DataType=\"System.String\" PropName=\"Column2\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>",
            "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>",
            "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>",
            "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>",
            "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>",
            "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>",
            "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>",
            "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>",
            "        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.TaxRate])\"/>",
            "        <Column Name=\"SumTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TotalCalc([SumExtendedTaxable],[SumExtendedExempt],[SumTax])\"/>",
            "        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>",
            "        <Column Name=\"IfVersionNumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>",
            "        <Column Name=\"JobDescription\" DataType=\"System.String\"/>",
            "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>",
            "      </TableDataSource>",
            "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"" +
              "SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;" +
              "R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;" +
              "R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;" +
              "R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;" +
              "R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;" +
              "R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;" +
              "R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;" +
              "R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;" +
              "R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;" +
              "R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;" +
              "FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">",
            "        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>",
            "        <Column Name=\"Customer\" DataType=\"System.String\"/>",
            "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>",
            "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>",
            "        <Column Name=\"Quote Date\" DataType=\"System.String\"/>",
            "        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>",
            "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>",
            "        <Column Name=\"SKU\" DataType=\"System.String\"/>",
            "        <Column Name=\"Description\" DataType=\"System.String\"/>",
            "        <Column Name=\"Quantity\" DataType=\"System.String\"/>",
            "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>",
            "        <Column Name=\"Unit Price\" DataType=\"System.String\"/>",
            "        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>",
            "        <Column Name=\"Taxable\" DataType=\"System.String\"/>",
            "        <Column Name=\"Tax\" DataType=\"System.String\"/>",
            "        <Column Name=\"Sales Person\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total\" DataType=\"System.String\"/>",
            "        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>",
            "        <Column Name=\"Terms\" DataType=\"System.String\"/>",
            "        <Column Name=\"PO Number\" DataType=\"System.String\"/>",
            "        <Column Name=\"Project Name\" DataType=\"System.String\"/>",
            "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Version Number\" DataType=\"System.String\"/>",
            "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>",
            "        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>",
            "      </TableDataSource>",
            "    </OdbcDataConnection>",
            "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\"/>",
            "    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>",
            "    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>",
            "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter2\"/>",
            "  </Dictionary>",
            "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12.67,285.67,12.85,287.85,286.85,288.85,527.05,702.74,0,703.08,278.43,518.46,379,528,529,530,531,22,158,285,714,719,708,707,718,18,188,535.1,610.1,611.1,696.1,97.1,182,4,100,172.65,342.65,447.2,516.2,692.1,525.65,466.1,522.8,159.65,470.2,1,95.5,87.65,156.65,499,621,630,600,711,602,485,704.55,626,684\" Watermark.Font=\"Arial, 60pt\">",
            "    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"130\" Fill.Color=\"White\" Guides=\"18,36.9,37,55.9,55.94,74.84,75.01,93.91,92.34,111.24,7.6,119.88,129,9.6,105.61\">",
            "      <TextObject Name=\"Field35\" Left=\"12.67\" Top=\"18\" Width=\"273\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>",
            "      <TextObject Name=\"Field36\" Left=\"12.85\" Top=\"37\" Width=\"275\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>",
            "      <TextObject Name=\"Field38\" Left=\"12.85\" Top=\"55.94\" Width=\"274\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>",
            "      <TextObject Name=\"Field39\" Left=\"12.85\" Top=\"75.01\" Width=\"274\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>",
            "      <TextObject Name=\"Field40\" Left=\"12.85\" Top=\"92.34\" Width=\"276\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>",
            "      <TextObject Name=\"Field41\" Left=\"527.05\" Top=\"7.6\" Width=\"175.69\" Height=\"112.28\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>",
            "      <LineObject Name=\"Line3\" Top=\"129\" Width=\"703.08\" Border.Color=\"Gray\" Border.Width=\"4\"/>",
            "      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"9.6\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>",
            "    </ReportTitleBand>",
            "    <PageHeaderBand Name=\"PageHeader1\" Top=\"133.32\" Width=\"703.08\" Height=\"10.1\" Fill.Color=\"White\"/>",
            "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"146.75\" Width=\"703.08\" Height=\"204\" Fill.Color=\"White\" Guides=\"149,163,129,143,109,123,90,104,70,84,50,64,31,45,11,26.12,103,121.9,65,83.89999,102.9,46,64.89999,68.89999,49.89999,69,87.89999,88,106.9,29.89999,165,183.9,184,202.9,107,125.9,167.9,147.9\" Condition=\"[QuoteHeader.CustomerID]\">",
            "      <TextObject Name=\"ProposalNumber1\" Left=\"379\" Top=\"145.54\" Width=\"149\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"ProjectName1\" Left=\"379\" Top=\"126.32\" Width=\"150\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"ProposalName1\" Left=\"379\" Top=\"107.1\" Width=\"151\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"Terms1\" Left=\"379\" Top=\"87.88\" Width=\"152\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"ExpirationDate1\" Left=\"379\" Top=\"68.66\" Width=\"150\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"SalesPerson1\" Left=\"379\" Top=\"49.44\" Width=\"149\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"QuoteDate1\" Left=\"379\" Top=\"30.22\" Width=\"149\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"CustomerNumber1\" Left=\"379\" Top=\"11\" Width=\"150\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAndContact]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field12\" Left=\"530\" Top=\"49.44\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field19\" Left=\"530\" Top=\"30.22\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field20\" Left=\"530\" Top=\"68.66\" Width=\"189\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field21\" Left=\"530\" Top=\"87.88\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field3\" Left=\"530\" Top=\"11\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field6\" Left=\"379\" Top=\"164.76\" Width=\"329\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"Field7\" Left=\"379\" Top=\"184\" Width=\"328\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumber]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <TextObject Name=\"Field8\" Left=\"530\" Top=\"107.1\" Width=\"188\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field13\" Left=\"530\" Top=\"145.54\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Field9\" Left=\"530\" Top=\"126.32\" Width=\"184\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>",
            "      <TextObject Name=\"Customer1\" Left=\"18\" Top=\"11\" Width=\"170\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"354.07\" Width=\"703.08\" Height=\"54.45\" Fill.Color=\"218, 218, 218\" Guides=\"13,42,45,40,52.92001,27\" Condition=\"[QuoteHeader.QuoteID]\">",
            "        <TextObject Name=\"UnitPrice1\" Left=\"535.1\" Top=\"13\" Width=\"75\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
            "        <TextObject Name=\"ExtendedPrice1\" Left=\"611.1\" Top=\"13\" Width=\"85\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
            "        <TextObject Name=\"SizeUnit1\" Left=\"87.65\" Top=\"13\" Width=\"84.9\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
            "        <LineObject Name=\"Line1\" Top=\"52.92\" Width=\"703.08\"/>",
            "        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"13\" Width=\"96\" Height=\"14\" Text=\"[Translation.SKU]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "        <TextObject Name=\"Description1\" Left=\"172.65\" Top=\"13\" Width=\"170\" Height=\"14\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "        <TextObject Name=\"Quantity1\" Left=\"447.2\" Top=\"13\" Width=\"78.45\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
            "        <DataBand Name=\"Data1\" Top=\"411.85\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,35.23999,19\" DataSource=\"QuoteHeader\">",
            "          <TextObject Name=\"Field42\" Left=\"611.1\" Top=\"5\" Width=\"81\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
            "          <TextObject Name=\"Field28\" Left=\"525.65\" Top=\"5\" Width=\"84.45\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
            "          <TextObject Name=\"Field16\" Left=\"466.1\" Top=\"5\" Width=\"56.7\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
            "          <TextObject Name=\"Field15\" Left=\"159.65\" Top=\"5\" Width=\"310.55\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>",
            "          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"94.5\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>",
            "          <TextObject Name=\"Field1\" Left=\"87.65\" Top=\"5\" Width=\"69\" Height=\"14\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>",
            "          <Sort>",
            "            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>",
            "          </Sort>",
            "        </DataBand>",
            "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"439.07\" Width=\"703.08\" Height=\"158.86\" Fill.Color=\"White\" Guides=\"94.5,108.5,64,78,41,55,13,27,62,77,109.5,28,39,54,4\">",
            "          <TextObject Name=\"Total1\" Left=\"470.65\" Top=\"94.5\" Width=\"122\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <TextObject Name=\"Tax1\" Left=\"470.65\" Top=\"64\" Width=\"131\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <TextObject Name=\"TaxExempt1\" Left=\"470.65\" Top=\"38.5\" Width=\"131\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <TextObject Name=\"Taxable1\" Left=\"470.65\" Top=\"13\" Width=\"131\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <TextObject Name=\"Field44\" Left=\"581.1\" Top=\"64.12\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <TextObject Name=\"Field45\" Left=\"583.1\" Top=\"94.62\" Width=\"109\" Height=\"15\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>",
            "          <TextObject Name=\"Field29\" Left=\"581.1\" Top=\"13.12\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <TextObject Name=\"Field30\" Left=\"581.1\" Top=\"38.62\" Width=\"111\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
            "          <LineObject Name=\"Line2\" Left=\"485\" Top=\"4\" Width=\"229\" Border.Width=\"2\"/>",
            "        </GroupFooterBand>",
            "      </GroupHeaderBand>",
            "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"601.26\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>",
            "    </GroupHeaderBand>",
            "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"669.58\" Width=\"703.08\" Height=\"105\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"12,92\">",
            "      <TextObject Name=\"Field17\" Left=\"18\" Top=\"12\" Width=\"686.55\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.JobDescription]\" Font=\"Arial, 10pt\"/>",
            "    </ReportSummaryBand>",
            "    <PageFooterBand Name=\"PageFooter1\" Top=\"777.91\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"16,31.12\">",
            "      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>",
            "    </PageFooterBand>",
            "  </ReportPage>",
            "</Report>"
          };
          string reportXml = string.Join("\r\n", reportLines) + "\r\n";
          this.LoadFromString(reportXml);
          this.InternalInit();
        }
        public Quote_StandardwithJobDescription() 
        {
          // The layout, data sources and totals exist only after this call has loaded them.
          InitializeComponent();
        }

  /// <summary>
  /// Trims each part and then the joined result, so a missing part leaves no stray space: an empty
  /// first name with last name "L" gives "L".
  /// </summary>
  public static string FullName(string firstName, string lastName)
  {
    return $"{firstName.Trim()} {lastName.Trim()}".Trim();
  }

  /// <summary>
  /// A blank or whitespace-only second line returns the first line exactly as given, without
  /// trimming; otherwise the result is "A1, A2".
  /// </summary>
  public static String FullAddress(String address1, String address2)
  {
    if (String.IsNullOrWhiteSpace(address2))
      return address1;
    return (address1 + ", " + address2);
  }

  /// <summary>
  /// A blank city returns an empty string, even when a state or postal code is present. Otherwise
  /// city "C", state "S" and zip "Z" give "C, S Z", with each part trimmed.
  /// </summary>
  public static String FullCityStateZip(String city, String state, String zip)
  {
    if (String.IsNullOrWhiteSpace(city))
      return "";
    return (city.Trim() + ", " + state.Trim() + " " + zip.Trim());
  }

  /// <summary>
  /// The conditions are checked in order: a true customerType, or a blank company, gives the
  /// contact's full name; a blank last name with a company gives the trimmed company alone;
  /// otherwise company "C" with first "F" and last "L" gives "C/ F L".
  /// </summary>
  public static String CompanyAndContact(Boolean customerType, String firtName, String lastName, String company)
  {
    if (customerType || String.IsNullOrWhiteSpace(company))
      return FullName(firtName, lastName);
    else if (String.IsNullOrWhiteSpace(lastName) && !String.IsNullOrWhiteSpace(company))
      return company.Trim();
    else
      return (company.Trim() + "/ " + FullName(firtName, lastName).Trim());
  }

  /// <summary>
  /// Spreads the extended price over the quantity, so 165 over a quantity of 3 gives 55.
  /// </summary>
  public static decimal UnitPrice(double quantity, decimal extendedPrice)
  {
    // Returns 0 for a zero quantity, because decimal division by zero would throw
    // DivideByZeroException.
    if (quantity == 0)
      return 0m;
    else
      return (extendedPrice / Convert.ToDecimal(quantity));
  }

  /// <summary>
  /// The rate is a percent: a taxable amount of 150 at rate 8 gives 150 * 8 / 100 = 12. An exempt
  /// customer always gets 0, whatever the rate.
  /// </summary>
  public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
  {
    if (taxExempt == true)
      return 0m;
    else
      return ((extendedTaxable * Convert.ToDecimal(taxRate)) / (100m));
  }

  /// <summary>
  /// Adds the three values, converting the Double to Decimal first; Convert.ToDecimal throws
  /// OverflowException for NaN, infinity or values beyond the Decimal range.
  /// </summary>
  public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
  {
    return (extendedTaxable + extendedExempt + Convert.ToDecimal(tax));
  }
  
  /// <summary>
  /// A blank PO number yields an empty string, so the header line prints nothing; otherwise the
  /// result is the translated label, a fixed run of spaces, and then the number.
  /// </summary>
  public static String POCalc(string poNumber, string translationPO)
  {
    if (String.IsNullOrWhiteSpace(poNumber))
      return "";
    else
      return (translationPO + ("                   ") + poNumber);
  }

  
  /// <summary>
  /// Same rule as POCalc, with its own fixed run of spaces between the label and the version.
  /// </summary>
  public static String VersionCalc(string version, string translationVersion)
  {
    if (String.IsNullOrWhiteSpace(version))
      return "";
    else
      return (translationVersion + ("                 ") + version);
  }

  /// <summary>
  /// Worked example: material 10 taxable, delivery 5 not taxable, laborType 1 with 2 hours at 20
  /// taxable, other charges 0, quantity 3. The taxable part is 10 + 40 = 50, times 3 gives 150; the
  /// exempt part is 5, times 3 gives 15; the result is 165.
  /// </summary>
  public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
  {
    decimal taxableDollars = 0m;
    // Each tax flag sends its amount into exactly one of the two sums, so every charge is counted
    // once.
    taxableDollars += (taxStatusMaterial == true) ? netPrice : 0;
    taxableDollars += (deliveryTaxStatus == true) ? deliveryCharge : 0;
    taxableDollars += (guaranteeTaxStatus == true) ? guaranteeCharge : 0;
    taxableDollars += (installTaxStatus == true) ? installCharge : 0;
    // LaborType 0 uses the flat LaborCharge; any other value uses hours times hourlyRate and
    // ignores LaborCharge.
    if (laborType == 0)
      taxableDollars += (laborTaxStatus == true) ? laborCharge : 0;
    else
      taxableDollars += (laborTaxStatus == true) ? Convert.ToDecimal(laborHours) * hourlyRate : 0;

    // The taxable per-unit amount multiplied by the quantity, converted from Double to Decimal.
    decimal premeltExtended = taxableDollars * Convert.ToDecimal(quantity);

    // This block mirrors the taxable one, with each flag's branches swapped.
    decimal untaxableDollars = 0m;
    untaxableDollars += taxStatusMaterial == true ? 0 : netPrice;
    untaxableDollars += deliveryTaxStatus == true ? 0 : deliveryCharge;
    untaxableDollars += guaranteeTaxStatus == true ? 0 : guaranteeCharge;
    untaxableDollars += installTaxStatus == true ? 0 : installCharge;
    if (laborType == 0)
      untaxableDollars += laborTaxStatus == true ? 0 : laborCharge;
    else
      untaxableDollars += laborTaxStatus == true ? 0 : Convert.ToDecimal(laborHours) * hourlyRate;

    // Gives the same value as adding ExtendedTaxablePriceCalc and ExtendedNonTaxablePriceCalc for
    // the same arguments.
    return premeltExtended + untaxableDollars * Convert.ToDecimal(quantity);
  }

  /// <summary>
  /// Repeats the taxable half of ExtendedPriceCalc on its own; it feeds the ExtendedTaxable column
  /// and, through it, TaxCalc and SumExtendedTaxable.
  /// </summary>
  public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
  {
    decimal taxableDollars = 0m;
    taxableDollars += (taxStatusMaterial == true) ? netPrice : 0;
    taxableDollars += (deliveryTaxStatus == true) ? deliveryCharge : 0;
    taxableDollars += (guaranteeTaxStatus == true) ? guaranteeCharge : 0;
    taxableDollars += (installTaxStatus == true) ? installCharge : 0;
    // The labor choice matches ExtendedPriceCalc, so the taxable and exempt columns always split
    // the same labor amount.
    if (laborType == 0)
      taxableDollars += (laborTaxStatus == true) ? laborCharge : 0;
    else
      taxableDollars += (laborTaxStatus == true) ? Convert.ToDecimal(laborHours) * hourlyRate : 0;
    
    // With the example inputs given at ExtendedPriceCalc, this returns 50 * 3 = 150.
    return taxableDollars * Convert.ToDecimal(quantity);
  }

  /// <summary>
  /// Repeats the exempt half of ExtendedPriceCalc on its own; it feeds the ExtendedExempt column
  /// and SumExtendedExempt.
  /// </summary>
  public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, int laborType, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal hourlyRate, float laborHours, double quantity)
  {
    decimal untaxableDollars = 0m;
    untaxableDollars += taxStatusMaterial == true ? 0 : netPrice;
    untaxableDollars += deliveryTaxStatus == true ? 0 : deliveryCharge;
    untaxableDollars += guaranteeTaxStatus == true ? 0 : guaranteeCharge;
    untaxableDollars += installTaxStatus == true ? 0 : installCharge;
    if (laborType == 0)
      untaxableDollars += laborTaxStatus == true ? 0 : laborCharge;
    else
      untaxableDollars += laborTaxStatus == true ? 0 : Convert.ToDecimal(laborHours) * hourlyRate;

    // With the example inputs given at ExtendedPriceCalc, this returns 5 * 3 = 15.
    return untaxableDollars * Convert.ToDecimal(quantity);
  }

  }
}
