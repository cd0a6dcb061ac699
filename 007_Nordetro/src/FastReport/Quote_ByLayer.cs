/*
 * Builds a printable quote as a FastReport report: one joined ODBC query supplies a row per quote
 * line, along with the customer, company and quote header values repeated on each row. The layout
 * nests groups by customer, then quote, then layer, and prints the line rows sorted by RowNumber.
 * InitializeComponent loads that layout from an XML string before anything runs. While printing,
 * the engine passes expression strings from the layout to CalcExpression, which reads the current
 * row and calls the static price, tax and text helpers. Per-row taxable, exempt and tax amounts
 * feed totals that the group footers print.
 */
namespace FastReport {
    /// <summary>
    /// The public fields carry the same names as the Name attributes in the layout XML, so each one
    /// stands for a band or object declared there.
    /// </summary>
    public class Quote_ByLayer : Report {
        /// <summary>
        /// CalcExpression and IsNull read column values and totals through this field. It must
        /// refer to a live report before any expression is evaluated, or those calls throw a
        /// NullReferenceException.
        /// </summary>
        public Report Report;
        public FastReport.Engine.ReportEngine Engine;
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        /// <summary>
        /// Data1 is the band bound to QuoteHeader, with one instance per quote line, sorted by
        /// RowNumber. All five totals in the layout name it as their evaluator, so they accumulate
        /// once per printed line.
        /// </summary>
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
        public TextObject Field22;
        public TextObject Field23;
        public TextObject Field24;
        public TextObject Field25;
        public TextObject Field26;
        public TextObject Field27;
        /// <summary>
        /// Field28 prints the calculated LoadedUnitPrice column, which is ExtendedPrice divided by
        /// Quantity via UnitPrice.
        /// </summary>
        public TextObject Field28;
        public TextObject Field29;
        public TextObject Field3;
        public TextObject Field30;
        public TextObject Field31;
        public TextObject Field37;
        public TextObject Field4;
        public TextObject Field41;
        /// <summary>
        /// Field42 prints the per-line ExtendedPrice as currency with two decimals in the current
        /// locale.
        /// </summary>
        public TextObject Field42;
        public TextObject Field44;
        /// <summary>
        /// Field45 prints SumTotal, the taxable, exempt and tax totals added together in
        /// CalcExpression.
        /// </summary>
        public TextObject Field45;
        public TextObject Field5;
        /// <summary>
        /// Field6 shows the IfPONumber column. POCalc makes it empty when the quote has no PO
        /// number.
        /// </summary>
        public TextObject Field6;
        /// <summary>
        /// Field7 is bound to the column spelled IfVersionNumner. The layout column name and this
        /// binding must keep the same spelling, or the text loses its data.
        /// </summary>
        public TextObject Field7;
        public TextObject Field8;
        public TextObject Field9;
        /// <summary>
        /// In the layout GroupFooter1 closes the customer group. It holds no objects and only adds
        /// vertical space.
        /// </summary>
        public GroupFooterBand GroupFooter1;
        /// <summary>
        /// GroupFooter2 closes each quote and shows the taxable, exempt, tax and overall total for
        /// that quote.
        /// </summary>
        public GroupFooterBand GroupFooter2;
        /// <summary>
        /// GroupFooter3 closes each layer. SumQuantity and SumExtendedPrice name it as their
        /// PrintOn band.
        /// </summary>
        public GroupFooterBand GroupFooter3;
        /// <summary>
        /// GroupHeader1 groups on CustomerID and prints the customer block and the quote header
        /// labels and values.
        /// </summary>
        public GroupHeaderBand GroupHeader1;
        /// <summary>
        /// GroupHeader2 groups on QuoteID inside the customer group and draws only a thin shaded
        /// rule.
        /// </summary>
        public GroupHeaderBand GroupHeader2;
        /// <summary>
        /// GroupHeader3 groups on Layer and prints the layer name with the column headings above
        /// the line rows.
        /// </summary>
        public GroupHeaderBand GroupHeader3;
        public LineObject Line2;
        public LineObject Line3;
        public LineObject Line4;
        public ReportPage Page1;
        /// <summary>
        /// The page footer prints the page number from the built-in PageN value.
        /// </summary>
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        /// <summary>
        /// Picture1 is bound to the CompanyLogo byte-array column, so the logo comes from the
        /// database row and not from a file.
        /// </summary>
        public PictureObject Picture1;
        public TextObject ProjectName1;
        public TextObject ProposalName1;
        public TextObject ProposalNumber1;
        public TextObject Quantity1;
        public TextObject QuoteDate1;
        /// <summary>
        /// The report summary prints the quote Note once after all groups. It can grow and break
        /// across pages for long notes.
        /// </summary>
        public ReportSummaryBand ReportSummary1;
        public ReportTitleBand ReportTitle1;
        public TextObject SalesPerson1;
        public TextObject SizeUnit1;
        public TextObject SKU1;
        public TextObject Subtotals1;
        public TextObject Tax1;
        public TextObject Taxable1;
        public TextObject TaxExempt1;
        public TextObject Terms1;
        public TextObject Total1;
        public TextObject UnitPrice1;

        /// <summary>
        /// Matches expression strings taken from the layout XML exactly, character for character. A
        /// change in spacing or bracket naming in the layout makes the string fall through to null.
        /// Each branch converts values with unboxing casts, so a column value must be exactly the
        /// cast type. A DBNull or a value of another numeric type throws InvalidCastException. The
        /// Value argument is not read.
        /// </summary>
        protected override object CalcExpression(string expression, FastReport.Variant Value) {
            // Backs the calculated CompanyAddress column, which joins the two address lines of the
            // issuing company.
            if ((expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")) {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))));
            }
            // Backs CompanyCityStateZip from the company's city, state and zip columns.
            if ((expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])")) {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.CompanyZip"))));
            }
            // Backs the CompanyandContact column. CustomerType must arrive as a bool, because the
            // cast does not accept an integer flag.
            if ((expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")) {
                return CompanyAndContact(((bool)(this.Report.GetColumnValue("QuoteHeader.CustomerType"))), ((string)(this.Report.GetColumnValue("QuoteHeader.FirstName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.LastName"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Company"))));
            }
            // Same helper as the company address, applied to the customer's Address1 and Address2
            // for CustomerAddress.
            if ((expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")) {
                return FullAddress(((string)(this.Report.GetColumnValue("QuoteHeader.Address1"))), ((string)(this.Report.GetColumnValue("QuoteHeader.Address2"))));
            }
            // Backs CustomerCityStateZip from the customer's city, state or province, and postal
            // code.
            if ((expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")) {
                return FullCityStateZip(((string)(this.Report.GetColumnValue("QuoteHeader.City"))), ((string)(this.Report.GetColumnValue("QuoteHeader.StateOrProvince"))), ((string)(this.Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"))));
            }
            // Mixes two data sources: the PO number comes from the current QuoteHeader row, and
            // the label comes from the current row of the Translation source.
            if ((expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")) {
                return POCalc(((string)(this.Report.GetColumnValue("QuoteHeader.PONumber"))), ((string)(this.Report.GetColumnValue("Translation.PO Number"))));
            }
            // Same pattern as the PO branch, for the version number and its translated label.
            if ((expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")) {
                return VersionCalc(((string)(this.Report.GetColumnValue("QuoteHeader.VersionNumber"))), ((string)(this.Report.GetColumnValue("Translation.Version Number"))));
            }
            // Reads the calculated ExtendedPrice column, whose own expression is handled by the
            // ExtendedPriceCalc branch below. Quantity is cast as double and the price as decimal,
            // matching the UnitPrice parameters.
            if ((expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")) {
                return UnitPrice(((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedPrice"))));
            }
            // Passes fourteen columns in the exact parameter order of ExtendedTaxablePriceCalc.
            // Hours must be a float and Quantity a double, as declared for those columns in the
            // layout. Reordering these arguments would silently move amounts between charges.
            if ((expression == "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")) {
                return ExtendedTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Uses the same argument list as the taxable branch, so the exempt amount is computed
            // from identical inputs.
            if ((expression == "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")) {
                return ExtendedNonTaxablePriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Uses the same argument list again. For the same row, ExtendedPrice equals the
            // taxable branch plus the exempt branch.
            if ((expression == "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])")) {
                return ExtendedPriceCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.InstallTaxStatus"))), ((bool)(this.Report.GetColumnValue("QuoteHeader.LaborTaxStatus"))), ((int)(this.Report.GetColumnValue("QuoteHeader.LaborType"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.NetPrice"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.DeliveryCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.GuaranteeCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.InstallCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.LaborCharge"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.HourlyRate"))), ((float)(this.Report.GetColumnValue("QuoteHeader.Hours"))), ((double)(this.Report.GetColumnValue("QuoteHeader.Quantity"))));
            }
            // Uses the calculated ExtendedTaxable column as its base, so tax applies only to
            // charges flagged taxable. Example: ExtendedTaxable 200.00 at TaxRate 8.25 gives
            // 16.50.
            if ((expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")) {
                return TaxCalc(((bool)(this.Report.GetColumnValue("QuoteHeader.TaxExempt"))), ((decimal)(this.Report.GetColumnValue("QuoteHeader.ExtendedTaxable"))), ((double)(this.Report.GetColumnValue("QuoteHeader.TaxRate"))));
            }
            // Computes SumTotal from three running totals, not from row columns. Example: taxable
            // 200.00 plus exempt 50.00 plus tax 16.50 gives 266.50.
            if ((expression == "[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]")) {
                return (this.Report.GetTotalValue("SumExtendedTaxable") + this.Report.GetTotalValue("SumExtendedExempt")) 
                            + this.Report.GetTotalValue("SumTax");
            }
            // The ParamQuoteID parameter in the layout has the literal expression 3, which returns
            // here as a boxed int.
            if ((expression == "3")) {
                return 3;
            }
            // Null tells the caller that no branch here matched the expression.
            return null;
        }
        
        /// <summary>
        /// Trims each part, joins them with one space, then trims the result, so a blank part
        /// leaves no stray space. Example: "Ann " and "" gives "Ann" and not "Ann ". Both arguments
        /// must be non-null, since Trim is called on each.
        /// </summary>
        public static string FullName(string firstName, string lastName) {
                    return (firstName.Trim() + (" " + lastName.Trim())).Trim();
        }
        
        /// <summary>
        /// A whitespace-only second line is dropped. Example: "12 Main St" and "Suite 4" gives "12
        /// Main St, Suite 4", while "12 Main St" and "  " gives "12 Main St" unchanged. address1 is
        /// returned as given, with no trimming.
        /// </summary>
        public static string FullAddress(string address1, string address2) {
                    if (string.IsNullOrWhiteSpace(address2)) {
                        return address1;
                    }
                    return address1 + (", " + address2);
        }
        
        /// <summary>
        /// A blank city suppresses the whole line, even if state or zip is present. Otherwise the
        /// parts are trimmed and formatted: "Springfield", " IL ", "62701" gives "Springfield, IL
        /// 62701". When city is present, state and zip must be non-null because they are trimmed.
        /// </summary>
        public static string FullCityStateZip(string city, string state, string zip) {
                    if (string.IsNullOrWhiteSpace(city)) {
                        return "";
                    }
                    return ((city.Trim() + (", " + state.Trim())) + " ") 
                                + zip.Trim();
        }
        
        /// <summary>
        /// A true customerType, or a blank company, yields just the person's name. A company with a
        /// blank last name yields the company alone, even when a first name exists. Otherwise both
        /// appear: false, "Ann", "Lee", "Acme" gives "Acme/ Ann Lee".
        /// </summary>
        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company) {
                    if ((customerType || string.IsNullOrWhiteSpace(company))) {
                        return FullName(firtName, lastName);
                    }
                    if ((string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))) {
                        return company.Trim();
                    }
                    return (company.Trim() + "/ ") + FullName(firtName, lastName).Trim();
        }
        
        /// <summary>
        /// Returns zero when the flag is set, and otherwise the charge times the quantity. Example:
        /// false, 15.00 and 2.5 gives 37.50. Convert.ToDecimal on a double keeps at most 15
        /// significant digits and throws OverflowException for NaN or infinity.
        /// </summary>
        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity) {
                    if (deliveryTax) {
                        return 0.0M;
                    }
                    return deliveryCharge * System.Convert.ToDecimal(deliveryQuantity);
        }
        
        /// <summary>
        /// A quantity of exactly zero returns 0 instead of raising DivideByZeroException. Example:
        /// 250.00 over 4 gives 62.50. A fractional quantity such as 0.5 doubles the price per unit.
        /// </summary>
        public static decimal UnitPrice(double quantity, decimal extendedPrice) {
                    if ((quantity != 0)) {
                        return extendedPrice / System.Convert.ToDecimal(quantity);
                    }
                    return 0.0M;
        }

        /// <summary>
        /// taxRate is a percentage, so it is multiplied by 0.01. Exempt customers get 0 whatever
        /// their taxable amount.
        /// </summary>
        public static decimal TaxCalc(bool taxExempt, decimal extendedTaxable, double taxRate) {
                    if (taxExempt) {
                        return 0.0M;
                    }
                    return (extendedTaxable * System.Convert.ToDecimal(taxRate)) 
                                * 0.01M;
        }
        
        /// <summary>
        /// The tax arrives as a double and is converted before adding, so the sum is exact decimal
        /// arithmetic on the other two parts.
        /// </summary>
        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, double tax) {
                    return extendedTaxable + extendedExempt + System.Convert.ToDecimal(tax);
        }
        
        /// <summary>
        /// A blank PO number yields an empty string, so the labelled line prints nothing. Otherwise
        /// a fixed run of spaces separates the translated label from the value inside one text
        /// field. Changing that run moves the value sideways.
        /// </summary>
        public static string POCalc(string poNumber, string translationPO) {
                    if (string.IsNullOrWhiteSpace(poNumber)) {
                        return "";
                    }
                    return translationPO + ("                   " + poNumber);
        }
        
        /// <summary>
        /// Works like POCalc, with its own fixed run of spaces between the label and the version.
        /// </summary>
        public static string VersionCalc(string version, string translationVersion) {
                    if (string.IsNullOrWhiteSpace(version)) {
                        return "";
                    }
                    return translationVersion + ("                 " + version);
        }
        
        /// <summary>
        /// Returns the full extended price of one line. Each charge falls into exactly one of two
        /// buckets according to its tax flag, so the result always equals the sum of all charges
        /// times quantity. Example: taxable material 10, taxable delivery 2, non-taxable install 3,
        /// and labor type 1 at 1.5 hours × 20 taxable. The taxable bucket is 42 and the non-taxable
        /// bucket is 3, and at quantity 2 the result is 84 + 6 = 90.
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
                    double quantity) {
            // Material is the first charge in the taxable bucket; the delivery, guarantee and
            // install lines each add their charge only when their own flag is set.
            decimal taxableNetPrice = (taxStatusMaterial ? netPrice : 0.0M);
            taxableNetPrice = taxableNetPrice + ((deliveryTaxStatus ? deliveryCharge : 0.0M));
            taxableNetPrice = taxableNetPrice + ((guaranteeTaxStatus ? guaranteeCharge : 0.0M));
            taxableNetPrice = taxableNetPrice + ((installTaxStatus ? installCharge : 0.0M));
            // LaborType 0 means a flat LaborCharge. Any other value prices labor as hours times
            // HourlyRate, ignoring LaborCharge.
            if ((laborType == 0)) {
                taxableNetPrice = taxableNetPrice + ((laborTaxStatus ? laborCharge : 0.0M));
            }
            else {
                taxableNetPrice = taxableNetPrice + ((laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0M));
            }
            // The summed per-unit charges are multiplied by the line quantity, so delivery,
            // install, guarantee and labor all scale with quantity too.
            decimal taxableExtendedPrice = taxableNetPrice * System.Convert.ToDecimal(quantity);
            // Mirror of the taxable bucket with each flag negated. Every charge lands in exactly
            // one bucket.
            decimal nonTaxableNetPrice = (!taxStatusMaterial ? netPrice : 0.0M);
            nonTaxableNetPrice = nonTaxableNetPrice + ((!deliveryTaxStatus ? deliveryCharge : 0.0M));
            nonTaxableNetPrice = nonTaxableNetPrice + ((!guaranteeTaxStatus ? guaranteeCharge : 0.0M));
            nonTaxableNetPrice = nonTaxableNetPrice + ((!installTaxStatus ? installCharge : 0.0M));
            if ((laborType == 0)) {
                nonTaxableNetPrice = nonTaxableNetPrice + ((!laborTaxStatus ? laborCharge : 0.0M));
            }
            else {
                nonTaxableNetPrice = nonTaxableNetPrice + ((!laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0M));
            }
            decimal nonTaxableExtendedPrice = nonTaxableNetPrice * System.Convert.ToDecimal(quantity);
            // Adding the two extended halves gives the same figure as multiplying all charges by
            // quantity, apart from decimal rounding.
            return taxableExtendedPrice + nonTaxableExtendedPrice;
        }
        
        /// <summary>
        /// Computes only the taxable half of ExtendedPriceCalc and must stay in step with it and
        /// with the non-taxable method. Otherwise a row's Taxable plus Exempt would no longer equal
        /// its ExtendedPrice. With the example from ExtendedPriceCalc this returns 84.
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
                    double quantity) {
            decimal taxableNetPrice = (taxStatusMaterial ? netPrice : 0.0M);
            taxableNetPrice = taxableNetPrice + ((deliveryTaxStatus ? deliveryCharge : 0.0M));
            taxableNetPrice = taxableNetPrice + ((guaranteeTaxStatus ? guaranteeCharge : 0.0M));
            taxableNetPrice = taxableNetPrice + ((installTaxStatus ? installCharge : 0.0M));
            // Uses the same labor rule as ExtendedPriceCalc: type 0 is a flat charge, and any
            // other type is hours times rate.
            if ((laborType == 0)) {
                taxableNetPrice = taxableNetPrice + ((laborTaxStatus ? laborCharge : 0.0M));
            }
            else {
                // Hours is a float. Convert.ToDecimal on a float keeps at most 7 significant
                // digits before the multiplication.
                taxableNetPrice = taxableNetPrice + ((laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0M));
            }
            decimal taxableExtendedPrice = taxableNetPrice * System.Convert.ToDecimal(quantity);
            return taxableExtendedPrice;
        }
        
        /// <summary>
        /// Computes only the non-taxable half, which prints as the Tax Exempt amount. With the
        /// example from ExtendedPriceCalc this returns 6, the install charge 3 times quantity 2.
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
                    double quantity) {
            decimal nonTaxableNetPrice = (!taxStatusMaterial ? netPrice : 0.0M);
            nonTaxableNetPrice = nonTaxableNetPrice + ((!deliveryTaxStatus ? deliveryCharge : 0.0M));
            nonTaxableNetPrice = nonTaxableNetPrice + ((!guaranteeTaxStatus ? guaranteeCharge : 0.0M));
            nonTaxableNetPrice = nonTaxableNetPrice + ((!installTaxStatus ? installCharge : 0.0M));
            // Applies the same labor type split as the taxable methods, so both halves read labor
            // the same way.
            if ((laborType == 0)) {
                nonTaxableNetPrice = nonTaxableNetPrice + ((!laborTaxStatus ? laborCharge : 0.0M));
            }
            else {
                nonTaxableNetPrice = nonTaxableNetPrice + ((!laborTaxStatus ? (System.Convert.ToDecimal(laborHours) * hourlyRate) : 0.0M));
            }
            decimal nonTaxableExtendedPrice = nonTaxableNetPrice * System.Convert.ToDecimal(quantity);
            return nonTaxableExtendedPrice;
        }

        #region Abs
        /// <summary>
        /// These private members let expressions evaluated against this class call standard
        /// functions by short names. Each one forwards its arguments unchanged. For the integer
        /// overloads, Math.Abs throws OverflowException on the type's MinValue, such as -128 for
        /// sbyte.
        /// </summary>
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
        #endregion

        #region Acos
        /// <summary>
        /// Math.Acos returns NaN for inputs outside -1 to 1. The result is in radians.
        /// </summary>
        private double Acos(double d) {
            return System.Math.Acos(d);
        }
        #endregion

        #region Asin
        /// <summary>
        /// Math.Asin returns NaN outside -1 to 1 and gives radians.
        /// </summary>
        private double Asin(double d) {
            return System.Math.Asin(d);
        }
        #endregion

        #region Atan
        /// <summary>
        /// Math.Atan accepts any double and returns radians between -π/2 and π/2.
        /// </summary>
        private double Atan(double d) {
            return System.Math.Atan(d);
        }
        #endregion

        #region Ceiling
        /// <summary>
        /// Ceiling rounds toward positive infinity: -2.7 becomes -2, and 2.1 becomes 3.
        /// </summary>
        private double Ceiling(double a) {
            return System.Math.Ceiling(a);
        }

        private decimal Ceiling(decimal d) {
            return System.Math.Ceiling(d);
        }
        #endregion

        #region Cos
        /// <summary>
        /// The argument is in radians, not degrees.
        /// </summary>
        private double Cos(double d) {
            return System.Math.Cos(d);
        }
        #endregion

        #region Exp
        /// <summary>
        /// Math.Exp overflows to positive infinity for large inputs instead of throwing.
        /// </summary>
        private double Exp(double d) {
            return System.Math.Exp(d);
        }
        #endregion

        #region Floor
        /// <summary>
        /// Floor rounds toward negative infinity: -2.7 becomes -3, unlike Truncate.
        /// </summary>
        private double Floor(double d) {
            return System.Math.Floor(d);
        }

        private decimal Floor(decimal d) {
            return System.Math.Floor(d);
        }
        #endregion

        #region Log
        /// <summary>
        /// Natural logarithm: 0 gives negative infinity and a negative input gives NaN.
        /// </summary>
        private double Log(double d) {
            return System.Math.Log(d);
        }
        #endregion

        #region Maximum
        /// <summary>
        /// Maximum and Minimum forward to the FastReport standard functions, one overload per
        /// numeric type, so both arguments must share a type.
        /// </summary>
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
        #endregion

        #region Minimum
        /// <summary>
        /// These are the overload set for Minimum, each matching one Maximum overload.
        /// </summary>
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
        #endregion

        #region Round
        /// <summary>
        /// Math.Round without a mode rounds halves to even: 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private double Round(double a) {
            return System.Math.Round(a);
        }

        private decimal Round(decimal d) {
            return System.Math.Round(d);
        }
        #endregion

        #region Round+
        /// <summary>
        /// Digits must be 0 to 15 for double and decimals 0 to 28 for decimal, or Math.Round throws
        /// ArgumentOutOfRangeException. Halves still go to even: 1.125m to 2 places gives 1.12.
        /// </summary>
        private double Round(double value, int digits) {
            return System.Math.Round(value, digits);
        }

        private decimal Round(decimal d, int decimals) {
            return System.Math.Round(d, decimals);
        }
        #endregion

        #region Sin
        /// <summary>
        /// Sine of an angle in radians.
        /// </summary>
        private double Sin(double a) {
            return System.Math.Sin(a);
        }
        #endregion

        #region Sqrt
        /// <summary>
        /// Math.Sqrt returns NaN for negative input instead of throwing.
        /// </summary>
        private double Sqrt(double d) {
            return System.Math.Sqrt(d);
        }
        #endregion

        #region Tan
        /// <summary>
        /// Tangent of an angle in radians.
        /// </summary>
        private double Tan(double a) {
            return System.Math.Tan(a);
        }
        #endregion

        #region Truncate
        /// <summary>
        /// Truncate drops the fraction toward zero: -2.7 becomes -2 and 2.7 becomes 2.
        /// </summary>
        private double Truncate(double d) {
            return System.Math.Truncate(d);
        }

        private decimal Truncate(decimal d) {
            return System.Math.Truncate(d);
        }
        #endregion

        #region Asc
        /// <summary>
        /// The character and string helpers from here on forward to
        /// FastReport.Functions.StdFunctions, so their edge cases follow that library.
        /// </summary>
        private int Asc(char c) {
            return FastReport.Functions.StdFunctions.Asc(c);
        }
        #endregion

        #region Chr
        private char Chr(int i) {
            return FastReport.Functions.StdFunctions.Chr(i);
        }
        #endregion

        #region Insert
        /// <summary>
        /// Insert, Remove and Substring take zero-based start positions as passed to StdFunctions.
        /// </summary>
        private string Insert(string s, int startIndex, string value) {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }
        #endregion

        #region Length        
        private int Length(string s) {
            return FastReport.Functions.StdFunctions.Length(s);
        }
        #endregion

        #region LowerCase
        private string LowerCase(string s) {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }       
        #endregion

        #region PadLeft
        /// <summary>
        /// The two-argument forms of PadLeft and PadRight let StdFunctions choose the padding
        /// character; the three-argument forms pass it in.
        /// </summary>
        private string PadLeft(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }

        private string PadLeft(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }
        #endregion

        #region PadRight
        private string PadRight(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }

        private string PadRight(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }
        #endregion

        #region Remove
        private string Remove(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }

        private string Remove(string s, int startIndex, int count) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }
        #endregion

        #region Replace
        private string Replace(string s, string oldValue, string newValue) {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }
        #endregion

        #region Substring
        private string Substring(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }

        private string Substring(string s, int startIndex, int length) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }
        #endregion

        #region TitleCase
        private string TitleCase(string s) {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }
        #endregion
        
        #region Trim
        private string Trim(string s) {
            return FastReport.Functions.StdFunctions.Trim(s);
        }
        #endregion
        
        #region UpperCase
        private string UpperCase(string s) {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }
        #endregion

        #region AddDays
        /// <summary>
        /// The date helpers forward the date and offset as given. The double-valued Add methods
        /// accept fractional amounts, such as 1.5 days.
        /// </summary>
        private System.DateTime AddDays(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }
        #endregion

        #region AddHours
        private System.DateTime AddHours(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }
        #endregion

        #region AddMinutes
        private System.DateTime AddMinutes(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        #endregion

        #region AddMonths
        private System.DateTime AddMonths(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }
        #endregion

        #region AddSeconds
        private System.DateTime AddSeconds(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }
        #endregion

        #region AddYears
        private System.DateTime AddYears(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }
        #endregion

        #region DateDiff
        /// <summary>
        /// Returns a TimeSpan rather than a count of days, so callers pick the unit from the span.
        /// </summary>
        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2) {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }
        #endregion

        #region DateSerial
        private System.DateTime DateSerial(int year, int month, int day) {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }
        #endregion

        #region Day
        private int Day(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Day(date);
        }
        #endregion

        #region DayOfWeek
        private string DayOfWeek(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }
        #endregion

        #region DayOfYear
        private int DayOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }
        #endregion

        #region DaysInMonth
        private int DaysInMonth(int year, int month) {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }
        #endregion

        #region Hour
        private int Hour(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Hour(date);
        }
        #endregion

        #region Minute
        private int Minute(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Minute(date);
        }
        #endregion

        #region Month
        private int Month(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Month(date);
        }
        #endregion

        #region MonthName
        private string MonthName(int month) {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }
        #endregion

        #region Second
        private int Second(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        #endregion

        #region WeekOfYear
        private int WeekOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }
        #endregion

        #region Year
        private int Year(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Year(date);
        }
        #endregion

        #region Format
        /// <summary>
        /// args is a params array, so layout expressions can pass any number of values to be
        /// formatted.
        /// </summary>
        private string Format(string format, params object[] args) {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }
        #endregion

        #region FormatCurrency
        /// <summary>
        /// Each formatting helper has an overload that takes an explicit count of decimal digits
        /// and one that leaves the count to StdFunctions.
        /// </summary>
        private string FormatCurrency(object value) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }

        private string FormatCurrency(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }
        #endregion

        #region FormatDateTime
        private string FormatDateTime(System.DateTime value) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }

        private string FormatDateTime(System.DateTime value, string format) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }
        #endregion

        #region FormatNumber
        private string FormatNumber(object value) {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }

        private string FormatNumber(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }
        #endregion

        #region FormatPercent
        private string FormatPercent(object value) {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }

        private string FormatPercent(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }
        #endregion

        #region ToBoolean
        /// <summary>
        /// System.Convert treats a null argument as false, and a non-boolean string such as "yes"
        /// throws FormatException.
        /// </summary>
        private bool ToBoolean(object value) {
            return System.Convert.ToBoolean(value);
        }
        #endregion

        #region ToByte
        /// <summary>
        /// Convert.ToByte throws OverflowException for values outside 0 to 255 and rounds
        /// fractional values to the nearest even integer.
        /// </summary>
        private byte ToByte(object value) {
            return System.Convert.ToByte(value);
        }
        #endregion

        #region ToChar
        private char ToChar(object value) {
            return System.Convert.ToChar(value);
        }
        #endregion

        #region ToDateTime
        /// <summary>
        /// A null argument gives DateTime.MinValue, and an unparsable string throws
        /// FormatException.
        /// </summary>
        private System.DateTime ToDateTime(object value) {
            return System.Convert.ToDateTime(value);
        }
        #endregion

        #region ToDecimal
        /// <summary>
        /// Convert.ToDecimal returns 0 for null and parses strings using the current culture.
        /// </summary>
        private decimal ToDecimal(object value) {
            return System.Convert.ToDecimal(value);
        }
        #endregion

        #region ToDouble
        private double ToDouble(object value) {
            return System.Convert.ToDouble(value);
        }
        #endregion

        #region ToInt32
        /// <summary>
        /// Fractional inputs round half to even: 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        private int ToInt32(object value) {
            return System.Convert.ToInt32(value);
        }
        #endregion

        #region ToRoman
        private string ToRoman(object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }
        #endregion

        #region ToSingle
        private float ToSingle(object value) {
            return System.Convert.ToSingle(value);
        }
        #endregion

        #region ToString
        /// <summary>
        /// Convert.ToString returns an empty string for null, so callers never receive null from
        /// this helper.
        /// </summary>
        private string ToString(object value) {
            return System.Convert.ToString(value);
        }
        #endregion

        #region ToWords        
        /// <summary>
        /// The number-to-words helpers come in language variants. Each takes an optional currency
        /// name, or separate singular and plural unit words, and passes them through unchanged.
        /// </summary>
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

        /// <summary>
        /// The Russian and Ukrainian forms also take a gender flag and three unit forms (one, two
        /// and many) instead of the two used by other languages.
        /// </summary>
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

        /// <summary>
        /// The letter forms pass an optional isUpper flag that selects upper or lower case output.
        /// </summary>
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
        #endregion

        #region Choose
        /// <summary>
        /// choice is a params array, so the options follow the index directly in an expression.
        /// </summary>
        private object Choose(double index, params object[] choice) {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }
        #endregion

        #region IIf
        /// <summary>
        /// Because C# evaluates arguments before the call, both truePart and falsePart are computed
        /// even though only one is returned. A failing branch throws even when it is not chosen.
        /// </summary>
        private object IIf(bool expression, object truePart, object falsePart) {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }
        #endregion

        #region Switch
        /// <summary>
        /// Takes its condition and value arguments as one params array and passes it unchanged.
        /// </summary>
        private object Switch(params object[] expressions) {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }
        #endregion

        #region IsNull
        /// <summary>
        /// Passes this.Report, so the null check looks at the same data rows that CalcExpression
        /// reads.
        /// </summary>
        private bool IsNull(string name) {
            return FastReport.Functions.StdFunctions.IsNull(this.Report, name);
        }
        #endregion

        /// <summary>
        /// Builds the whole layout as one XML string, loads it, and only then calls InternalInit.
        /// The dictionary defines the joined QuoteHeader query, with its single ? placeholder
        /// filled from ParamQuoteID. It also defines the Translation label source, the calculated
        /// columns and five totals. Every calculated column's Expression text must match a string
        /// tested in CalcExpression, or it evaluates to null. Object names in the XML match this
        /// class's public fields.
        /// </summary>
        private void InitializeComponent() {
            string reportXml = string.Concat(
                "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n",
                "<Report ScriptLanguage=\"CSharp\" ReportInfo.Author=\"Nordetro\" ReportInfo.Description=\"Quote Report\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"02/25/2025 14:50:32\" ReportInfo.CreatorVersion=\"2022.2.13.0\">\r\n",
                "  <Dictionary>\r\n",
                "    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionString=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn0mUAKCm/4+UwO3p4Kc+2va\">\r\n",
                "      <TableDataSource Name=\"QuoteHeader\" DataType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteHeader\" SelectCommand=\"SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q.CompanyID, Q1.Layer, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.TaxExempt, C.CustomerType, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZip, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n",
                "        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n",
                "        <Column Name=\"CustomerID\" DataType=\"System.Int32\"/>\r\n",
                "        <Column Name=\"QuoteNumber\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"PONumber\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"QuoteDate\" DataType=\"System.DateTime\"/>\r\n",
                "        <Column Name=\"ExpirationDate\" DataType=\"System.DateTime\"/>\r\n",
                "        <Column Name=\"TaxRate\" DataType=\"System.Double\"/>\r\n",
                "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"VersionNumber\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"QuoteName\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"ProjectName\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Note\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"ProposalTitle\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyID\" Enabled=\"false\" DataType=\"System.Int32\"/>\r\n",
                "        <Column Name=\"Layer\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"SizeOrUnit\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Quantity\" DataType=\"System.Double\"/>\r\n",
                "        <Column Name=\"NetPrice\" DataType=\"System.Decimal\"/>\r\n",
                "        <Column Name=\"TaxStatusMaterial\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"DeliveryCharge\" DataType=\"System.Decimal\"/>\r\n",
                "        <Column Name=\"DeliveryTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"InstallCharge\" DataType=\"System.Decimal\"/>\r\n",
                "        <Column Name=\"InstallTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"GuaranteeCharge\" DataType=\"System.Decimal\"/>\r\n",
                "        <Column Name=\"GuaranteeTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"LaborCharge\" DataType=\"System.Decimal\"/>\r\n",
                "        <Column Name=\"LaborTaxStatus\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n",
                "        <Column Name=\"Hours\" DataType=\"System.Single\"/>\r\n",
                "        <Column Name=\"HourlyRate\" DataType=\"System.Decimal\"/>\r\n",
                "        <Column Name=\"LaborType\" DataType=\"System.Int32\"/>\r\n",
                "        <Column Name=\"CustomerNumber\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"FirstName\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"LastName\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Address1\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Address2\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"City\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"StateOrProvince\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"ZipOrPostalCode\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"SalesPerson\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"TaxExempt\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"CustomerType\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"CompanyName\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyAddress1\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyAddress2\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyCity\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyStateOrProvince\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyZip\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyPhone\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"WebSite\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"CompanyNameOnQuote\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n",
                "        <Column Name=\"CompanyLogo\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n",
                "        <Column Name=\"CompanyAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])\"/>\r\n",
                "        <Column Name=\"CompanyCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZip])\"/>\r\n",
                "        <Column Name=\"CompanyandContact\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])\"/>\r\n",
                "        <Column Name=\"CustomerAddress\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])\"/>\r\n",
                "        <Column Name=\"CustomerCityStateZip\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])\"/>\r\n",
                "        <Column Name=\"IfPONumber\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"POCalc([QuoteHeader.PONumber],[Translation.PO Number])\"/>\r\n",
                "        <Column Name=\"IfVersionNumner\" DataType=\"System.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])\"/>\r\n",
                "        <Column Name=\"LoadedUnitPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])\"/>\r\n",
                "        <Column Name=\"ExtendedTaxable\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n",
                "        <Column Name=\"ExtendedExempt\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n",
                "        <Column Name=\"ExtendedPrice\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])\"/>\r\n",
                "        <Column Name=\"Tax\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])\"/>\r\n",
                "        <Column Name=\"SumTotal\" DataType=\"System.Decimal\" PropName=\"Column\" Calculated=\"true\" Expression=\"[SumExtendedTaxable]+[SumExtendedExempt]+[SumTax]\"/>\r\n",
                "        <CommandParameter Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n",
                "      </TableDataSource>\r\n",
                "      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataType=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n",
                "        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>\r\n",
                "        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Quote Date\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Proposal Number\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Description\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Quantity\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Extended Price\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Taxable\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Proposal Name\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Project Name\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Plant Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Version Number\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Accepted By\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Other Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Date\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Print Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Deposit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Subtotals\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Amount Due\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Classification\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Job Description\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Height\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Width\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Flower Color\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Flower Season\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Soil\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Sun\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Care Information\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Climate Zones\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Botanical Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Common Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Material Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Cost\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Revenue\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Profit\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Material\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Quantity\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Delivery\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Guarantee\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Price Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Labor\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Company/Contact\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Profit Summary\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Accepted Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Customer Email List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Email\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"First Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Address 1\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Last Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Address 2\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"City\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"State or Province\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Country\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Zip or Postal Code\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Cell Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Fax\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Comments\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Web Site\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Design Times\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Expired Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Design Time\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Open Quotes\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Inventory ID\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Price List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"List Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Net Price\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Grand Total\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Top 10 Customers\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Layer\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Profit Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Install\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Material List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Project Detail Report\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Customer List\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Company\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Phone\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Full Name\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Labor Detail\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Labor Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Flat Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Labor Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Hourly Rate\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Total Hours\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Labor Each Item\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "        <Column Name=\"Subtotal\" Enabled=\"false\" DataType=\"System.String\"/>\r\n",
                "      </TableDataSource>\r\n",
                "    </OdbcDataConnection>\r\n",
                "    <Parameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"3\"/>\r\n",
                "    <Total Name=\"SumQuantity\" Expression=\"[QuoteHeader.Quantity]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter3\"/>\r\n",
                "    <Total Name=\"SumExtendedPrice\" Expression=\"[QuoteHeader.ExtendedPrice]\" Evaluator=\"Data1\" PrintOn=\"GroupFooter3\"/>\r\n",
                "    <Total Name=\"SumExtendedTaxable\" Expression=\"[QuoteHeader.ExtendedTaxable]\" Evaluator=\"Data1\"/>\r\n",
                "    <Total Name=\"SumExtendedExempt\" Expression=\"[QuoteHeader.ExtendedExempt]\" Evaluator=\"Data1\"/>\r\n",
                "    <Total Name=\"SumTax\" Expression=\"[QuoteHeader.Tax]\" Evaluator=\"Data1\"/>\r\n",
                "  </Dictionary>\r\n",
                "  <ReportPage Name=\"Page1\" LeftMargin=\"12\" TopMargin=\"12\" RightMargin=\"12\" BottomMargin=\"12\" Guides=\"12,389,302,545,712,0,719,278.43,518.46,397,537,540,539,5,175,22,243,541,714,360,610,717,458,554,630,715,629,183.55,369.55,105.55,181,1,83,377,708,480,549,182,507,4,116,387,498,401,500,611,592,593,453,713,18,704,626,684\" Watermark.Font=\"Arial, 60pt\">\r\n",
                "    <ReportTitleBand Name=\"ReportTitle1\" Width=\"703.08\" Height=\"127\" Fill.Color=\"White\" Guides=\"20,38.9,39,57.9,58,76.9,77,95.9,94,112.9,14,32.9,121,9.6,105.61\">\r\n",
                "      <TextObject Name=\"Field24\" Left=\"12\" Top=\"20\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyName]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n",
                "      <TextObject Name=\"Field25\" Left=\"12\" Top=\"38.9\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyAddress]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n",
                "      <TextObject Name=\"Field26\" Left=\"12\" Top=\"57.8\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyCityStateZip]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n",
                "      <TextObject Name=\"Field27\" Left=\"12\" Top=\"76.7\" Width=\"290\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyPhone]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n",
                "      <TextObject Name=\"Field31\" Left=\"12\" Top=\"95.6\" Width=\"377\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.WebSite]\" Font=\"Arial, 10pt, style=Italic\"/>\r\n",
                "      <TextObject Name=\"Field41\" Left=\"545\" Top=\"14\" Width=\"167\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProposalTitle]\" HorzAlign=\"Center\" Font=\"Arial, 14pt, style=Bold\"/>\r\n",
                "      <LineObject Name=\"Line4\" Top=\"121\" Width=\"719\" Border.Color=\"Gray\" Border.Width=\"4\"/>\r\n",
                "      <PictureObject Name=\"Picture1\" Left=\"278.43\" Top=\"9.6\" Width=\"240.03\" Height=\"96.01\" DataColumn=\"QuoteHeader.CompanyLogo\"/>\r\n",
                "    </ReportTitleBand>\r\n",
                "    <PageHeaderBand Name=\"PageHeader1\" Top=\"130.32\" Width=\"703.08\" Height=\"26\" Fill.Color=\"White\"/>\r\n",
                "    <GroupHeaderBand Name=\"GroupHeader1\" Top=\"159.65\" Width=\"703.08\" Height=\"202\" Fill.Color=\"White\" Guides=\"139,157.9,120,138.9,101,119.9,81,99.89999,63,81.89999,43,61.89999,24,42.89999,5,23.89999,19,37.89999,103,121.9,62,80.89999,65,83.89999,84,102.9,46,64.89999,4,22.89999,158,176.9,177,195.9,100,118.9\" Condition=\"[QuoteHeader.CustomerID]\">\r\n",
                "      <TextObject Name=\"ProposalNumber1\" Left=\"397\" Top=\"138.77\" Width=\"140\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"ProjectName1\" Left=\"397\" Top=\"119.66\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Project Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"ProposalName1\" Left=\"397\" Top=\"100.55\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Proposal Name]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"Terms1\" Left=\"397\" Top=\"81.44\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Terms]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"ExpirationDate1\" Left=\"397\" Top=\"62.33\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Expiration Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"SalesPerson1\" Left=\"397\" Top=\"43.22\" Width=\"143\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Sales Person]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"QuoteDate1\" Left=\"397\" Top=\"24.11\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Quote Date]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"CustomerNumber1\" Left=\"397\" Top=\"5\" Width=\"142\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer Number]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"Customer1\" Left=\"5\" Top=\"19\" Width=\"170\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[Translation.Customer]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"Field11\" Left=\"22\" Top=\"103\" Width=\"221\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Phone]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field12\" Left=\"541\" Top=\"43.22\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SalesPerson]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field19\" Left=\"541\" Top=\"24.11\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field20\" Left=\"541\" Top=\"62.33\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExpirationDate]\" Format=\"Date\" Format.Format=\"MMMM dd, yyyy\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field21\" Left=\"541\" Top=\"81.44\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Terms]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field2\" Left=\"22\" Top=\"65\" Width=\"338\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerAddress]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field4\" Left=\"22\" Top=\"84\" Width=\"338\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerCityStateZip]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field5\" Left=\"22\" Top=\"46\" Width=\"338\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CompanyandContact]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field3\" Left=\"541\" Top=\"5\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.CustomerNumber]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field6\" Left=\"397\" Top=\"157.88\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfPONumber]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"Field7\" Left=\"397\" Top=\"177\" Width=\"213\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.IfVersionNumner]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "      <TextObject Name=\"Field17\" Left=\"541\" Top=\"100.55\" Width=\"176\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteName]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field13\" Left=\"541\" Top=\"138.77\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.QuoteNumber]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <TextObject Name=\"Field22\" Left=\"541\" Top=\"119.66\" Width=\"173\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ProjectName]\" Font=\"Arial, 10pt\"/>\r\n",
                "      <GroupHeaderBand Name=\"GroupHeader2\" Top=\"364.97\" Width=\"703.08\" Height=\"9.45\" Border.Lines=\"Top\" Fill.Color=\"218, 218, 218\" Condition=\"[QuoteHeader.QuoteID]\">\r\n",
                "        <GroupHeaderBand Name=\"GroupHeader3\" Top=\"377.75\" Width=\"703.08\" Height=\"63\" Fill.Color=\"218, 218, 218\" Guides=\"30,44,62,59,48.90002,57,0,22.67999\" Condition=\"[QuoteHeader.Layer]\">\r\n",
                "          <TextObject Name=\"Quantity1\" Left=\"458\" Top=\"30\" Width=\"96\" Height=\"14\" Text=\"[Translation.Quantity]\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"ExtendedPrice1\" Left=\"630\" Top=\"30\" Width=\"85\" Height=\"32\" Text=\"[Translation.Extended Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"UnitPrice1\" Left=\"554\" Top=\"30\" Width=\"75\" Height=\"29\" CanGrow=\"true\" Text=\"[Translation.Unit Price]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"Description1\" Left=\"183.55\" Top=\"30\" Width=\"186\" Height=\"18.9\" Text=\"[Translation.Description]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"SizeUnit1\" Left=\"105.55\" Top=\"30\" Width=\"75.45\" Height=\"27\" CanGrow=\"true\" Text=\"[Translation.Size/Unit]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"SKU1\" Left=\"1\" Top=\"30\" Width=\"82\" Height=\"18.9\" Text=\"[Translation.SKU]\" HorzAlign=\"Center\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"Field8\" Width=\"377\" Height=\"22.68\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Text=\"Group #3 Name: [QuoteHeader.Layer]\" Font=\"Arial, 11pt, style=Bold\"/>\r\n",
                "          <DataBand Name=\"Data1\" Top=\"444.07\" Width=\"703.08\" Height=\"23.9\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"5,23.90002,4,22.90002,35.23999\" DataSource=\"QuoteHeader\">\r\n",
                "            <TextObject Name=\"Field42\" Left=\"630\" Top=\"5\" Width=\"78\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.ExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n",
                "            <TextObject Name=\"Field28\" Left=\"554\" Top=\"5\" Width=\"75\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.LoadedUnitPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n",
                "            <TextObject Name=\"Field16\" Left=\"480\" Top=\"4\" Width=\"69\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.Quantity]\" HideZeros=\"true\" HorzAlign=\"Right\" Font=\"Arial, 10pt\"/>\r\n",
                "            <TextObject Name=\"Field15\" Left=\"182\" Top=\"5\" Width=\"291.06\" Height=\"18.9\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Description]\" Font=\"Arial, 10pt\"/>\r\n",
                "            <TextObject Name=\"Field10\" Left=\"4\" Top=\"5\" Width=\"112\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SKU]\" Font=\"Arial, 10pt\"/>\r\n",
                "            <TextObject Name=\"Field1\" Left=\"116\" Top=\"5\" Width=\"59\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteHeader.SizeOrUnit]\" Font=\"Arial, 10pt\"/>\r\n",
                "            <Sort>\r\n",
                "              <Sort Expression=\"[QuoteHeader.RowNumber]\"/>\r\n",
                "            </Sort>\r\n",
                "          </DataBand>\r\n",
                "          <GroupFooterBand Name=\"GroupFooter3\" Top=\"471.3\" Width=\"703.08\" Height=\"43\" Fill.Color=\"White\" Guides=\"8,22,26.90002,7,5\">\r\n",
                "            <TextObject Name=\"Subtotals1\" Left=\"387\" Top=\"8\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Subtotals]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n",
                "            <TextObject Name=\"Field9\" Left=\"630\" Top=\"8\" Width=\"78\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedPrice]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "            <TextObject Name=\"Field18\" Left=\"480\" Top=\"7\" Width=\"69\" Height=\"15\" Fill.Color=\"White\" Text=\"[SumQuantity]\" Format=\"Number\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "            <LineObject Name=\"Line3\" Left=\"401\" Top=\"5\" Width=\"311\"/>\r\n",
                "          </GroupFooterBand>\r\n",
                "        </GroupHeaderBand>\r\n",
                "        <GroupFooterBand Name=\"GroupFooter2\" Top=\"517.62\" Width=\"703.08\" Height=\"123\" Fill.Color=\"White\" Guides=\"97,111,62,76,14,28,39,53,80.90002,115.9,13,31.90002,57.90002,4\">\r\n",
                "          <TextObject Name=\"Total1\" Left=\"500\" Top=\"97\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Total]\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n",
                "          <TextObject Name=\"Tax1\" Left=\"500\" Top=\"62\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"Taxable1\" Left=\"500\" Top=\"14\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Taxable]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"TaxExempt1\" Left=\"500\" Top=\"38\" Width=\"111\" Height=\"14\" Fill.Color=\"White\" Text=\"[Translation.Tax Exempt]\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"Field44\" Left=\"592\" Top=\"62\" Width=\"116\" Height=\"18.9\" Border.Lines=\"Bottom\" Border.BottomLine.Style=\"Double\" Fill.Color=\"White\" Text=\"[SumTax]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"Field45\" Left=\"593\" Top=\"97\" Width=\"115\" Height=\"18.9\" Border.Shadow=\"true\" Fill.Color=\"White\" Text=\"[QuoteHeader.SumTotal]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold, Italic\"/>\r\n",
                "          <TextObject Name=\"Field29\" Left=\"592\" Top=\"14\" Width=\"116\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedTaxable]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <TextObject Name=\"Field30\" Left=\"592\" Top=\"38\" Width=\"116\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[SumExtendedExempt]\" Format=\"Currency\" Format.UseLocale=\"true\" Format.DecimalDigits=\"2\" HorzAlign=\"Right\" Font=\"Arial, 10pt, style=Bold\"/>\r\n",
                "          <LineObject Name=\"Line2\" Left=\"453\" Top=\"4\" Width=\"260\" Border.Width=\"2\"/>\r\n",
                "        </GroupFooterBand>\r\n",
                "      </GroupHeaderBand>\r\n",
                "      <GroupFooterBand Name=\"GroupFooter1\" Top=\"643.95\" Width=\"703.08\" Height=\"65\" Fill.Color=\"White\"/>\r\n",
                "    </GroupHeaderBand>\r\n",
                "    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"712.27\" Width=\"703.08\" Height=\"100\" Fill.Color=\"White\" CanGrow=\"true\" CanBreak=\"true\" Guides=\"12,92\">\r\n",
                "      <TextObject Name=\"Field23\" Left=\"18\" Top=\"12\" Width=\"686\" Height=\"80\" Fill.Color=\"White\" CanGrow=\"true\" Text=\"[QuoteHeader.Note]\" Font=\"Arial, 10pt\"/>\r\n",
                "    </ReportSummaryBand>\r\n",
                "    <PageFooterBand Name=\"PageFooter1\" Top=\"815.6\" Width=\"703.08\" Height=\"45\" Fill.Color=\"White\" Guides=\"15.99994,34.89996\">\r\n",
                "      <TextObject Name=\"Field37\" Left=\"626\" Top=\"16\" Width=\"58\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[PageN]\" Font=\"Arial, 9pt\"/>\r\n",
                "    </PageFooterBand>\r\n",
                "  </ReportPage>\r\n",
                "</Report>\r\n");
            base.LoadFromString(reportXml);
            base.InternalInit();
        }

        /// <summary>
        /// Constructing the report loads the layout at once, so its bands, objects, data sources
        /// and totals exist before the caller sets parameters or prepares it.
        /// </summary>
        public Quote_ByLayer() {
            InitializeComponent();
        }
    }
}
