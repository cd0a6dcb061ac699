/*
 * Builds a landscape report that lists the line items of one quote, grouped first by customer and
 * then by quote. Each item row shows material, delivery, install, guarantee and labor amounts,
 * followed by column sums and a block of taxable, exempt, tax and total figures. The constructor
 * loads the layout, data dictionary, calculated columns and totals from embedded XML.
 * CalcExpression resolves the expression strings in that XML by exact text match: it reads row
 * values through Report.GetColumnValue or totals through GetTotalValue, then calls the static Calc
 * helpers. Calculated columns that read other calculated columns make these evaluations nest. The
 * private wrappers forward to System.Math, System.Convert or StdFunctions.
 */
namespace FastReport
{
    /// <summary>
    /// Deriving from FastReport.Report lets this class override CalcExpression and load its own
    /// layout in the constructor. The static Calc helpers are public, so they can also be called
    /// without an instance.
    /// </summary>
    public class Prompt_ProjectDetail : FastReport.Report
    {
        /// <summary>
        /// CalcExpression and IsNull read every column and total through this reference, so it has
        /// to be set before any expression is evaluated. While it is null, each expression branch
        /// throws NullReferenceException.
        /// </summary>
        public FastReport.Report Report;
        public FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// Each of these fields carries the same name as an object in the layout XML loaded by
        /// InitializeComponent. Keep both sides in step when renaming a band or text object.
        /// </summary>
        public FastReport.ShapeObject Box1;
        public FastReport.TextObject Customer1;
        public FastReport.TextObject CustomerNumber1;
        /// <summary>
        /// Data1 prints one row per record of the QuoteHeader source. Every Total in the dictionary
        /// names Data1 as its evaluator, so each sum takes in one value per printed item row.
        /// </summary>
        public FastReport.DataBand Data1;
        public FastReport.TextObject Delivery1;
        public FastReport.TextObject Description1;
        public FastReport.TextObject ExtendedPrice1;
        public FastReport.TextObject Field1;
        public FastReport.TextObject Field10;
        public FastReport.TextObject Field11;
        public FastReport.TextObject Field13;
        public FastReport.TextObject Field15;
        public FastReport.TextObject Field16;
        public FastReport.TextObject Field17;
        public FastReport.TextObject Field18;
        public FastReport.TextObject Field19;
        public FastReport.TextObject Field2;
        public FastReport.TextObject Field22;
        public FastReport.TextObject Field24;
        public FastReport.TextObject Field25;
        public FastReport.TextObject Field26;
        public FastReport.TextObject Field27;
        public FastReport.TextObject Field29;
        public FastReport.TextObject Field3;
        public FastReport.TextObject Field30;
        public FastReport.TextObject Field31;
        public FastReport.TextObject Field36;
        public FastReport.TextObject Field37;
        public FastReport.TextObject Field38;
        public FastReport.TextObject Field39;
        public FastReport.TextObject Field4;
        public FastReport.TextObject Field42;
        public FastReport.TextObject Field44;
        /// <summary>
        /// Shows QuoteHeader.SumTotal, which adds three running totals rather than row values. Its
        /// figure therefore depends on the Data1 rows already counted when GroupFooter1 prints.
        /// </summary>
        public FastReport.TextObject Field45;
        public FastReport.TextObject Field5;
        public FastReport.TextObject Field8;
        public FastReport.TextObject Field9;
        /// <summary>
        /// GroupFooter1 closes the outer CustomerID group and holds the boxed summary:
        /// SumExtendedTaxable, SumExtendedExempt, SumTax and the SumTotal column, each with a
        /// caption from the Translation source.
        /// </summary>
        public FastReport.GroupFooterBand GroupFooter1;
        /// <summary>
        /// GroupFooter2 closes the inner QuoteID group. It shows SumQuantity, SumMaterialTotal,
        /// SumDeliveryTotal, SumInstallTotal, SumGuaranteeTotal, SumLaborTotal and SumExtendedPrice
        /// under the matching item columns.
        /// </summary>
        public FastReport.GroupFooterBand GroupFooter2;
        /// <summary>
        /// GroupHeader1 starts a group per CustomerID. GroupHeader2 nests inside it, starting one
        /// group per QuoteID, and carries the grey column-caption row whose texts all come from the
        /// Translation source.
        /// </summary>
        public FastReport.GroupHeaderBand GroupHeader1;
        public FastReport.GroupHeaderBand GroupHeader2;
        public FastReport.TextObject Guarantee1;
        public FastReport.TextObject Install1;
        public FastReport.TextObject JobDescription1;
        public FastReport.TextObject Labor1;
        public FastReport.LineObject Line1;
        public FastReport.LineObject Line10;
        public FastReport.LineObject Line11;
        public FastReport.LineObject Line12;
        public FastReport.LineObject Line13;
        public FastReport.LineObject Line14;
        public FastReport.LineObject Line15;
        public FastReport.LineObject Line16;
        public FastReport.LineObject Line17;
        public FastReport.LineObject Line18;
        public FastReport.LineObject Line19;
        public FastReport.LineObject Line2;
        public FastReport.LineObject Line20;
        public FastReport.LineObject Line21;
        public FastReport.LineObject Line4;
        public FastReport.LineObject Line6;
        public FastReport.LineObject Line7;
        public FastReport.LineObject Line8;
        public FastReport.LineObject Line9;
        public FastReport.TextObject Material1;
        public FastReport.ReportPage Page1;
        public FastReport.PageFooterBand PageFooter1;
        public FastReport.PageHeaderBand PageHeader1;
        public FastReport.TextObject ProjectDetailReport1;
        public FastReport.TextObject ProjectName1;
        public FastReport.TextObject ProposalName1;
        public FastReport.TextObject ProposalNumber1;
        public FastReport.TextObject Quantity1;
        public FastReport.TextObject QuoteDate1;
        public FastReport.ReportSummaryBand ReportSummary1;
        public FastReport.ReportTitleBand ReportTitle1;
        public FastReport.TextObject SizeUnit1;
        public FastReport.TextObject SKU1;
        /// <summary>
        /// Shows SumQuantity with zeros hidden, so a group whose quantities add up to 0 leaves this
        /// cell blank, as the per-row quantity cell Field16 does.
        /// </summary>
        public FastReport.TextObject SumofQuantity1;
        public FastReport.TextObject Tax1;
        public FastReport.TextObject Taxable1;
        public FastReport.TextObject TaxExempt1;
        public FastReport.TextObject Total1;
        /// <summary>
        /// Resolves an expression string from the layout XML to its value. The comparison is exact
        /// string equality, so an expression edited in the XML must be copied here character for
        /// character, including bracketed names and spacing. Each branch unboxes column values with
        /// direct casts, which requires the stored value to be a boxed bool, decimal, string or
        /// double exactly as written; a boxed value of another type throws InvalidCastException.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value)
        {
            // CustomerType, first and last name, and Company feed the contact line in the title
            // band. CompanyAndContactCalc decides how blank names or a blank company are handled.
            if ((expression == @"CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])"))
            {
                return CompanyAndContactCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CustomerFirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CustomerLastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            // Both street lines go to StreetAddressCalc, which appends the second line only when
            // it has visible text.
            if ((expression == @"StreetAddressCalc([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])"))
            {
                return StreetAddressCalc(((string)(this.Report.GetColumnValue("QuoteHeader.CustomerAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CustomerAddress2"))));
            }
            // City, state and postal code are joined by CityStateZipCalc; a blank city makes the
            // whole line empty.
            if ((expression == @"CityStateZipCalc([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])"))
            {
                return CityStateZipCalc(((string)(this.Report.GetColumnValue("QuoteHeader.CustomerCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode"))));
            }
            // The Exempt and Taxable branches for one charge read the same flag, charge and
            // quantity. For every row, one of the pair equals charge times quantity and the other
            // is zero.
            if ((expression == @"MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])"))
            {
                return MaterialExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])"))
            {
                return MaterialTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // This sum reads two calculated columns, so resolving MaterialTotal triggers two more
            // CalcExpression calls, for MaterialExempt and MaterialTaxable. The result is NetPrice
            // times Quantity whichever flag is set: NetPrice 12.50 and Quantity 4 give 50.00.
            if ((expression == @"[QuoteHeader.MaterialExempt]+[QuoteHeader.MaterialTaxable]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.MaterialExempt"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.MaterialTaxable")));
            }
            // Same split for delivery. With DeliveryCharge 25, Quantity 4 and DeliveryTaxStatus
            // false, DeliveryExempt is 100 and DeliveryTaxable is 0.
            if ((expression == @"DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])"))
            {
                return DeliveryExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])"))
            {
                return DeliveryTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // The operands are added in the opposite order to the material total, but the result
            // is still DeliveryCharge times Quantity.
            if ((expression == @"[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryExempt")));
            }
            // Install uses the same pair of helpers keyed on InstallTaxStatus, so InstallTotal
            // always comes out as InstallCharge times Quantity.
            if ((expression == @"InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])"))
            {
                return InstallExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])"))
            {
                return InstallTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallExempt")));
            }
            // Guarantee follows the same pattern, keyed on GuaranteeTaxStatus and GuaranteeCharge.
            if ((expression == @"GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])"))
            {
                return GuaranteeExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])"))
            {
                return GuaranteeTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeExempt")));
            }
            if ((expression == @"LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
            {
                return LaborExemptCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
            {
                return LaborTaxableCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // The labor total column is spelled Labortotal in the dictionary. The SumLaborTotal
            // total and the Field17 cell refer to that exact name, not to a LaborTotal column.
            if ((expression == @"[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborExempt")));
            }
            // All five flags and all five charges are read again rather than reusing the ten
            // Exempt and Taxable columns. The argument order must match
            // ExtendedNonTaxablePriceCalc: flags for material, delivery, guarantee, install and
            // labor, then the charges in that same order, then quantity.
            if ((expression == @"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
            {
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            if ((expression == @"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])"))
            {
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // TaxRate is declared System.Double in the dictionary, so it is unboxed as double here
            // while ExtendedTaxable is unboxed as decimal. TaxCalc converts the rate before
            // multiplying.
            if ((expression == @"TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])"))
            {
                return TaxCalc(((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            // Extended Price per row. Since ExtendedTaxable and ExtendedExempt split the same five
            // charges, this equals NetPrice plus all four charges, times Quantity.
            if ((expression == @"[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]"))
            {
                return ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))) + ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedExempt")));
            }
            // Unlike the other branches, this reads running totals instead of row columns and adds
            // the values GetTotalValue returns. The three totals accumulate over Data1, so the
            // figure reflects the rows counted so far.
            if ((expression == @"[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]"))
            {
                return this.Report.GetTotalValue("SumExtendedTaxable") + this.Report.GetTotalValue("SumExtendedExempt") + this.Report.GetTotalValue("SumTax");
            }
            // This is the expression of the ParamQuoteID parameter. It returns a boxed int,
            // matching that parameter's Int32 type, and the parameter feeds the QuoteID command
            // parameter of the QuoteHeader select.
            if ((expression == "3"))
            {
                return 3;
            }
            // Any expression with no matching branch yields null, so a text mismatch between the
            // XML and this method surfaces only when the report runs.
            return null;
        }
        
        /// <summary>
        /// Math.Abs on sbyte throws OverflowException for -128, since +128 does not fit. The short,
        /// int and long overloads below behave the same way at their minimum values.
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
            return System.Math.Abs(value);
        }
        
        private long Abs(long value)
        {
            return System.Math.Abs(value);
        }
        
        /// <summary>
        /// The float and double versions never throw, and Abs of NaN stays NaN.
        /// </summary>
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
        /// Acos and Asin return NaN for arguments outside -1 to 1. All three inverse functions
        /// return radians.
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
        /// Ceiling rounds toward positive infinity: Ceiling(-2.3) is -2 and Ceiling(2.1) is 3.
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
        /// Floor rounds toward negative infinity, unlike Truncate: Floor(-2.7) is -3 while
        /// Truncate(-2.7) is -2.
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
        /// Natural logarithm: Log(0) gives negative infinity and any negative argument gives NaN.
        /// </summary>
        private double Log(double d)
        {
            return System.Math.Log(d);
        }
        
        /// <summary>
        /// Overload choice follows the static argument types. Mixing an int with a decimal picks
        /// the decimal version through implicit conversion of the int.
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
        /// Math.Round without a mode rounds midpoints to the nearest even value: Round(2.5) is 2
        /// and Round(3.5) is 4.
        /// </summary>
        private double Round(double a)
        {
            return System.Math.Round(a);
        }
        
        private decimal Round(decimal d)
        {
            return System.Math.Round(d);
        }
        
        /// <summary>
        /// For double, digits must lie between 0 and 15 or ArgumentOutOfRangeException is thrown.
        /// Binary doubles such as 2.345 are not exact, so the midpoint case may not behave as the
        /// decimal version does.
        /// </summary>
        private double Round(double value, int digits)
        {
            return System.Math.Round(value, digits);
        }
        
        /// <summary>
        /// Rounds midpoints to even at the given scale: Round(2.345m, 2) is 2.34 and Round(2.355m,
        /// 2) is 2.36. decimals must lie between 0 and 28.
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
        /// Truncate drops the fraction toward zero for both positive and negative values.
        /// </summary>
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
        
        /// <summary>
        /// The args array is passed on as a single params array, so the placeholders in format
        /// index into it from 0.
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
        /// Convert.ToBoolean treats any nonzero number as true and parses "True" or "False" in any
        /// case. Other strings throw FormatException.
        /// </summary>
        private bool ToBoolean(object value)
        {
            return System.Convert.ToBoolean(value);
        }
        
        /// <summary>
        /// Convert.ToByte rounds a fractional number to the nearest even whole number first and
        /// throws OverflowException outside 0 to 255.
        /// </summary>
        private byte ToByte(object value)
        {
            return System.Convert.ToByte(value);
        }
        
        /// <summary>
        /// Converting a string requires exactly one character; longer or empty strings throw
        /// FormatException.
        /// </summary>
        private char ToChar(object value)
        {
            return System.Convert.ToChar(value);
        }
        
        /// <summary>
        /// String input is parsed with the current culture, so the same text can read as different
        /// dates on machines with different regional settings.
        /// </summary>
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
        
        /// <summary>
        /// Fractions round to even: ToInt32(2.5) is 2 and ToInt32(3.5) is 4.
        /// </summary>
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
        
        /// <summary>
        /// Convert.ToString(null) returns an empty string rather than null.
        /// </summary>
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
        
        /// <summary>
        /// Both truePart and falsePart are evaluated before the call, as with any method arguments,
        /// so IIf cannot be used to skip a side that would throw.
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
        /// Passes this report, so the check runs against this report's own data.
        /// </summary>
        private bool IsNull(string name)
        {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }
        
        /// <summary>
        /// Loads the whole report definition from the embedded XML, then calls InternalInit.
        /// Loading comes first because the XML creates the page, bands, text objects, data sources,
        /// calculated columns and totals that the rest of the class refers to by name. The
        /// QuoteHeader select joins quote header, quote detail, company and customer tables and
        /// filters on a single QuoteID bound to its ? placeholder. The Translation source supplies
        /// the caption texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.LoadFromString(@"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:15:00"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn21jicRBHj+SokDT2+FBoUM"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q.QuoteName, Q.Comments, Q.ProjectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST, Q.PST, Q.ActiveTaxCode, Q.QuoteTotal, Q1.ID, Q1.QuoteID, Q1.Layer, Q1.InventoryID, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.ListPrice, Q1.Quantity, Q1.ItemDiscount, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.IncludeInPlantList, Q1.IncludeInSupplyForm, Q1.ObjectID, Q1.RowNumber, Q1.PriceID, Q1.FlatRate, Q1.Hours, Q1.HourlyRate, Q1.LaborType, Q1.DiscountIndicator, Q1.Cost, Q1.OriginalCost, Q1.OriginalLaborCharge, Q1.OriginalGuaranteeCharge, Q1.OriginalInstallCharge, Q1.OriginalDeliveryCharge, Q1.OriginalNetPrice, Q1.OriginalListPrice, Q1.AccountListID, Q1.CostMethod, Q1.Multiplier, Q1.GreenhouseItemID, C.CompanyName, C.Address1 AS CompanyAddress1, C.Address2 AS CompanyAddress2, C.City AS CompanyCity, C.StateOrProvince AS CompanyStateorProvince, C.ZipOrPostalCode AS CompanyZipOrPostalCode, C.PhoneNumber AS CompanyPhoneNumber, C.CellPhone, C.WebSite, C.CompanyID, C.CompanyNameOnQuote, C.CompanyLogo, C1.CustomerID, C1.CustomerNumber, C1.Company, C1.FirstName AS CustomerFirstName, C1.LastName AS CustomerLastName, C1.Address1 AS CustomerAddress1, C1.Address2 AS CustomerAddress2, C1.City AS CustomerCity, C1.StateOrProvince AS CustomerStateOrProvince, C1.ZipOrPostalCode AS CustomerZipOrPostalCode, C1.Phone AS CustomerPhone, C1.SalesPerson, C1.CustomerType&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID&#13;&#10;INNER JOIN Company C ON Q.CompanyID = C.CompanyID &#13;&#10;INNER JOIN Customers  C1 ON Q.CustomerID = C1.CustomerID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyandContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])""/>
        <Column Name=""Column"" Alias=""StreetAddress"" DataType=""System.String"" Calculated=""true"" Expression=""StreetAddressCalc([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])""/>
        <Column Name=""CityStateZip"" DataType=""System.String"" PropName=""Column1"" Calculated=""true"" Expression=""CityStateZipCalc([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.Decimal""/>
        <Column Name=""QuoteAcceptance"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ReportTemplate"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CoverPageTitle"" DataType=""System.String""/>
        <Column Name=""GreenhouseID"" DataType=""System.Int32""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""HST"" DataType=""System.Decimal""/>
        <Column Name=""GST"" DataType=""System.Decimal""/>
        <Column Name=""PST"" DataType=""System.Decimal""/>
        <Column Name=""ActiveTaxCode"" DataType=""System.Int32""/>
        <Column Name=""QuoteTotal"" DataType=""System.Decimal""/>
        <Column Name=""ID"" DataType=""System.Int32""/>
        <Column Name=""QuoteID1"" DataType=""System.Int32""/>
        <Column Name=""Layer"" DataType=""System.String""/>
        <Column Name=""InventoryID"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""ListPrice"" DataType=""System.Decimal""/>
        <Column Name=""Quantity"" DataType=""System.Decimal""/>
        <Column Name=""ItemDiscount"" DataType=""System.Decimal""/>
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
        <Column Name=""IncludeInPlantList"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""IncludeInSupplyForm"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""ObjectID"" DataType=""System.Int32""/>
        <Column Name=""RowNumber"" DataType=""System.Int32""/>
        <Column Name=""PriceID"" DataType=""System.Int32""/>
        <Column Name=""FlatRate"" DataType=""System.Decimal""/>
        <Column Name=""Hours"" DataType=""System.Decimal""/>
        <Column Name=""HourlyRate"" DataType=""System.Decimal""/>
        <Column Name=""LaborType"" DataType=""System.Int32""/>
        <Column Name=""DiscountIndicator"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""Cost"" DataType=""System.Decimal""/>
        <Column Name=""OriginalCost"" DataType=""System.Decimal""/>
        <Column Name=""OriginalLaborCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalGuaranteeCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalInstallCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalDeliveryCharge"" DataType=""System.Decimal""/>
        <Column Name=""OriginalNetPrice"" DataType=""System.Decimal""/>
        <Column Name=""OriginalListPrice"" DataType=""System.Decimal""/>
        <Column Name=""AccountListID"" DataType=""System.String""/>
        <Column Name=""CostMethod"" DataType=""System.Int32""/>
        <Column Name=""Multiplier"" DataType=""System.Decimal""/>
        <Column Name=""GreenhouseItemID"" DataType=""System.Int32""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateorProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhoneNumber"" DataType=""System.String""/>
        <Column Name=""CellPhone"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyID1"" DataType=""System.Int32""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
        <Column Name=""CustomerFirstName"" DataType=""System.String""/>
        <Column Name=""CustomerLastName"" DataType=""System.String""/>
        <Column Name=""CustomerAddress1"" DataType=""System.String""/>
        <Column Name=""CustomerAddress2"" DataType=""System.String""/>
        <Column Name=""CustomerCity"" DataType=""System.String""/>
        <Column Name=""CustomerStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CustomerZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CustomerPhone"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""MaterialExempt"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTotal"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""[QuoteHeader.MaterialExempt]+[QuoteHeader.MaterialTaxable]""/>
        <Column Name=""DeliveryExempt"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTaxable"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTotal"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]""/>
        <Column Name=""InstallExempt"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallTaxable"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallTotal"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]""/>
        <Column Name=""GuaranteeExempt"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTaxable"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTotal"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]""/>
        <Column Name=""LaborExempt"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTaxable"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""Labortotal"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""Extended Price"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]""/>
        <Column Name=""SumTotal"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]""/>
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
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
    <Total Name=""SumMaterialTotal"" Expression=""[QuoteHeader.MaterialTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumDeliveryTotal"" Expression=""[QuoteHeader.DeliveryTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumInstallTotal"" Expression=""[QuoteHeader.InstallTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumGuaranteeTotal"" Expression=""[QuoteHeader.GuaranteeTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumLaborTotal"" Expression=""[QuoteHeader.Labortotal]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedPrice"" Expression=""[QuoteHeader.Extended Price]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1""/>
    <Total Name=""SumTax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" Landscape=""true"" PaperWidth=""279"" PaperHeight=""216"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""456,598,31,201,7,267,0,959,48,207.6,311,599,783,787,948,846,957,960.12,347,962.01,4,90,74,158,174,351,353,421,519,753,839,672,758,509,595,591,677,841.05,415.8,848,952,345,414,145,341,76,86,759,683,750,510,593,424,742,656.45,751.45,573.45,671.45,495.64,592.65,410.98,507.26,849,346,345.18,414.18,749,841,842,951,734,872,930"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""963.9"" Height=""167"" Fill.Color=""White"" Guides=""97,115.9,80,98.9,61,79.9,43,61.9,25,43.9,51,65,8,32,163,131,149.9,112,130.9,93,111.9,73,91.9,125,161"">
      <TextObject Name=""ProposalNumber1"" Left=""456"" Top=""97"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""456"" Top=""80"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""456"" Top=""61"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""456"" Top=""43"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""456"" Top=""25"" Width=""142"" Height=""18.9"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""31"" Top=""51"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectDetailReport1"" Left=""7"" Top=""8"" Width=""260"" Height=""24"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Project Detail Report]"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <LineObject Name=""Line4"" Top=""163"" Width=""959"" Border.Color=""Gray"" Border.Width=""4""/>
      <TextObject Name=""Field11"" Left=""48"" Top=""131"" Width=""159.6"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""48"" Top=""112"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""48"" Top=""93"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.StreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""48"" Top=""73"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyandContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""599"" Top=""43"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""599"" Top=""80"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field8"" Left=""599"" Top=""61"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""599"" Top=""97"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""599"" Top=""25"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""JobDescription1"" Left=""456"" Top=""125"" Width=""492"" Height=""36"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.JobDescription]"" Font=""Arial, 10pt""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""170.32"" Width=""963.9"" Height=""20.55"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""194.2"" Width=""963.9"" Height=""16.25"" Fill.Color=""White"" Condition=""[QuoteHeader.CustomerID]"">
      <GroupHeaderBand Name=""GroupHeader2"" Top=""213.77"" Width=""963.9"" Height=""56"" Fill.Color=""218, 218, 218"" Guides=""19,56,53,0,49.75,53.29999,37.89999,50"" Condition=""[QuoteHeader.QuoteID]"">
        <TextObject Name=""ExtendedPrice1"" Left=""846"" Top=""19"" Width=""111"" Height=""37"" CanGrow=""true"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line1"" Top=""53"" Width=""960.12""/>
        <LineObject Name=""Line7"" Height=""49.75""/>
        <LineObject Name=""Line9"" Left=""347"" Height=""53.3""/>
        <LineObject Name=""Line8"" Left=""962.01"" Height=""53.3""/>
        <TextObject Name=""SKU1"" Left=""4"" Top=""19"" Width=""86"" Height=""18.9"" Text=""[Translation.SKU]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""74"" Top=""19"" Width=""84"" Height=""31"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""174"" Top=""19"" Width=""177"" Height=""18.9"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Quantity1"" Left=""353"" Top=""19"" Width=""68"" Height=""18.9"" Text=""[Translation.Quantity]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Material1"" Left=""421"" Top=""19"" Width=""98"" Height=""18.9"" Text=""[Translation.Material]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Labor1"" Left=""753"" Top=""19"" Width=""86"" Height=""18.9"" Text=""[Translation.Labor]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Guarantee1"" Left=""672"" Top=""19"" Width=""86"" Height=""18.9"" Text=""[Translation.Guarantee]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Delivery1"" Left=""509"" Top=""19"" Width=""86"" Height=""18.9"" Text=""[Translation.Delivery]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Install1"" Left=""591"" Top=""19"" Width=""86"" Height=""18.9"" Text=""[Translation.Install]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
        <LineObject Name=""Line16"" Left=""841.05"" Height=""53.3""/>
        <LineObject Name=""Line17"" Left=""415.8"" Height=""53.3""/>
        <LineObject Name=""Line20"" Height=""53.3""/>
        <DataBand Name=""Data1"" Top=""273.1"" Width=""963.9"" Height=""24.95"" Fill.Color=""White"" Guides=""6,21,7,0,24.95001"" DataSource=""QuoteHeader"">
          <TextObject Name=""Field42"" Left=""848"" Top=""6"" Width=""104"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Extended Price]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field16"" Left=""345"" Top=""6"" Width=""69"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field15"" Left=""145"" Top=""6"" Width=""196"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field10"" Left=""4"" Top=""6"" Width=""72"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field1"" Left=""86"" Top=""7"" Width=""59"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" HorzAlign=""Center"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field17"" Left=""759"" Top=""6"" Width=""80"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Labortotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field22"" Left=""683"" Top=""6"" Width=""67"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.GuaranteeTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field25"" Left=""595"" Top=""6"" Width=""77"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.InstallTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field27"" Left=""510"" Top=""6"" Width=""83"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.DeliveryTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field36"" Left=""424"" Top=""6"" Width=""85"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.MaterialTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
          <LineObject Name=""Line10"" Left=""347"" Height=""24.95""/>
          <LineObject Name=""Line13"" Left=""415.8"" Height=""24.95""/>
          <LineObject Name=""Line14"" Left=""841.05"" Height=""24.95""/>
          <LineObject Name=""Line18"" Left=""962.01"" Height=""24.95""/>
          <LineObject Name=""Line21"" Height=""24.95""/>
        </DataBand>
          <GroupFooterBand Name=""GroupFooter2"" Top=""301.37"" Width=""963.9"" Height=""34.4"" Fill.Color=""White"" Guides=""13,28,0,34,34.39999"">
          <TextObject Name=""Field18"" Left=""742"" Top=""13"" Width=""97"" Height=""15"" Fill.Color=""White"" Text=""[SumLaborTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field24"" Left=""656.45"" Top=""13"" Width=""95"" Height=""15"" Fill.Color=""White"" Text=""[SumGuaranteeTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field26"" Left=""573.45"" Top=""13"" Width=""98"" Height=""15"" Fill.Color=""White"" Text=""[SumInstallTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field31"" Left=""495.64"" Top=""13"" Width=""97.01"" Height=""15"" Fill.Color=""White"" Text=""[SumDeliveryTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field38"" Left=""410.98"" Top=""13"" Width=""96.28"" Height=""15"" Fill.Color=""White"" Text=""[SumMaterialTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field39"" Left=""849"" Top=""13"" Width=""103"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line2"" Width=""959""/>
          <LineObject Name=""Line6"" Left=""346"" Top=""34"" Width=""613""/>
          <TextObject Name=""SumofQuantity1"" Left=""345.18"" Top=""13"" Width=""69"" Height=""15"" Fill.Color=""White"" Text=""[SumQuantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line11"" Left=""347"" Height=""34.4""/>
          <LineObject Name=""Line12"" Left=""415.8"" Height=""34.4""/>
          <LineObject Name=""Line15"" Left=""841.05"" Height=""34.4""/>
          <LineObject Name=""Line19"" Left=""962.01"" Height=""34.4""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""339.1"" Width=""963.9"" Height=""142"" Fill.Color=""White"" Guides=""110,126,79.00003,93.00003,56.00003,70.00003,30,44,78.00003,109,124,71.00003,29,12,140"">
        <TextObject Name=""Total1"" Left=""749"" Top=""110"" Width=""92"" Height=""16"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Tax1"" Left=""749"" Top=""79"" Width=""92"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""TaxExempt1"" Left=""749"" Top=""56"" Width=""92"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Taxable1"" Left=""749"" Top=""30"" Width=""92"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field44"" Left=""841"" Top=""78"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumTax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field45"" Left=""842"" Top=""109"" Width=""109"" Height=""15"" Border.Shadow=""true"" Border.Lines=""Top"" Border.TopLine.Style=""Double"" Fill.Color=""White"" Text=""[QuoteHeader.SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
        <TextObject Name=""Field30"" Left=""841"" Top=""56"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <TextObject Name=""Field29"" Left=""841"" Top=""29"" Width=""111"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        <ShapeObject Name=""Box1"" Left=""734"" Top=""12"" Width=""225"" Height=""128""/>
      </GroupFooterBand>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""484.42"" Width=""963.9"" Height=""36.1"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""523.85"" Width=""963.9"" Height=""45"" Fill.Color=""White"" Guides=""15,29.35999"">
      <TextObject Name=""Field37"" Left=""872"" Top=""15"" Width=""58"" Height=""14.36"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
");
            this.InternalInit();
        }
        
        /// <summary>
        /// Constructing an instance loads the layout immediately, so the bands and dictionary exist
        /// as soon as the constructor returns.
        /// </summary>
        public Prompt_ProjectDetail()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// A true DeliveryTaxStatus marks the charge taxable, so the exempt share is zero. A false
        /// flag puts the full charge times quantity here: charge 25 and quantity 4 give 100.
        /// </summary>
        public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, decimal quantity)
        {
            if (deliveryTaxStatus)
            {
                return System.Decimal.Zero;
            }
            else
            {
                // Convert.ToDecimal on a decimal returns the same value, so this is plain charge
                // times quantity. Decimal multiplication throws OverflowException instead of
                // wrapping for very large products.
                return deliveryCharge * System.Convert.ToDecimal(quantity);
            }
        }
        
        /// <summary>
        /// Mirror of DeliveryExemptCalc. For the same arguments, one of the two returns zero and
        /// the other returns charge times quantity, so their sum is the full delivery amount.
        /// </summary>
        public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, decimal quantity)
        {
            if (deliveryTaxStatus)
            {
                return deliveryCharge * System.Convert.ToDecimal(quantity);
            }
            else
            {
                return System.Decimal.Zero;
            }
        }
        
        /// <summary>
        /// A true TaxStatusMaterial marks the net price taxable. With NetPrice 12.50, Quantity 4
        /// and the flag false, this returns 50.00.
        /// </summary>
        public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, decimal quantity)
        {
            if (taxStatusMaterial)
            {
                return System.Decimal.Zero;
            }
            else
            {
                return netPrice * System.Convert.ToDecimal(quantity);
            }
        }
        
        /// <summary>
        /// Returns NetPrice times Quantity only when the flag is true (50.00 for the figures
        /// above), otherwise zero.
        /// </summary>
        public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, decimal quantity)
        {
            if (taxStatusMaterial)
            {
                return netPrice * System.Convert.ToDecimal(quantity);
            }
            else
            {
                return System.Decimal.Zero;
            }
        }

        /// <summary>
        /// Same split for labor: LaborCharge 30 and Quantity 2 with the flag false give 60 exempt.
        /// </summary>
        public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, decimal quantity)
        {
            if (laborTaxStatus)
            {
                return System.Decimal.Zero;
            }
            else
            {
                return laborCharge * System.Convert.ToDecimal(quantity);
            }
        }
        
        /// <summary>
        /// The taxable half: with the flag true, the same inputs give 60 here and zero in
        /// LaborExemptCalc.
        /// </summary>
        public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, decimal quantiy)
        {
            if (laborTaxStatus)
            {
                return laborCharge * System.Convert.ToDecimal(quantiy);
            }
            else
            {
                return System.Decimal.Zero;
            }
        }
        
        /// <summary>
        /// Install exempt share: charge times quantity when InstallTaxStatus is false, zero
        /// otherwise.
        /// </summary>
        public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, decimal quantity)
        {
            if (installTaxStatus)
            {
                return System.Decimal.Zero;
            }
            else
            {
                return installCharge * System.Convert.ToDecimal(quantity);
            }
        }
        
        /// <summary>
        /// Install taxable share. Negative charges or quantities are not rejected and produce
        /// negative amounts.
        /// </summary>
        public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, decimal quantity)
        {
            if (installTaxStatus)
            {
                return installCharge * System.Convert.ToDecimal(quantity);
            }
            else
            {
                return System.Decimal.Zero;
            }
        }
        
        /// <summary>
        /// Guarantee exempt share. A zero quantity gives zero in both halves whatever the flag.
        /// </summary>
        public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, decimal quantity)
        {
            if (guaranteeTaxStatus)
            {
                return System.Decimal.Zero;
            }
            else
            {
                return guaranteeCharge * System.Convert.ToDecimal(quantity);
            }
        }
        
        /// <summary>
        /// Guarantee taxable share, returned only when GuaranteeTaxStatus is true.
        /// </summary>
        public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, decimal quantity)
        {
            if (guaranteeTaxStatus)
            {
                return guaranteeCharge * System.Convert.ToDecimal(quantity);
            }
            else
            {
                return System.Decimal.Zero;
            }
        }
        
        /// <summary>
        /// Adds only the charges whose tax flag is false, then multiplies once by quantity.
        /// Example: NetPrice 10, Delivery 2, Labor 5, Guarantee 1, Install 3, Quantity 2, with
        /// material and labor taxable, gives (2 + 1 + 3) × 2 = 12. This equals the sum of the five
        /// Exempt columns for the same row.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal quantity)
        {
            return ((((((taxStatusMaterial ? System.Decimal.Zero : netPrice) + (deliveryTaxStatus ? System.Decimal.Zero : deliveryCharge)) 
                        + (laborTaxStatus ? System.Decimal.Zero : laborCharge)) 
                        + (guaranteeTaxStatus ? System.Decimal.Zero : guaranteeCharge)) 
                        + (installTaxStatus ? System.Decimal.Zero : installCharge)) 
                        * System.Convert.ToDecimal(quantity));
        }
        
        /// <summary>
        /// Same selection with the flags read the other way. For the example above, (10 + 5) × 2 =
        /// 30, so ExtendedTaxable plus ExtendedExempt gives the 42 shown as Extended Price. That
        /// matches the five per-charge totals 20 + 4 + 10 + 2 + 6.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, decimal quantity)
        {
            return ((((((taxStatusMaterial ? netPrice : System.Decimal.Zero) + (deliveryTaxStatus ? deliveryCharge : System.Decimal.Zero)) 
                        + (laborTaxStatus ? laborCharge : System.Decimal.Zero)) 
                        + (guaranteeTaxStatus ? guaranteeCharge : System.Decimal.Zero)) 
                        + (installTaxStatus ? installCharge : System.Decimal.Zero)) 
                        * System.Convert.ToDecimal(quantity));
        }
        
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus, bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
        {
            return ((((((taxStatusMaterial ? netPrice : System.Decimal.Zero) + (deliveryTaxStatus ? deliveryCharge : System.Decimal.Zero)) 
                        + (laborTaxStatus ? laborCharge : System.Decimal.Zero)) 
                        + (guaranteeTaxStatus ? guaranteeCharge : System.Decimal.Zero)) 
                        + (installTaxStatus ? installCharge : System.Decimal.Zero)) 
                        * System.Convert.ToDecimal(quantity)) 
                        + ((((((!taxStatusMaterial ? netPrice : System.Decimal.Zero) + (!deliveryTaxStatus ? deliveryCharge : System.Decimal.Zero)) 
                        + (!laborTaxStatus ? laborCharge : System.Decimal.Zero)) 
                        + (!guaranteeTaxStatus ? guaranteeCharge : System.Decimal.Zero)) 
                        + (!installTaxStatus ? installCharge : System.Decimal.Zero)) 
                        * System.Convert.ToDecimal(quantity));
        }
        
        /// <summary>
        /// Multiplies the taxable amount by the rate and by 0.01 (new decimal(1, 0, 0, false, 2) is
        /// mantissa 1 at scale 2), so the rate is read as a percentage: 200 taxable at rate 7.5
        /// gives 15. Convert.ToDecimal(double) keeps at most 15 significant digits of the rate. No
        /// rounding to cents happens here; the layout's currency format shows two decimals.
        /// </summary>
        public static decimal TaxCalc(decimal extendedTaxable, double taxRate)
        {
            return (extendedTaxable * System.Convert.ToDecimal(taxRate) * new decimal(1, 0, 0, false, ((byte)(2))));
        }
        
        public static decimal TotalTaxCalc(decimal tax, decimal extendedPrice)
        {
            return tax + extendedPrice;
        }
        
        public static decimal LoadedUnitPriceCalc(decimal extendedPrice, decimal quantity)
        {
            return extendedPrice / System.Convert.ToDecimal(quantity);
        }
        
        /// <summary>
        /// Picks the contact line. A true customerType or a blank company gives the full name
        /// alone. Otherwise, a blank last name gives just the trimmed company, and anything else
        /// gives company, "/ " and the trimmed full name. Example: company " Firm ", first "A",
        /// last "B" gives "Firm/ A B".
        /// </summary>
        public static string CompanyAndContactCalc(bool customerType, string firtName, string lastName, string company)
        {
            if ((customerType) 
                        || (string.IsNullOrWhiteSpace(company)))
            {
                return FullNameCalc(firtName, lastName);
            }
            else
            {
                // company is known to be non-blank here, because a blank company already returned
                // in the first branch, so Trim never meets null in this branch.
                if ((string.IsNullOrWhiteSpace(lastName) 
                            && (!string.IsNullOrWhiteSpace(company))))
                {
                    return company.Trim();
                }
                else
                {
                    // A blank first name with a last name still lands here. Trim removes the
                    // leading space FullNameCalc leaves, giving "Firm/ B".
                    return (company.Trim() + ("/ " + FullNameCalc(firtName, lastName).Trim()));
                }
            }
        }
        
        /// <summary>
        /// String concatenation treats null as empty, so FullNameCalc(null, "B") returns " B" and
        /// two nulls give a single space. The result is not trimmed, so the first branch of
        /// CompanyAndContactCalc keeps such spaces.
        /// </summary>
        public static string FullNameCalc(string firstName, string lastName)
        {
            return firstName + " " + lastName;
        }
        
        public static string QuoteNameVersionCalc(string versionNumber, string quoteName)
        {
            if (string.IsNullOrWhiteSpace(versionNumber))
            {
                return quoteName;
            }
            else
            {
                return (quoteName + (" / " + versionNumber));
            }
        }
        
        /// <summary>
        /// Returns address1 unchanged when address2 is null, empty or whitespace; otherwise joins
        /// them with ", ", so "12 Oak St" and "Unit 4" give "12 Oak St, Unit 4". Neither part is
        /// trimmed.
        /// </summary>
        public static string StreetAddressCalc(string address1, string address2)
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
        
        public static string CityStateZipCalc(string city, string state, string zip)
        {
            // A null, empty or whitespace city returns an empty line even when state and zip have
            // values.
            if (string.IsNullOrWhiteSpace(city))
            {
                return "";
            }
            else
            {
                // With a city present, state and zip are trimmed, so both must be non-null here or
                // Trim throws NullReferenceException. "Springfield ", " IL" and "62701 " give
                // "Springfield, IL 62701".
                return (city.Trim() + (", " + (state.Trim() + (" " + zip.Trim()))));
            }
        }
    }
}
