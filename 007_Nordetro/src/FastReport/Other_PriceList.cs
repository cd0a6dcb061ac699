/*
 * Builds a FastReport report that prints a landscape price list of objects and their prices, with
 * the column headings read from a translation table. The constructor calls InitializeComponent,
 * which joins an embedded XML layout into one string, loads it into the base report and then calls
 * the base InternalInit. The layout groups the joined object-and-price rows by object ID, prints
 * each group's classification above its price lines, and puts the page number and date in the page
 * footer. The many private one-line methods forward to System.Math, System.Convert or FastReport's
 * StdFunctions, so those names can be called unqualified inside the class.
 */
namespace FastReport {
    /// <summary>
    /// Derives from FastReport.Report, so loading the layout relies on the inherited LoadFromString
    /// and InternalInit; each public field below has the same name as an object in the layout XML.
    /// </summary>
    public class Other_PriceList : FastReport.Report {
        
        /// <summary>
        /// IsNull passes this field, not the current instance, to StdFunctions.IsNull, so whatever
        /// it holds when IsNull runs decides which report the name is looked up in.
        /// </summary>
        public FastReport.Report Report;
        
        public FastReport.Engine.ReportEngine Engine;
        
        /// <summary>
        /// Same name as the page-header text at left 233 that prints the translated Botanical Name
        /// heading above the Field67 column.
        /// </summary>
        public TextObject BotanicalName1;
        
        /// <summary>
        /// Same name as the page-header text at left 4 that prints the translated Common Name
        /// heading above the Field66 column.
        /// </summary>
        public TextObject CommonName1;
        
        /// <summary>
        /// Same name as the page-header text at left 851 that prints the translated Cost heading
        /// above Field57.
        /// </summary>
        public TextObject Cost1;
        
        /// <summary>
        /// Same name as the data band bound to the Objects source; it sits inside GroupHeader1 and
        /// prints once per joined object-and-price row, shrinking when its contents allow.
        /// </summary>
        public DataBand Data1;
        
        /// <summary>
        /// Same name as the group-header text that prints Objects.Classification in 12pt bold with
        /// a double bottom border, once per group.
        /// </summary>
        public TextObject Field1;
        
        /// <summary>
        /// Same name as the page-footer text at the right edge that prints the page number through
        /// the [PageN] system variable.
        /// </summary>
        public TextObject Field17;
        
        /// <summary>
        /// Same name as the page-footer text at the left edge that prints the [Date] system
        /// variable.
        /// </summary>
        public TextObject Field2;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.SKU centred under the SKU1 heading.
        /// </summary>
        public TextObject Field53;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.ListPrice as locale currency with
        /// two decimals, right-aligned; for example 12.5 prints with the local currency sign and
        /// 12.50 as the amount.
        /// </summary>
        public TextObject Field55;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.NetPrice with the same currency
        /// format and alignment as Field55.
        /// </summary>
        public TextObject Field56;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.Cost with the same currency format
        /// and alignment as Field55.
        /// </summary>
        public TextObject Field57;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.CommonName under the CommonName1
        /// heading.
        /// </summary>
        public TextObject Field66;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.BotanicalName under the
        /// BotanicalName1 heading.
        /// </summary>
        public TextObject Field67;
        
        /// <summary>
        /// Same name as the data-band text that prints Objects.SizeOrUnit in bold, right-aligned
        /// under the SizeUnit1 heading.
        /// </summary>
        public TextObject Field86;
        
        /// <summary>
        /// Same name as the group footer, which has no objects and only adds 14 units of space
        /// after each group's price lines.
        /// </summary>
        public GroupFooterBand GroupFooter1;
        
        /// <summary>
        /// Same name as the group header whose condition is [Objects.ObjectID]; KeepTogether asks
        /// the engine to keep a group on one page where it fits.
        /// </summary>
        public GroupHeaderBand GroupHeader1;
        
        /// <summary>
        /// Same name as the horizontal rule at 20.79 in the page header, 960.12 wide, drawn under
        /// the column headings.
        /// </summary>
        public LineObject Line1;
        
        /// <summary>
        /// Same name as the page-header text at left 677 that prints the translated List Price
        /// heading.
        /// </summary>
        public TextObject ListPrice1;
        
        /// <summary>
        /// Same name as the page-header text at left 763 that prints the translated Net Price
        /// heading.
        /// </summary>
        public TextObject NetPrice1;
        
        /// <summary>
        /// Same name as the single report page, landscape 279 by 216 with a 12 margin on every
        /// side.
        /// </summary>
        public ReportPage Page1;
        
        /// <summary>
        /// Same name as the band at the bottom of each page that holds Field17 and Field2.
        /// </summary>
        public PageFooterBand PageFooter1;
        
        /// <summary>
        /// Same name as the grey-filled band of translated column headings plus Line1 printed at
        /// the top of each page.
        /// </summary>
        public PageHeaderBand PageHeader1;
        
        /// <summary>
        /// Same name as the title text that prints the translated Price List caption in 17pt bold
        /// italic with a shadow.
        /// </summary>
        public TextObject PriceList1;
        
        /// <summary>
        /// Same name as the report summary band, which has no objects and only adds 21 units of
        /// space after the last group.
        /// </summary>
        public ReportSummaryBand ReportSummary1;
        
        /// <summary>
        /// Same name as the band printed once at the start of the report, holding PriceList1.
        /// </summary>
        public ReportTitleBand ReportTitle1;
        
        /// <summary>
        /// Same name as the page-header text at left 582 that prints the translated Size/Unit
        /// heading.
        /// </summary>
        public TextObject SizeUnit1;
        
        /// <summary>
        /// Same name as the page-header text at left 478 that prints the translated SKU heading.
        /// </summary>
        public TextObject SKU1;
        
        /// <summary>
        /// Returns null whatever expression string and value are passed in.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value) {
            return null;
        }
        
        /// <summary>
        /// The integer Abs overloads use Math.Abs, which throws OverflowException for the type's
        /// MinValue; for example Abs((sbyte)-128) throws because +128 does not fit in an sbyte.
        /// </summary>
        private System.SByte Abs(System.SByte value) {
            return System.Math.Abs(value);
        }
        
        private System.Int16 Abs(System.Int16 value) {
            return System.Math.Abs(value);
        }
        
        /// <summary>
        /// An int argument binds here; for example Abs(-5) returns 5, while Abs(-5.0) binds to the
        /// Double overload instead.
        /// </summary>
        private System.Int32 Abs(System.Int32 value) {
            return System.Math.Abs(value);
        }
        
        private System.Int64 Abs(System.Int64 value) {
            return System.Math.Abs(value);
        }
        
        private System.Single Abs(System.Single value) {
            return System.Math.Abs(value);
        }
        
        private System.Double Abs(System.Double value) {
            return System.Math.Abs(value);
        }
        
        private System.Decimal Abs(System.Decimal value) {
            return System.Math.Abs(value);
        }
        
        /// <summary>
        /// Acos and Asin take and return radians; an input outside -1 to 1 gives NaN rather than an
        /// exception.
        /// </summary>
        private System.Double Acos(System.Double d) {
            return System.Math.Acos(d);
        }
        
        private System.Double Asin(System.Double d) {
            return System.Math.Asin(d);
        }
        
        private System.Double Atan(System.Double d) {
            return System.Math.Atan(d);
        }
        
        /// <summary>
        /// Ceiling rounds toward positive infinity: Ceiling(-2.7) gives -2 and Ceiling(2.1) gives
        /// 3.
        /// </summary>
        private System.Double Ceiling(System.Double a) {
            return System.Math.Ceiling(a);
        }
        
        private System.Decimal Ceiling(System.Decimal d) {
            return System.Math.Ceiling(d);
        }
        
        private System.Double Cos(System.Double d) {
            return System.Math.Cos(d);
        }
        
        private System.Double Exp(System.Double d) {
            return System.Math.Exp(d);
        }
        
        /// <summary>
        /// Floor rounds toward negative infinity: Floor(-2.7) gives -3, unlike Truncate, which
        /// gives -2.
        /// </summary>
        private System.Double Floor(System.Double d) {
            return System.Math.Floor(d);
        }
        
        private System.Decimal Floor(System.Decimal d) {
            return System.Math.Floor(d);
        }
        
        /// <summary>
        /// Natural logarithm: Log(1) is 0, Log(0) is negative infinity and a negative input gives
        /// NaN.
        /// </summary>
        private System.Double Log(System.Double d) {
            return System.Math.Log(d);
        }
        
        /// <summary>
        /// Maximum and Minimum go to StdFunctions rather than Math; mixed arguments pick an
        /// overload through implicit conversion, so Maximum(1, 2.5) resolves to the Double version
        /// and returns 2.5.
        /// </summary>
        private System.Int32 Maximum(System.Int32 val1, System.Int32 val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private System.Int64 Maximum(System.Int64 val1, System.Int64 val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private System.Single Maximum(System.Single val1, System.Single val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private System.Double Maximum(System.Double val1, System.Double val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private System.Decimal Maximum(System.Decimal val1, System.Decimal val2) {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private System.Int32 Minimum(System.Int32 val1, System.Int32 val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private System.Int64 Minimum(System.Int64 val1, System.Int64 val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private System.Single Minimum(System.Single val1, System.Single val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private System.Double Minimum(System.Double val1, System.Double val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private System.Decimal Minimum(System.Decimal val1, System.Decimal val2) {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        /// <summary>
        /// Math.Round with no mode rounds midpoints to the even neighbour, so Round(2.5) gives 2
        /// and Round(3.5) gives 4.
        /// </summary>
        private System.Double Round(System.Double a) {
            return System.Math.Round(a);
        }
        
        private System.Decimal Round(System.Decimal d) {
            return System.Math.Round(d);
        }
        
        /// <summary>
        /// digits counts places after the decimal point with the same round-half-to-even rule;
        /// Round(1.125m, 2) gives 1.12 through the Decimal overload below.
        /// </summary>
        private System.Double Round(System.Double value, System.Int32 digits) {
            return System.Math.Round(value, digits);
        }
        
        private System.Decimal Round(System.Decimal d, System.Int32 decimals) {
            return System.Math.Round(d, decimals);
        }
        
        private System.Double Sin(System.Double a) {
            return System.Math.Sin(a);
        }
        
        /// <summary>
        /// Returns NaN for a negative input; Sqrt(16) gives 4.
        /// </summary>
        private System.Double Sqrt(System.Double d) {
            return System.Math.Sqrt(d);
        }
        
        /// <summary>
        /// Takes radians; Tan(0) is 0.
        /// </summary>
        private System.Double Tan(System.Double a) {
            return System.Math.Tan(a);
        }
        
        /// <summary>
        /// Drops the fraction toward zero: Truncate(-2.7) gives -2 and Truncate(2.7) gives 2.
        /// </summary>
        private System.Double Truncate(System.Double d) {
            return System.Math.Truncate(d);
        }
        
        private System.Decimal Truncate(System.Decimal d) {
            return System.Math.Truncate(d);
        }
        
        private System.Int32 Asc(System.Char c) {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        
        private System.Char Chr(System.Int32 i) {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        
        /// <summary>
        /// Forwards to StdFunctions.Insert; the string helpers below, from Length through
        /// UpperCase, forward their arguments unchanged in the same way.
        /// </summary>
        private System.String Insert(System.String s, System.Int32 startIndex, System.String value) {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }
        
        private System.Int32 Length(System.String s) {
            return FastReport.Functions.StdFunctions.Length(s);
        }
        
        private System.String LowerCase(System.String s) {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }
        
        private System.String PadLeft(System.String s, System.Int32 totalWidth) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }
        
        private System.String PadLeft(System.String s, System.Int32 totalWidth, System.Char paddingChar) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        
        private System.String PadRight(System.String s, System.Int32 totalWidth) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }
        
        private System.String PadRight(System.String s, System.Int32 totalWidth, System.Char paddingChar) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        
        private System.String Remove(System.String s, System.Int32 startIndex) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }
        
        private System.String Remove(System.String s, System.Int32 startIndex, System.Int32 count) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }
        
        private System.String Replace(System.String s, System.String oldValue, System.String newValue) {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }
        
        private System.String Substring(System.String s, System.Int32 startIndex) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }
        
        private System.String Substring(System.String s, System.Int32 startIndex, System.Int32 length) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }
        
        private System.String TitleCase(System.String s) {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }
        
        private System.String Trim(System.String s) {
            return FastReport.Functions.StdFunctions.Trim(s);
        }
        
        private System.String UpperCase(System.String s) {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }
        
        /// <summary>
        /// The date helpers forward to StdFunctions; AddMonths and AddYears take whole numbers,
        /// while the day, hour, minute and second versions accept fractions such as 1.5.
        /// </summary>
        private System.DateTime AddDays(System.DateTime date, System.Double value) {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }
        
        private System.DateTime AddHours(System.DateTime date, System.Double value) {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }
        
        private System.DateTime AddMinutes(System.DateTime date, System.Double value) {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        
        private System.DateTime AddMonths(System.DateTime date, System.Int32 value) {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }
        
        private System.DateTime AddSeconds(System.DateTime date, System.Double value) {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }
        
        private System.DateTime AddYears(System.DateTime date, System.Int32 value) {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }
        
        /// <summary>
        /// Forwards to StdFunctions.DateDiff and returns a TimeSpan rather than a count of days.
        /// </summary>
        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2) {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }
        
        private System.DateTime DateSerial(System.Int32 year, System.Int32 month, System.Int32 day) {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }
        
        private System.Int32 Day(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Day(date);
        }
        
        private System.String DayOfWeek(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }
        
        private System.Int32 DayOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }
        
        private System.Int32 DaysInMonth(System.Int32 year, System.Int32 month) {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }
        
        private System.Int32 Hour(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Hour(date);
        }
        
        private System.Int32 Minute(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Minute(date);
        }
        
        private System.Int32 Month(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Month(date);
        }
        
        private System.String MonthName(System.Int32 month) {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }
        
        private System.Int32 Second(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        
        private System.Int32 WeekOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }
        
        private System.Int32 Year(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Year(date);
        }
        
        /// <summary>
        /// Extra arguments are packed into the params array, so Format("{0} x {1}", a, b) passes a
        /// two-element array.
        /// </summary>
        private System.String Format(System.String format, params System.Object[] args) {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }
        
        private System.String FormatCurrency(System.Object value) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }
        
        private System.String FormatCurrency(System.Object value, System.Int32 decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }
        
        private System.String FormatDateTime(System.DateTime value) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }
        
        private System.String FormatDateTime(System.DateTime value, System.String format) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }
        
        private System.String FormatNumber(System.Object value) {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }
        
        private System.String FormatNumber(System.Object value, System.Int32 decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }
        
        private System.String FormatPercent(System.Object value) {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }
        
        private System.String FormatPercent(System.Object value, System.Int32 decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }
        
        /// <summary>
        /// The To* converters call System.Convert; for example ToBoolean(null) gives false and
        /// ToInt32(2.5) gives 2 because midpoints round to even.
        /// </summary>
        private System.Boolean ToBoolean(System.Object value) {
            return System.Convert.ToBoolean(value);
        }
        
        /// <summary>
        /// Convert.ToByte throws OverflowException outside 0 to 255, so ToByte(256) throws.
        /// </summary>
        private System.Byte ToByte(System.Object value) {
            return System.Convert.ToByte(value);
        }
        
        /// <summary>
        /// A string argument must hold exactly one character, or Convert.ToChar throws
        /// FormatException.
        /// </summary>
        private System.Char ToChar(System.Object value) {
            return System.Convert.ToChar(value);
        }
        
        /// <summary>
        /// Convert.ToDateTime turns null into DateTime.MinValue and parses strings with the current
        /// culture.
        /// </summary>
        private System.DateTime ToDateTime(System.Object value) {
            return System.Convert.ToDateTime(value);
        }
        
        private System.Decimal ToDecimal(System.Object value) {
            return System.Convert.ToDecimal(value);
        }
        
        private System.Double ToDouble(System.Object value) {
            return System.Convert.ToDouble(value);
        }
        
        private System.Int32 ToInt32(System.Object value) {
            return System.Convert.ToInt32(value);
        }
        
        private System.String ToRoman(System.Object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        
        private System.Single ToSingle(System.Object value) {
            return System.Convert.ToSingle(value);
        }
        
        /// <summary>
        /// ToString(value) with one argument binds here, while a call to ToString() with no
        /// argument still reaches the inherited object method.
        /// </summary>
        private System.String ToString(System.Object value) {
            return System.Convert.ToString(value);
        }
        
        /// <summary>
        /// The ToWords families forward to the language-specific StdFunctions methods; the one and
        /// many strings supply the singular and plural unit names.
        /// </summary>
        private System.String ToWords(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWords(value);
        }
        
        private System.String ToWords(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWords(value, currencyName);
        }
        
        private System.String ToWords(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWords(value, one, many);
        }
        
        private System.String ToWordsIn(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value);
        }
        
        private System.String ToWordsIn(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, currencyName);
        }
        
        private System.String ToWordsIn(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsIn(value, one, many);
        }
        
        private System.String ToWordsDe(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value);
        }
        
        private System.String ToWordsDe(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, currencyName);
        }
        
        private System.String ToWordsDe(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsDe(value, one, many);
        }
        
        private System.String ToWordsEnGb(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value);
        }
        
        private System.String ToWordsEnGb(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, currencyName);
        }
        
        private System.String ToWordsEnGb(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsEnGb(value, one, many);
        }
        
        private System.String ToWordsEs(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value);
        }
        
        private System.String ToWordsEs(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, currencyName);
        }
        
        private System.String ToWordsEs(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsEs(value, one, many);
        }
        
        private System.String ToWordsFr(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value);
        }
        
        private System.String ToWordsFr(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, currencyName);
        }
        
        private System.String ToWordsFr(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsFr(value, one, many);
        }
        
        private System.String ToWordsNl(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value);
        }
        
        private System.String ToWordsNl(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, currencyName);
        }
        
        private System.String ToWordsNl(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsNl(value, one, many);
        }
        
        private System.String ToWordsRu(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value);
        }
        
        private System.String ToWordsRu(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, currencyName);
        }
        
        /// <summary>
        /// The Russian and Ukrainian forms take a male flag and three unit words, for one, two and
        /// many, instead of the two words other languages use.
        /// </summary>
        private System.String ToWordsRu(System.Object value, System.Boolean male, System.String one, System.String two, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsRu(value, male, one, two, many);
        }
        
        private System.String ToWordsUkr(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value);
        }
        
        private System.String ToWordsUkr(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, currencyName);
        }
        
        private System.String ToWordsUkr(System.Object value, System.Boolean male, System.String one, System.String two, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsUkr(value, male, one, two, many);
        }
        
        private System.String ToWordsSp(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, currencyName);
        }
        
        private System.String ToWordsSp(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value);
        }
        
        private System.String ToWordsSp(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsSp(value, one, many);
        }
        
        private System.String ToWordsPersian(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }
        
        private System.String ToWordsPersian(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }
        
        private System.String ToWordsPersian(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, one, many);
        }
        
        private System.String ToLetters(System.Object value) {
            return FastReport.Functions.StdFunctions.ToLetters(value);
        }
        
        private System.String ToLetters(System.Object value, System.Boolean isUpper) {
            return FastReport.Functions.StdFunctions.ToLetters(value, isUpper);
        }
        
        private System.String ToLettersRu(System.Object value) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value);
        }
        
        private System.String ToLettersRu(System.Object value, System.Boolean isUpper) {
            return FastReport.Functions.StdFunctions.ToLettersRu(value, isUpper);
        }
        
        private System.String ToWordsPl(System.Object value, System.String currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }
        
        private System.String ToWordsPl(System.Object value) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }
        
        private System.String ToWordsPl(System.Object value, System.String one, System.String many) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }
        
        /// <summary>
        /// Forwards to StdFunctions.Choose; index is a double and every choice is evaluated before
        /// the call.
        /// </summary>
        private System.Object Choose(System.Double index, params System.Object[] choice) {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }
        
        /// <summary>
        /// Both truePart and falsePart are ordinary arguments, so both are evaluated before IIf
        /// chooses; a side effect in the unused branch still runs.
        /// </summary>
        private System.Object IIf(System.Boolean expression, System.Object truePart, System.Object falsePart) {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        
        /// <summary>
        /// Forwards every item in the params array to StdFunctions.Switch.
        /// </summary>
        private System.Object Switch(params System.Object[] expressions) {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        
        /// <summary>
        /// Checks the named data item through StdFunctions.IsNull against the Report field, not
        /// against this instance.
        /// </summary>
        private System.Boolean IsNull(System.String name) {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }
        
        /// <summary>
        /// Joins the layout lines with CRLF and loads them, then calls InternalInit. The Objects
        /// source inner-joins Objects, Prices, Subcategories and Categories, so an object with
        /// three price rows gives three rows and one lacking a price drops out; the second
        /// SubcategoryID is renamed SubcategoryID1. Headings read the Translation source, which
        /// joins ReportHeaders to ReportLocale and enables only the columns used. GroupHeader1
        /// starts a group each time ObjectID changes between rows: ObjectID 7 with two prices
        /// prints its classification once above two Data1 lines.
        /// </summary>
        private void InitializeComponent() {
            string reportXml = string.Join("\r\n", new string[] {
                "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>",
                "<Report ScriptLanguage=\"CSharp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/23/2024 10:15:51\" ReportInfo.CreatorVersion=\"2022.2.13.0\">",
                "  <Dictionary>",
                "    <OdbcDataConnection Name=\"ObjectConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3OEn3EHQzB1GFMmH+rHrLx\">",
                "      <TableDataSource Name=\"Objects\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"Objects\" SelectCommand=\"SELECT O.ObjectID, O.SubcategoryID, O.CommonName, O.BotanicalName, O.Classification, P.SKU, P.SizeOrUnit, P.NetPrice, P.Cost, P.ListPrice, S.SubcategoryID, C.CategoryID&#13;&#10;"
                    + "FROM Objects O INNER JOIN Prices P ON O.ObjectID = P.ObjectID &#13;&#10;"
                    + "INNER JOIN Subcategories S ON O.SubcategoryID = S.SubcategoryID &#13;&#10;"
                    + "INNER JOIN Categories C ON S.CategoryID = C.CategoryID &#13;&#10;&#13;&#10;\">",
                "        <Column Name=\"ObjectID\" DataType=\"System.Int32\"/>",
                "        <Column Name=\"SubcategoryID\" DataType=\"System.Int16\"/>",
                "        <Column Name=\"CommonName\" DataType=\"System.String\"/>",
                "        <Column Name=\"BotanicalName\" DataType=\"System.String\"/>",
                "        <Column Name=\"Classification\" DataType=\"System.String\"/>",
                "        <Column Name=\"SKU\" DataType=\"System.String\"/>",
                "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>",
                "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>",
                "        <Column Name=\"Cost\" DataType=\"System.Decimal\"/>",
                "        <Column Name=\"ListPrice\" DataType=\"System.Decimal\"/>",
                "        <Column Name=\"SubcategoryID1\" DataType=\"System.Int32\"/>",
                "        <Column Name=\"CategoryID\" DataType=\"System.Int32\"/>",
                "      </TableDataSource>",
                "      <TableDataSource Name=\"dbo_Translation1\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"dbo.&quot;Translation&quot;\">",
                "        <Column Name=\"TranslationID\" DataType=\"System.Int32\"/>",
                "        <Column Name=\"Name\" DataType=\"System.String\"/>",
                "      </TableDataSource>",
                "    </OdbcDataConnection>",
                "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn2VmyzabSBVUtjBllxWpn/u\">",
                "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;"
                    + "R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;"
                    + "R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;"
                    + "R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;"
                    + "R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;"
                    + "R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;"
                    + "R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;"
                    + "R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;"
                    + "R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;"
                    + "R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;"
                    + "FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">",
                "        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>",
                "        <Column Name=\"Customer\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Customer Number\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Expiration Date\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Quote Date\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Proposal Number\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>",
                "        <Column Name=\"SKU\" DataType=\"System.String\"/>",
                "        <Column Name=\"Description\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Quantity\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Extended Price\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Unit Price\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Tax Exempt\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Taxable\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Tax\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Sales Person\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Total\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Proposal Name\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Terms\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"PO Number\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Project Name\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>",
                "        <Column Name=\"Version Number\" Enabled=\"false\" DataType=\"System.String\"/>",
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
                "        <Column Name=\"Botanical Name\" DataType=\"System.String\"/>",
                "        <Column Name=\"Common Name\" DataType=\"System.String\"/>",
                "        <Column Name=\"Cost\" DataType=\"System.String\"/>",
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
                "        <Column Name=\"Price List\" DataType=\"System.String\"/>",
                "        <Column Name=\"List Price\" DataType=\"System.String\"/>",
                "        <Column Name=\"Net Price\" DataType=\"System.String\"/>",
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
                "  </Dictionary>",
                "  <ReportPage Name=\"Page1\" Landscape=\"true\" PaperWidth=\"279\" PaperHeight=\"216\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"6,206,677,762,582,678,478,574,233,403,4,174,0,960.12,851,927,763,840,378,475,577,692,758,780,834,860,918,225,473,599,660,897,953,87\" Watermark.Font=\"Arial, 60pt\">",
                "    <ReportTitleBand Name=\"ReportTitle1\" Top=\"20\" Width=\"963.9\" Height=\"52\" Fill.Color=\"White\" Guides=\"7,36\">",
                "      <TextObject Name=\"PriceList1\" Left=\"6\" Top=\"7\" Width=\"200\" Height=\"29\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[Translation.Price List]\" HorzAlign=\"Center\" Font=\"Arial, 17pt, style=Bold, Italic\"/>",
                "    </ReportTitleBand>",
                "    <PageHeaderBand Name=\"PageHeader1\" Top=\"92\" Width=\"963.9\" Height=\"22\" Fill.Color=\"218, 218, 218\" Guides=\"1,15,20.79\">",
                "      <TextObject Name=\"ListPrice1\" Left=\"677\" Top=\"1\" Width=\"85\" Height=\"14\" Text=\"[Translation.List Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      <TextObject Name=\"SizeUnit1\" Left=\"582\" Top=\"1\" Width=\"96\" Height=\"14\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      <TextObject Name=\"SKU1\" Left=\"478\" Top=\"1\" Width=\"96\" Height=\"14\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      <TextObject Name=\"BotanicalName1\" Left=\"233\" Top=\"1\" Width=\"170\" Height=\"14\" Text=\"[Translation.Botanical Name]\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      <TextObject Name=\"CommonName1\" Left=\"4\" Top=\"1\" Width=\"170\" Height=\"14\" Text=\"[Translation.Common Name]\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      <LineObject Name=\"Line1\" Top=\"20.79\" Width=\"960.12\"/>",
                "      <TextObject Name=\"Cost1\" Left=\"851\" Top=\"1\" Width=\"76\" Height=\"14\" Text=\"[Translation.Cost]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      <TextObject Name=\"NetPrice1\" Left=\"763\" Top=\"1\" Width=\"77\" Height=\"14\" Text=\"[Translation.Net Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>",
                "    </PageHeaderBand>",
                "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"134\" Width=\"963.9\" Height=\"54\" Fill.Color=\"White\" CanShrink=\"true\" Guides=\"11,32\" Condition=\"[Objects.ObjectID]\" KeepTogether=\"true\">",
                "      <TextObject Name=\"Field1\" Left=\"4\" Top=\"11\" Width=\"374\" Height=\"21\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[Objects.Classification]\" Font=\"Arial, 12pt, style=Bold\"/>",
                "      <DataBand Name=\"Data1\" Top=\"208\" Width=\"963.9\" Height=\"18.9\" Fill.Color=\"White\" CanShrink=\"true\" Guides=\"0,18.89999,15,14\" DataSource=\"Objects\">",
                "        <TextObject Name=\"Field53\" Left=\"475\" Width=\"102\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Objects.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt\"/>",
                "        <TextObject Name=\"Field55\" Left=\"692\" Width=\"66\" Height=\"15\" Fill.Color=\"White\" Text=\"[Objects.ListPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
                "        <TextObject Name=\"Field56\" Left=\"780\" Width=\"54\" Height=\"15\" Fill.Color=\"White\" Text=\"[Objects.NetPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
                "        <TextObject Name=\"Field57\" Left=\"860\" Width=\"58\" Height=\"15\" Fill.Color=\"White\" Text=\"[Objects.Cost]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>",
                "        <TextObject Name=\"Field66\" Left=\"4\" Width=\"221\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Objects.CommonName]\" Font=\"Arial, 10pt\"/>",
                "        <TextObject Name=\"Field67\" Left=\"233\" Width=\"240\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Objects.BotanicalName]\" Font=\"Arial, 10pt\"/>",
                "        <TextObject Name=\"Field86\" Left=\"599\" Width=\"61\" Height=\"14\" Fill.Color=\"White\" Text=\"[Objects.SizeOrUnit]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>",
                "      </DataBand>",
                "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"246.9\" Width=\"963.9\" Height=\"14\" Fill.Color=\"White\"/>",
                "    </GroupHeaderBand>",
                "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"280.9\" Width=\"963.9\" Height=\"21\" Fill.Color=\"White\"/>",
                "    <PageFooterBand Name=\"PageFooter1\" Top=\"321.9\" Width=\"963.9\" Height=\"44\" Fill.Color=\"White\" Guides=\"19,37.89999,20,35.12\">",
                "      <TextObject Name=\"Field17\" Left=\"897\" Top=\"19\" Width=\"56\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>",
                "      <TextObject Name=\"Field2\" Left=\"4\" Top=\"20\" Width=\"83\" Height=\"15.12\" Fill.Color=\"White\" Text=\"[Date]\" Font=\"Arial, 9pt\"/>",
                "    </PageFooterBand>",
                "  </ReportPage>",
                "</Report>",
                ""
            });
            base.LoadFromString(reportXml);
            base.InternalInit();
        }
        
        /// <summary>
        /// The report's layout and data sources are loaded from the embedded XML by
        /// InitializeComponent, so it must run before the report is used.
        /// </summary>
        public Other_PriceList() {
            InitializeComponent();
        }
    }
}
