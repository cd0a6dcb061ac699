/*
 * Prints a customer quote with FastReport from an embedded XML layout that defines an ODBC query
 * of quote lines joined to their customer and company rows, a table of heading labels, two running
 * totals and the page bands. When the engine needs a calculated column or total, it calls
 * CalcExpression with the exact expression text. That method reads the referenced columns through
 * Report and passes them to the static helpers at the end of the class. The pricing helpers split
 * each line's charges into taxable and exempt amounts using per-charge tax flags, and tax is taken
 * from the taxable part. The per-row sum and the tax then accumulate on Data1 into the subtotal,
 * tax and total printed in the quote footer.
 */
using System;

namespace FastReport
{
    /// <summary>
    /// The constructor loads the layout for each instance, and the CalcExpression override below is
    /// where this layout's calculated columns and totals get their values.
    /// </summary>
    public class Quote_ProjectPictureBlue : FastReport.Report
    {
        /// <summary>
        /// CalcExpression reads every column value and running total through this reference, so it
        /// must refer to the running report whenever an expression is evaluated.
        /// </summary>
        public FastReport.Report Report;
        public FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// Box1 and the fields after it carry the names of objects in the embedded layout. Box1 is
        /// the shadowed frame in GroupFooter2 that sits behind the subtotal, tax and total figures.
        /// </summary>
        public FastReport.ShapeObject Box1;
        /// <summary>
        /// Customer1, and label objects such as CustomerNumber1, QuoteDate1, SKU1 and Total1, print
        /// columns of the Translation table rather than fixed text, so heading wording comes from
        /// that table.
        /// </summary>
        public FastReport.TextObject Customer1;
        public FastReport.TextObject CustomerNumber1;
        /// <summary>
        /// Data1 prints one band per QuoteHeader record, sorted by RowNumber. It is the evaluator
        /// for both SumExtendedTaxableplusExempt and SumTax, so each printed line adds into those
        /// totals.
        /// </summary>
        public FastReport.DataBand Data1;
        public FastReport.TextObject Description1;
        public FastReport.TextObject ExpirationDate1;
        /// <summary>
        /// Field16 shows Quantity right-aligned with HideZeros set, so a line with quantity 0
        /// prints a blank cell instead of 0.
        /// </summary>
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
        /// <summary>
        /// Field28 shows the calculated LoadedUnitPrice in locale currency format with two
        /// decimals.
        /// </summary>
        public FastReport.TextObject Field28;
        public FastReport.TextObject Field3;
        public FastReport.TextObject Field35;
        public FastReport.TextObject Field36;
        /// <summary>
        /// Field37 sits in PageFooter1 and prints the current page number.
        /// </summary>
        public FastReport.TextObject Field37;
        public FastReport.TextObject Field38;
        public FastReport.TextObject Field39;
        public FastReport.TextObject Field4;
        public FastReport.TextObject Field40;
        public FastReport.TextObject Field41;
        /// <summary>
        /// Field42 shows the calculated ExtendedPrice for the line, formatted as currency with two
        /// decimals.
        /// </summary>
        public FastReport.TextObject Field42;
        /// <summary>
        /// Field44 prints the SumTax total in GroupFooter2, and Field45 prints QuoteHeader.Total,
        /// which is built from SumExtendedTaxableplusExempt plus SumTax.
        /// </summary>
        public FastReport.TextObject Field44;
        public FastReport.TextObject Field45;
        public FastReport.TextObject Field5;
        /// <summary>
        /// GroupFooter1 and ReportSummary1 are marked Visible="false" in the layout and contain no
        /// objects.
        /// </summary>
        public FastReport.GroupFooterBand GroupFooter1;
        public FastReport.GroupFooterBand GroupFooter2;
        /// <summary>
        /// GroupHeader1 breaks on CustomerID and holds the customer block, the quote number and
        /// dates, and the project thumbnail. GroupHeader2 is nested inside it, breaks on QuoteID,
        /// and holds the column headings, with Data1 and GroupFooter2 inside it.
        /// </summary>
        public FastReport.GroupHeaderBand GroupHeader1;
        public FastReport.GroupHeaderBand GroupHeader2;
        public FastReport.LineObject Line1;
        public FastReport.LineObject Line3;
        public FastReport.LineObject Line4;
        public FastReport.LineObject Line5;
        public FastReport.ReportPage Page1;
        public FastReport.PageFooterBand PageFooter1;
        public FastReport.PageHeaderBand PageHeader1;
        /// <summary>
        /// Picture1 is bound to the ProjectThumbnail byte column, and Picture2 to CompanyLogo in
        /// the title band.
        /// </summary>
        public FastReport.PictureObject Picture1;
        public FastReport.PictureObject Picture2;
        public FastReport.TextObject ProposalNumber1;
        public FastReport.TextObject Quantity1;
        public FastReport.TextObject QuoteDate1;
        public FastReport.ReportSummaryBand ReportSummary1;
        public FastReport.ReportTitleBand ReportTitle1;
        public FastReport.TextObject SizeUnit1;
        public FastReport.TextObject SKU1;
        public FastReport.TextObject Subtotal1;
        /// <summary>
        /// SumofExtendedTaxableExempt1 prints the SumExtendedTaxableplusExempt total beside the
        /// Subtotal1 label.
        /// </summary>
        public FastReport.TextObject SumofExtendedTaxableExempt1;
        public FastReport.TextObject Tax1;
        public FastReport.TextObject Total1;
        public FastReport.TextObject UnitPrice1;

        /// <summary>
        /// Each branch must match the layout's Expression text character for character. It unboxes
        /// the named columns from GetColumnValue and calls the matching helper. If an Expression
        /// attribute in the layout changes without the same change to its string here, that lookup
        /// falls through to null. The Value argument is not read.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            if (expression=="FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
            {
                // Company address for the title band; the customer address branch below calls the
                // same helper on the customer columns.
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            else if (expression=="FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")
            {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            else if (expression=="CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
            {
                // CustomerType is unboxed as bool, matching its System.Boolean column type; true
                // selects the person-name form in CompanyAndContact.
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            else if (expression=="FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
            {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            else if (expression=="FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
            {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            else if (expression=="ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                // Each cast is an unboxing, so it needs the exact stored type. Hours must arrive
                // as float and Quantity as double, matching the System.Single and System.Double
                // column types the layout declares.
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            else if (expression=="ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                // Same fourteen inputs as the taxable branch above; the helper sums the charges
                // whose tax flag is false.
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            else if (expression=="ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")
            {
                // ExtendedPrice computes both halves in one call; the LoadedUnitPrice branch below
                // reads this calculated column back.
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            else if (expression=="UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
            {
                // LoadedUnitPrice is derived from another calculated column, ExtendedPrice,
                // divided by the line quantity.
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            else if (expression=="TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
            {
                // Tax per line is taken from the line's taxable amount and the quote's TaxRate
                // unless the customer is marked TaxExempt.
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            else if (expression=="[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]")
            {
                // Per-row value that the SumExtendedTaxableplusExempt total accumulates. With the
                // figures traced under ExtendedPriceCalc it is 68 + 12 = 80.
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable")))+((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
            }
            else if (expression=="[SumExtendedTaxableplusExempt]+[SumTax]")
            {
                // Adds the two running totals returned by GetTotalValue, so the result depends on
                // how many Data1 rows they have accumulated when it is read. Field45 reads it in
                // GroupFooter2, which follows the data rows.
                return this.Report.GetTotalValue("SumExtendedTaxableplusExempt")+this.Report.GetTotalValue("SumTax");
            }
            else if (expression=="1")
            {
                // Matches the Expression of ParamQuoteID, whose value the QuoteID command
                // parameter passes to the query's placeholder.
                return 1;
            }
            
            // Any text not matched above yields null, so every new or edited expression in the
            // layout needs its own branch here.
            return null;
        }
        
        /// <summary>
        /// From here through IsNull, private wrappers expose System.Math, System.Convert and
        /// FastReport StdFunctions under short names for report expressions; none adds logic of its
        /// own.
        /// </summary>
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
            // Math.Abs throws OverflowException for int.MinValue, because its magnitude has no int
            // form; the sbyte, short and long overloads do the same at their minimums.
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
        
        /// <summary>
        /// Acos and Asin return NaN for inputs outside -1 to 1, and their results are in radians.
        /// </summary>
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
        
        /// <summary>
        /// Ceiling rounds toward positive infinity, so Ceiling(-2.5) is -2 and Ceiling(2.1) is 3.
        /// </summary>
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
        
        /// <summary>
        /// Floor rounds toward negative infinity, so Floor(-2.5) is -3.
        /// </summary>
        private double Floor(double d)
        {
            return System.Math.Floor(d);
        }
        
        private decimal Floor(decimal d)
        {
            return System.Math.Floor(d);
        }
        
        /// <summary>
        /// Natural logarithm; Log(0) is negative infinity and a negative input gives NaN.
        /// </summary>
        private double Log(double d)
        {
            return System.Math.Log(d);
        }
        
        /// <summary>
        /// Maximum and Minimum forward to StdFunctions with one overload per numeric type, so both
        /// arguments must be the same type to pick a single overload.
        /// </summary>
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
        
        /// <summary>
        /// Math.Round without a mode rounds halves to the even neighbour, so Round(2.5) is 2 and
        /// Round(3.5) is 4.
        /// </summary>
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
        
        /// <summary>
        /// Same half-to-even rule at a chosen precision: Round(2.345m, 2) gives 2.34 and
        /// Round(2.355m, 2) gives 2.36.
        /// </summary>
        private decimal Round(decimal d, int decimals)
        {
            return System.Math.Round(d, decimals);
        }
        
        private double Sin(double a)
        {
            return System.Math.Sin(a);
        }
        
        /// <summary>
        /// Sqrt of a negative number returns NaN rather than throwing.
        /// </summary>
        private double Sqrt(double d)
        {
            return System.Math.Sqrt(d);
        }
        
        private double Tan(double a)
        {
            return System.Math.Tan(a);
        }
        
        /// <summary>
        /// Truncate drops the fraction toward zero, so Truncate(-2.7) is -2, while Floor(-2.7) is
        /// -3.
        /// </summary>
        private double Truncate(double d)
        {
            return System.Math.Truncate(d);
        }
        
        private decimal Truncate(decimal d)
        {
            return System.Math.Truncate(d);
        }
        
        /// <summary>
        /// Asc and Chr convert between a character and its integer code through StdFunctions.
        /// </summary>
        private int Asc(char c)
        {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        
        private char Chr(int i)
        {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        
        /// <summary>
        /// String helpers forward their arguments unchanged, so index and length rules are those of
        /// StdFunctions.
        /// </summary>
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
        
        /// <summary>
        /// Date arithmetic wrappers take fractional amounts for days, hours, minutes and seconds
        /// but whole numbers for months and years.
        /// </summary>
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
        
        /// <summary>
        /// DateDiff returns a TimeSpan rather than a count of days.
        /// </summary>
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
        
        /// <summary>
        /// Formatting wrappers return strings, and the object overloads accept any boxed value.
        /// </summary>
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
        
        /// <summary>
        /// Convert.ToInt32 on a fractional value rounds halves to even, so 2.5 becomes 2 and 3.5
        /// becomes 4. ToBoolean accepts numbers, where non-zero means true, and the strings "True"
        /// or "False".
        /// </summary>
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
        
        /// <summary>
        /// The ToWords families spell numbers out through StdFunctions. The overload chosen decides
        /// whether a currency name or singular and plural unit words are appended.
        /// </summary>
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
        
        /// <summary>
        /// As a method, IIf receives both truePart and falsePart already evaluated, so neither
        /// branch is skipped the way it would be with the C# conditional operator.
        /// </summary>
        private object IIf(bool expression, object truePart, object falsePart)
        {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        
        private object Switch(params object[] expressions)
        {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        
        /// <summary>
        /// IsNull passes this report along with the column name, so it checks the current value of
        /// that column in the running report.
        /// </summary>
        private bool IsNull(string name)
        {
            return FastReport.Functions.StdFunctions.IsNull(this.Report,name);
        }
        
        /// <summary>
        /// Parses the embedded layout with LoadFromString and then calls InternalInit. The XML
        /// declares the ODBC QuoteHeader query, joining header, detail, customer and company rows,
        /// filtered by a placeholder bound to ParamQuoteID. It also declares the calculated
        /// columns, whose Expression attributes must match CalcExpression, and the Translation
        /// heading table. Finally it declares the totals SumExtendedTaxableplusExempt and SumTax,
        /// evaluated on Data1, and the band tree nested as ReportTitle, PageHeader, GroupHeader1,
        /// GroupHeader2, Data1, footers and PageFooter.
        /// </summary>
        private void InitializeComponent()
        {
            #region ReportData
            string resourceString = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:32\" ReportInfo.Modified=\"02/25/2025 14:41:24\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2VtrJHTj7kMpE+/Z1E0SfE\">\r\n      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Note, Q.ProposalTitle, Q.ProjectThumbnail, Q.CompanyID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.Custom" +
                "erNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n        <Column Name=\"TaxRate\" DataType=\"System.Do" +
                "uble\"/>\r\n        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n        <Column Name=\"ProjectThumbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"InstallTaxStatus\" DataType" +
                "=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address2\" DataType=\"" +
                "System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n        <Column Name=\"WebSite\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n        <Column Name=\"Cust" +
                "omerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType]" +
                ",[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt]" +
                ",[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n        <Column Name=\"ExtendedTaxableplusExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]\"/>\r\n        <Column Name=\"Total\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxableplusExempt]+[SumTax]\"/>\r\n        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      </TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Materia" +
                "l], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report" +
                "], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"Syst" +
                "em.String\"/>\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotals\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column " +
                "Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Enabled=\"false\" " +
                "DataType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Accepted Quotes\" Enable" +
                "d=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"Syst" +
                "em.String\"/>\r\n        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.Str" +
                "ing\"/>\r\n        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        " +
                "<Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n    <Total Name=\"SumExtendedTaxableplusExempt\" Expression=\"[QuoteHeader.ExtendedTaxableplusExempt]\" Evaluator=\"Data1\"/>\r\n    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n  </Dictionary>\r\n  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,499,711,1,719,278.43,518.46,18,157,156,6,141,22,158,28" +
                "5,159,343,348,19.2,286,400.12,640.15,4,100,628.24,703.84,554,629,485,184.55,354.55,97.1,172.55,706.24,184.46,504.46,116,97.15,166.15,0,703.08,481,721,497,598,603,590,701,591,700,443,2,595,649,707\" Watermark.Font=\"Arial, 60pt\">\r\n    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"108\" Fill.Color=\"White\" Guides=\"12,30.9,31,49.9,50,68.9,69,87.9,86,104.9,6,100,104,4.27,100.28\">\r\n      <TextObject Name=\"Field35\" Left=\"12\" Top=\"2.55\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field36\" Left=\"12\" Top=\"21.45\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field38\" Left=\"12\" Top=\"40.35\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field39\" Left=\"12\" Top=\"59.25" +
                "\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field40\" Left=\"12\" Top=\"78.15\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n      <TextObject Name=\"Field41\" Left=\"499\" Top=\"6\" Width=\"212\" Height=\"94\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n      <LineObject Name=\"Line5\" Left=\"1\" Top=\"104\" Width=\"718\" Border.Color=\"64, 128, 128\" Border.Width=\"4\"/>\r\n      <PictureObject Name=\"Picture2\" Left=\"278.43\" Top=\"4.27\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n    </ReportTitleBand>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"111.32\" Width=\"703.08\" Height=\"9.81\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"124.46\" Width=\"703.08\" Height=\"248\" Fill.Color=\"White\" Guides=\"153,167,172,186,1" +
                "92,206,209,223,18,33,103,118,65,80,84,99,46,61,190.9,210.9,171.9,210,228.9,133,3.869995,243.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n      <TextObject Name=\"Customer1\" Left=\"6\" Top=\"18\" Width=\"135\" Height=\"15\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"136\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"263\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"F" +
                "ield19\" Left=\"159\" Top=\"171.67\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field20\" Left=\"159\" Top=\"190.34\" Width=\"189\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field3\" Left=\"159\" Top=\"153\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field13\" Left=\"159\" Top=\"209\" Width=\"184\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n      <LineObject Name=\"Line3\" Left=\"19.2\" Top=\"133\" Width=\"266.8\" Border.Color=\"64, 128, 128\" Border.Style=\"Dot\" Border.Width=\"0.25\"/>\r\n      <PictureObject Name=\"Picture1\" Left=\"400.12\" Top=\"3.87\" Width=\"240.03\" Height=\"240.03\" DataColumn=\"QuoteHeader.ProjectThumbnail\"/" +
                ">\r\n      <TextObject Name=\"CustomerNumber1\" Left=\"18\" Top=\"153\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"QuoteDate1\" Left=\"18\" Top=\"171.67\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ExpirationDate1\" Left=\"18\" Top=\"190.34\" Width=\"139\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <TextObject Name=\"ProposalNumber1\" Left=\"18\" Top=\"209\" Width=\"138\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"375.78\" Width=\"703.08\" Height=\"42\" Fill.Color=\"64, 128, 128\" Guides=\"4,19,36,18\" Condition=\"[QuoteHeader.QuoteID]\">\r\n        <TextObject Name=\"SKU1\" Left=\"4\" Top=\"4\" Width=\"96\" Height=\"15\" Fill.Color=\"64, 128, 128" +
                "\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"ExtendedPrice1\" Left=\"628.24\" Top=\"4\" Width=\"75.6\" Height=\"32\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"4\" Width=\"75\" Height=\"32\" Fill.Color=\"64, 128, 128\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Quantity1\" Left=\"485\" Top=\"4\" Width=\"69\" Height=\"14\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <TextObject Name=\"Description1\" Left=\"184.55\" Top=\"4\" Width=\"170\" Height=\"14\" Fill.Color=\"64, 128, 128\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=" +
                "\"White\"/>\r\n        <TextObject Name=\"SizeUnit1\" Left=\"97.1\" Top=\"4\" Width=\"75.45\" Height=\"32\" Fill.Color=\"64, 128, 128\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\" TextFill.Color=\"White\"/>\r\n        <DataBand Name=\"Data1\" Top=\"421.11\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,20,35.23999,19,0\" DataSource=\"QuoteHeader\">\r\n          <TextObject Name=\"Field42\" Left=\"623\" Top=\"5\" Width=\"78\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field15\" Left=\"184.46\" Top=\"5\"" +
                " Width=\"300.54\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field10\" Left=\"1\" Top=\"5\" Width=\"115\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n          <TextObject Name=\"Field1\" Left=\"97.15\" Top=\"5\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n          <LineObject Name=\"Line4\" Width=\"703.08\" Border.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\"/>\r\n          <TextObject Name=\"Field16\" Left=\"485.46\" Top=\"5\" Width=\"68.54\" Height=\"15\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n          <Sort>\r\n            <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n          </Sort>\r\n        </DataBand>\r\n        <GroupFooterBand Name=\"GroupFooter2\" Top=\"448.33\" Width=\"703.08\" Height=\"120\" Fill.Color=\"White\" CanGrow=\"true\" " +
                "CanBreak=\"true\" Guides=\"25,115,85,99,63,77,62,86,101,111,1.51001,34,48,49\">\r\n          <ShapeObject Name=\"Box1\" Left=\"481\" Top=\"25\" Width=\"240\" Height=\"90\" Border.Shadow=\"true\" Border.ShadowWidth=\"6\" Border.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\" Fill.Color=\"White\"/>\r\n          <TextObject Name=\"Total1\" Left=\"497\" Top=\"85\" Width=\"101\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Tax1\" Left=\"497\" Top=\"59.5\" Width=\"106\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field44\" Left=\"590\" Top=\"59.5\" Width=\"111\" Height=\"15\" Border.Lines=\"Bottom\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"Field45\" Left=\"591\" Top=\"85\" Width=\"109\" Height=\"15\" Fill.Color" +
                "=\"White\" Text=\"[QuoteHeader.Total]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n          <TextObject Name=\"Field17\" Left=\"4\" Top=\"25\" Width=\"439\" Height=\"86\" Border.Lines=\"All\" Border.Color=\"Silver\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 9pt\"/>\r\n          <LineObject Name=\"Line1\" Left=\"2\" Top=\"1.51\" Width=\"717\" Border.ShadowColor=\"64, 128, 128\" Border.Color=\"64, 128, 128\"/>\r\n          <TextObject Name=\"Subtotal1\" Left=\"497\" Top=\"34\" Width=\"98\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotal]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n          <TextObject Name=\"SumofExtendedTaxableExempt1\" Left=\"591\" Top=\"34\" Width=\"110\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumExtendedTaxableplusExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n        </GroupFooterB" +
                "and>\r\n      </GroupHeaderBand>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"571.66\" Width=\"703.08\" Height=\"65\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHeaderBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"639.98\" Width=\"703.08\" Height=\"61\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"PageFooter1\" Top=\"704.31\" Width=\"703.08\" Height=\"42\" Fill.Color=\"White\" Guides=\"14,32.90002\">\r\n      <TextObject Name=\"Field37\" Left=\"649\" Top=\"14\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n    </PageFooterBand>\r\n  </ReportPage>\r\n</Report>\r\n";
            this.LoadFromString(resourceString);
            #endregion //ReportData
            InternalInit();
        }
        
        /// <summary>
        /// Loading happens during construction, so each new instance parses the whole layout string
        /// once.
        /// </summary>
        public Quote_ProjectPictureBlue()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Trims each part and then the joined result, so a blank last name still yields no stray
        /// space: "Ann" and " " give "Ann". Both arguments must be non-null because Trim is called
        /// on each.
        /// </summary>
        public static string FullName(string firstName, string lastName)
        {
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }
        
        /// <summary>
        /// A blank or whitespace second line returns the first line unchanged and untrimmed.
        /// Otherwise the lines are joined with a comma, so "A1" and "A2" give "A1, A2".
        /// </summary>
        public static string FullAddress(string address1, string address2)
        {
            if (string.IsNullOrWhiteSpace(address2))
            {
                return address1;
            }
            return address1 + ", " + address2;
        }
        
        /// <summary>
        /// A blank city returns an empty string even when state and zip are present. Otherwise
        /// "Town", "ST", "Z1" gives "Town, ST Z1". State and zip must be non-null because they are
        /// trimmed.
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip)
        {
            if (string.IsNullOrWhiteSpace(city))
            {
                return "";
            }
            return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }
        
        /// <summary>
        /// Picks the customer line of the quote: the person's name, the company alone, or both
        /// joined as company, slash, space, then name.
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            // A true CustomerType always prints the person's name and ignores the company.
            if (customerType)
            {
                //Name
                return (FullName(firtName, lastName));
            }
            // With no company given, the person's name is the only thing available to print.
            if (string.IsNullOrWhiteSpace(company))
            {
                return (FullName(firtName, lastName));
            }
            // Reached only when the company is non-blank, so a blank last name prints the company
            // alone even when a first name exists.
            if (string.IsNullOrWhiteSpace(lastName) && (string.IsNullOrWhiteSpace(company) == false))
            {
                return (company.Trim());
            }
            // Both parts present: "Co", "Ann", "Lee" gives "Co/ Ann Lee".
            return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
        }
        
        /// <summary>
        /// Returns zero when deliveryTax is true, and otherwise the charge times the quantity. For
        /// example, 2.50 and 4 give 10.00.
        /// </summary>
        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
        {
            if (deliveryTax)
            {
                return decimal.Zero;
            }
            return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
        }
        
        /// <summary>
        /// Divides the line's extended price by its quantity, so an extended price of 80 with
        /// quantity 4 gives 20.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            //Unit Price
            if (quantity == 0)
            {
                // A zero quantity returns 0 instead of dividing, because decimal division by zero
                // throws.
                return decimal.Zero;
            }
            return extendedPrice / Convert.ToDecimal(quantity);
        }
        
        /// <summary>
        /// TaxRate is a percentage, so a taxable amount of 68 at a rate of 8.25 gives 68 × 8.25 ×
        /// 0.01 = 5.61. A tax-exempt customer gets 0 regardless of the line's flags.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate)
        {
            if (taxExempt == true)
                return decimal.Zero;

            // No rounding happens here; SumTax adds the unrounded per-line amounts, and only the
            // currency format on Field44 shows two decimals.
            return extendedTaxable * Convert.ToDecimal(taxRate) * ((decimal).01);
        }
        
        /// <summary>
        /// Adds both extended amounts and converts the double tax to decimal before adding it, so a
        /// tax of 5.61 with 68 and 12 gives 85.61.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax)
        {
            return extendedTaxable + extendedExempt + Convert.ToDecimal(tax);
        }
        
        /// <summary>
        /// A blank PO number yields an empty string. Otherwise the label is followed by a fixed run
        /// of spaces and the number, so alignment depends on the font width.
        /// </summary>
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
        
        /// <summary>
        /// Same pattern as POCalc for a version number, with its own fixed run of spaces between
        /// the label and the value.
        /// </summary>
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

        /// <summary>
        /// Every charge goes into exactly one of the two sums, depending on its flag, so the result
        /// equals all per-unit charges times the quantity; the flags only decide which half each
        /// charge lands in. This rule is repeated in the two methods below, and all three must
        /// change together.
        /// </summary>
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
            // Worked example: material 10 taxed, delivery 2 taxed, guarantee 0, install 3 untaxed,
            // flat labor 5 taxed, quantity 4. The taxable sum is 10 + 2 + 5 = 17.
            decimal allSet = taxStatusMaterial ? netPrice : decimal.Zero;
            allSet += deliveryTaxStatus ? deliveryCharge : decimal.Zero;
            allSet += guaranteeTaxStatus ? guaranteeCharge : decimal.Zero;
            allSet += installTaxStatus ? installCharge : decimal.Zero;
            // A laborType of 0 adds the flat laborCharge. Any other value adds hours times
            // hourlyRate, so 2.5 hours at 40 adds 100. The float hours pass through
            // Convert.ToDecimal before the multiplication.
            allSet += laborType == 0 ? laborTaxStatus ? laborCharge : decimal.Zero : laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;
            // Quantity multiplies the summed per-unit charges, so delivery, guarantee, install and
            // labor scale with the line quantity too: 17 × 4 = 68.
            decimal extendedTaxable = allSet * Convert.ToDecimal(quantity);

            //Extended Expempt all non taxed
            decimal allNotSet = !taxStatusMaterial ? netPrice : decimal.Zero;
            allNotSet += !deliveryTaxStatus ? deliveryCharge : decimal.Zero;
            allNotSet += !guaranteeTaxStatus ? guaranteeCharge : decimal.Zero;
            allNotSet += !installTaxStatus ? installCharge : decimal.Zero;
            allNotSet += laborType == 0 ? !laborTaxStatus ? laborCharge : decimal.Zero : !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;
            // In the example, only install is untaxed, so the exempt sum is 3 × 4 = 12.
            decimal extendedExempt = allNotSet * Convert.ToDecimal(quantity);

            // The example line comes to 68 + 12 = 80, the same as (10 + 2 + 0 + 3 + 5) × 4.
            return extendedTaxable + extendedExempt;
        }

        /// <summary>
        /// Taxable half of ExtendedPriceCalc. It feeds the ExtendedTaxable column that TaxCalc and
        /// the subtotal read, so its flag and labor rules must match that method.
        /// </summary>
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
            decimal allSet = taxStatusMaterial ? netPrice : decimal.Zero;
            allSet += deliveryTaxStatus ? deliveryCharge : decimal.Zero;
            allSet += guaranteeTaxStatus ? guaranteeCharge : decimal.Zero;
            allSet += installTaxStatus ? installCharge : decimal.Zero;
            // Labor is taxable here only when laborTaxStatus is true. The flat charge or hours
            // times rate is chosen by laborType exactly as in ExtendedPriceCalc.
            allSet += laborType == 0 ? laborTaxStatus ? laborCharge : decimal.Zero : laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;
            // In the traced example, 17 × 4 = 68.
            return allSet * Convert.ToDecimal(quantity);
        }

        /// <summary>
        /// Exempt half, the complement of ExtendedTaxablePriceCalc: each charge whose flag is false
        /// lands here. For any line the two results add up to ExtendedPriceCalc.
        /// </summary>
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
            //Extended Expempt all non taxed
            decimal allNotSet = !taxStatusMaterial ? netPrice : decimal.Zero;
            allNotSet += !deliveryTaxStatus ? deliveryCharge : decimal.Zero;
            allNotSet += !guaranteeTaxStatus ? guaranteeCharge : decimal.Zero;
            allNotSet += !installTaxStatus ? installCharge : decimal.Zero;
            // Labor counts as exempt when laborTaxStatus is false, choosing flat charge or hours
            // times rate by laborType as in the taxable half.
            allNotSet += laborType == 0 ? !laborTaxStatus ? laborCharge : decimal.Zero : !laborTaxStatus ? Convert.ToDecimal(laborHours) * hourlyRate : decimal.Zero;
            // In the traced example, the untaxed install charge 3 times quantity 4 gives 12.
            return allNotSet * Convert.ToDecimal(quantity);
        }
    }
}
