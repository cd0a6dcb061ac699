/*
 * Builds a printable quote from an XML layout that is embedded in the class, and computes the
 * layout's calculated columns in C#. The constructor loads the layout. While the report runs, each
 * calculated column's expression text reaches CalcExpression. That method matches the text
 * exactly, reads the current row's QuoteHeader and Translation values, and calls the static
 * helpers at the end of the class. Rows are grouped by customer, then quote, then classification,
 * with totals per classification and per quote.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  public class Quote_ByClassificationNordetroFont : FastReport.Report
  {
        public Report Report;
        public FastReport.Engine.ReportEngine Engine;
        /// <summary>
        /// Each field below has the same name as a band or object in the layout string, for example
        /// Field45, which prints SumTotal.
        /// </summary>
        public TextObject Customer1;
        public TextObject CustomerNumber1;
        /// <summary>
        /// Data1 walks the QuoteHeader rows sorted by RowNumber, and it is the evaluator for every
        /// total in the dictionary.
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
        public GroupFooterBand GroupFooter3;
        /// <summary>
        /// GroupHeader1 breaks on CustomerID and contains GroupHeader2, which breaks on QuoteID and
        /// contains GroupHeader3, which breaks on Classification. Each header is closed by the
        /// GroupFooter with the same number.
        /// </summary>
        public GroupHeaderBand GroupHeader1;
        public GroupHeaderBand GroupHeader2;
        public GroupHeaderBand GroupHeader3;
        public LineObject Line2;
        public LineObject Line3;
        public LineObject Line4;
        public ReportPage Page1;
        public PageFooterBand PageFooter1;
        public PageHeaderBand PageHeader1;
        /// <summary>
        /// Picture1 is bound to the CompanyLogo byte column, so the logo comes from the Company row
        /// joined to the quote.
        /// </summary>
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
        public TextObject Subtotal1;
        public TextObject Tax1;
        public TextObject Taxable1;
        public TextObject TaxExempt1;
        public TextObject Terms1;
        public TextObject Total1;
        public TextObject UnitPrice1;

        /// <summary>
        /// The three extended-price expressions share this argument text. CalcExpression appends it
        /// to each function name so the comparison equals the layout's Expression attribute
        /// character for character. CalcFromQuoteColumns reads the columns in this same order.
        /// </summary>
        private const string ExtendedArguments = "([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])";

        public Quote_ByClassificationNordetroFont()
        {
            // Loads the layout and initialises the report objects, so everything the report uses
            // is defined by the end of construction.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the value of one calculated-column expression for the current row. The match is
        /// plain string equality, so a change of spacing, brackets or argument order on either side
        /// stops the match, and unmatched text returns null. Each cast unboxes to the exact type
        /// the layout declares for that column, for example Quantity as double and ExtendedPrice as
        /// decimal, because unboxing to any other type throws.
        /// </summary>
        protected override object CalcExpression(string expression, Variant Value)
        {
            if (expression == "FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
                return FullAddress((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"),
                                   (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));

            if (expression == "FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])")
                return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.CompanyCity"),
                                        (string)Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"),
                                        (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));

            // CustomerType is passed through as a flag that decides whether the company name
            // appears in the customer block.
            if (expression == "CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])")
                return CompanyAndContact((bool)Report.GetColumnValue("QuoteHeader.CustomerType"),
                                         (string)Report.GetColumnValue("QuoteHeader.FirstName"),
                                         (string)Report.GetColumnValue("QuoteHeader.LastName"),
                                         (string)Report.GetColumnValue("QuoteHeader.Company"));

            if (expression == "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])")
                return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"),
                                   (string)Report.GetColumnValue("QuoteHeader.Address2"));

            if (expression == "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])")
                return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"),
                                        (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"),
                                        (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));

            if (expression == "ExtendedTaxablePriceCalc" + ExtendedArguments)
                return CalcFromQuoteColumns(ExtendedTaxablePriceCalc);

            if (expression == "ExtendedNonTaxablePriceCalc" + ExtendedArguments)
                return CalcFromQuoteColumns(ExtendedNonTaxablePriceCalc);

            if (expression == "ExtendedPriceCalc" + ExtendedArguments)
                return CalcFromQuoteColumns(ExtendedPriceCalc);

            if (expression == "POCalc([QuoteHeader.PONumber],[Translation.PO Number])")
                return POCalc((string)Report.GetColumnValue("QuoteHeader.PONumber"),
                              (string)Report.GetColumnValue("Translation.PO Number"));

            if (expression == "VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])")
                return VersionCalc((string)Report.GetColumnValue("QuoteHeader.VersionNumber"),
                                   (string)Report.GetColumnValue("Translation.Version Number"));

            // LoadedUnitPrice is derived from ExtendedPrice, which is itself a calculated column
            // of the same table.
            if (expression == "UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])")
                return UnitPrice((double)Report.GetColumnValue("QuoteHeader.Quantity"),
                                 (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice"));

            // Tax depends on ExtendedTaxable, another calculated column, and on the customer's
            // TaxExempt flag.
            if (expression == "TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])")
                return TaxCalc((bool)Report.GetColumnValue("QuoteHeader.TaxExempt"),
                               (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"),
                               (double)Report.GetColumnValue("QuoteHeader.TaxRate"));

            if (expression == "TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.Tax])")
                return TotalCalc((decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable"),
                                 (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt"),
                                 (decimal)Report.GetColumnValue("QuoteHeader.Tax"));

            // SumTotal adds three running totals rather than row columns, so its value depends on
            // how many Data1 rows have been accumulated when GroupFooter2 prints it.
            if (expression == "[TotalExtendedTaxable]+[TotalExtendedExempt]+[Sumtax]")
                return Report.GetTotalValue("TotalExtendedTaxable")
                     + Report.GetTotalValue("TotalExtendedExempt")
                     + Report.GetTotalValue("Sumtax");

            // Returns the literal that the ParamQuoteID parameter uses as its expression. That
            // parameter in turn feeds the QuoteID command parameter of the QuoteHeader query.
            if (expression == "1653")
                return 1653;

            return null;
        }

        /// <summary>
        /// Reads the fourteen columns shared by the three extended-price helpers, in
        /// ExtendedArguments order, and hands them to whichever helper is passed in. Hours is
        /// unboxed as float and Quantity as double to match their declared types.
        /// </summary>
        private decimal CalcFromQuoteColumns(Func<bool, bool, bool, bool, bool, int, decimal, decimal, decimal, decimal, decimal, decimal, float, double, decimal> calc)
        {
            return calc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),
                        (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),
                        (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),
                        (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),
                        (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),
                        (int)Report.GetColumnValue("QuoteHeader.LaborType"),
                        (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"),
                        (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"),
                        (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),
                        (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"),
                        (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"),
                        (decimal)Report.GetColumnValue("QuoteHeader.HourlyRate"),
                        (float)Report.GetColumnValue("QuoteHeader.Hours"),
                        (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        }

        /// <summary>
        /// The dictionary defines an ODBC connection and the QuoteHeader query filtered by one
        /// QuoteID. It also defines the Translation table, which supplies caption text, and six
        /// totals. TotalQuantity and TotalExtendedPrice print on GroupFooter3, the classification
        /// footer; the other four print in the quote footer or feed SumTotal. The layout is parsed
        /// first, and the report is initialised from it afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            string layout = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""04/10/2025 10:52:18"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""QuoteConnection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn3Q1dK4TTiDIF4hbwS5QxXA"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.VersionNumber, Q.QuoteName, Q.ProjectName, Q.Note, Q.ProposalTitle, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.RowNumber, Q1.Hours, Q1.HourlyRate, Q1.LaborType, Q.CustomerID, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, Q.CompanyID, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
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
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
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
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""CompanyAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateOrProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContact([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""CustomerAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborType],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.HourlyRate],[QuoteHeader.Hours],[QuoteHeader.Quantity])""/>
        <Column Name=""IfPONumber"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""POCalc([QuoteHeader.PONumber],[Translation.PO Number])""/>
        <Column Name=""IfVersion"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""VersionCalc([QuoteHeader.VersionNumber],[Translation.Version Number])""/>
        <Column Name=""LoadedUnitPrice"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""UnitPrice([QuoteHeader.Quantity],[QuoteHeader.ExtendedPrice])""/>
        <Column Name=""Tax"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TaxCalc([QuoteHeader.TaxExempt],[QuoteHeader.ExtendedTaxable],[QuoteHeader.TaxRate])""/>
        <Column Name=""Total"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""TotalCalc([QuoteHeader.ExtendedTaxable],[QuoteHeader.ExtendedExempt],[QuoteHeader.Tax])""/>
        <Column Name=""SumTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[TotalExtendedTaxable]+[TotalExtendedExempt]+[Sumtax]""/>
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
        <Column Name=""Subtotal"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1653""/>
    <Total Name=""TotalQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1"" PrintOn=""GroupFooter3""/>
    <Total Name=""TotalExtendedPrice"" Expression=""[QuoteHeader.ExtendedPrice]"" Evaluator=""Data1"" PrintOn=""GroupFooter3""/>
    <Total Name=""TotalExtendedTaxable"" Expression=""[QuoteHeader.ExtendedTaxable]"" Evaluator=""Data1""/>
    <Total Name=""TotalExtendedExempt"" Expression=""[QuoteHeader.ExtendedExempt]"" Evaluator=""Data1""/>
    <Total Name=""Total"" Expression=""[QuoteHeader.Total]"" Evaluator=""Data1""/>
    <Total Name=""Sumtax"" Expression=""[QuoteHeader.Tax]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""12,389,302,545,712,0,719,278.43,518.46,387,529,530,528,4,174,22,201,349,714,387.07,600.07,600,718,620.55,708.55,550.1,615.1,175.1,345.1,97.55,163.55,377,100,442.1,538.1,705.55,525.65,456.65,172.55,476.55,1,116,106.55,165.55,706.55,485,554,711,379,464,486,597,592,594,596,706,593,702,453,715,18,704,626,684"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Top=""20"" Width=""703.08"" Height=""125"" Fill.Color=""White"" Guides=""18,36.9,55.8,74.7,93.6,112.5,12,125,118,9.6,105.61"">
      <TextObject Name=""Field35"" Left=""12"" Top=""18"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""12"" Top=""36.9"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAddress]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""12"" Top=""55.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""12"" Top=""74.7"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""12"" Top=""93.6"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""NordetroScript, 10pt, style=Italic""/>
      <TextObject Name=""Field41"" Left=""545"" Top=""12"" Width=""167"" Height=""113"" Fill.Color=""White"" Text=""[QuoteHeader.ProposalTitle]"" HorzAlign=""Center"" Font=""NordetroScript, 14pt, style=Bold""/>
      <LineObject Name=""Line4"" Top=""118"" Width=""719"" Border.Color=""Gray"" Border.Width=""4""/>
      <PictureObject Name=""Picture1"" Left=""278.43"" Top=""9.6"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""165"" Width=""703.08"" Height=""0.65"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""185.65"" Width=""703.08"" Height=""204"" Fill.Color=""White"" Guides=""126.66,141.78,145.77,160.89,107.55,122.67,88.44,103.56,69.33,84.45001,50.22,65.34,31.11,46.23,12,27.12,18,32,103,121.9,65,83.89999,84,102.9,46,64.89999,164.88,180,184,199.12"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProjectName1"" Left=""387"" Top=""126.66"" Width=""142"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ProposalNumber1"" Left=""387"" Top=""145.77"" Width=""143"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""387"" Top=""107.55"" Width=""143"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Terms1"" Left=""387"" Top=""88.44"" Width=""141"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Terms]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""ExpirationDate1"" Left=""387"" Top=""69.33"" Width=""141"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Expiration Date]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""387"" Top=""50.22"" Width=""142"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""387"" Top=""31.11"" Width=""142"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""387"" Top=""12"" Width=""141"" Height=""15.12"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""4"" Top=""18"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""103"" Width=""179"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""65"" Width=""327"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerAddress]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""84"" Width=""327"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""46"" Width=""327"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field12"" Left=""530"" Top=""50.22"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field19"" Left=""530"" Top=""31.11"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field20"" Left=""530"" Top=""69.33"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ExpirationDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field21"" Left=""530"" Top=""88.44"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.Terms]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field3"" Left=""530"" Top=""12"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field6"" Left=""387.07"" Top=""164.88"" Width=""213"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfPONumber]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field7"" Left=""387"" Top=""184"" Width=""213"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.IfVersion]"" Font=""NordetroScript, 10pt, style=Bold""/>
      <TextObject Name=""Field17"" Left=""530"" Top=""107.55"" Width=""188"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field13"" Left=""530"" Top=""145.77"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""NordetroScript, 10pt""/>
      <TextObject Name=""Field22"" Left=""530"" Top=""126.66"" Width=""184"" Height=""15.12"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""NordetroScript, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""409.65"" Width=""703.08"" Height=""15.1"" Fill.Color=""218, 218, 218"" Condition=""[QuoteHeader.QuoteID]"">
        <GroupHeaderBand Name=""GroupHeader3"" Top=""444.75"" Width=""703.08"" Height=""67"" Fill.Color=""218, 218, 218"" Guides=""34,66,63,48,61,0,15"" Condition=""[QuoteHeader.Classification]"">
          <TextObject Name=""ExtendedPrice1"" Left=""620.55"" Top=""34"" Width=""88"" Height=""32"" Text=""[Translation.Extended Price]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""UnitPrice1"" Left=""550.1"" Top=""34"" Width=""65"" Height=""29"" CanGrow=""true"" Text=""[Translation.Unit Price]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Description1"" Left=""175.1"" Top=""34"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""SizeUnit1"" Left=""97.55"" Top=""34"" Width=""66"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field8"" Width=""377"" Height=""15"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Text=""[QuoteHeader.Classification]"" Font=""NordetroScript, 11pt, style=Bold""/>
          <TextObject Name=""SKU1"" Left=""4"" Top=""34"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Quantity1"" Left=""442.1"" Top=""34"" Width=""96"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <DataBand Name=""Data1"" Top=""531.75"" Width=""703.08"" Height=""35.24"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""5,35.23999,20"" DataSource=""QuoteHeader"">
            <TextObject Name=""Field42"" Left=""620.55"" Top=""5"" Width=""85"" Height=""30.24"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
            <TextObject Name=""Field28"" Left=""525.65"" Top=""5"" Width=""89.45"" Height=""30.24"" Fill.Color=""White"" Text=""[QuoteHeader.LoadedUnitPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
            <TextObject Name=""Field16"" Left=""456.65"" Top=""5"" Width=""69"" Height=""30.24"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""NordetroScript, 10pt""/>
            <TextObject Name=""Field15"" Left=""172.55"" Top=""5"" Width=""304"" Height=""15"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""NordetroScript, 10pt""/>
            <TextObject Name=""Field10"" Left=""1"" Top=""5"" Width=""115"" Height=""30.24"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""NordetroScript, 10pt""/>
            <TextObject Name=""Field1"" Left=""106.55"" Top=""5"" Width=""59"" Height=""30.24"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""NordetroScript, 10pt""/>
            <Sort>
              <Sort Expression=""[QuoteHeader.RowNumber]""/>
            </Sort>
          </DataBand>
          <GroupFooterBand Name=""GroupFooter3"" Top=""586.99"" Width=""703.08"" Height=""37"" Fill.Color=""White"" Guides=""0.5499878,25,-4.450012,24"">
            <TextObject Name=""Field9"" Left=""620.55"" Top=""0.55"" Width=""86"" Height=""24.45"" Fill.Color=""White"" Text=""[TotalExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
            <TextObject Name=""Field18"" Left=""485"" Top=""0.55"" Width=""69"" Height=""24.45"" Fill.Color=""White"" Text=""[TotalQuantity]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""0"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
            <LineObject Name=""Line3"" Left=""387"" Top=""-4.45"" Width=""324""/>
            <TextObject Name=""Subtotal1"" Left=""379"" Top=""0.55"" Width=""85"" Height=""23.45"" Fill.Color=""White"" Text=""[Translation.Subtotal]"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          </GroupFooterBand>
        </GroupHeaderBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""643.99"" Width=""703.08"" Height=""123"" Fill.Color=""White"" Guides=""97,120.44,63,86.44,38.5,61.94,4.549988,28,29,-5.450012"">
          <TextObject Name=""Total1"" Left=""486"" Top=""97"" Width=""111"" Height=""23.44"" Fill.Color=""White"" Text=""[Translation.Total]"" Font=""NordetroScript, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Tax1"" Left=""486"" Top=""63"" Width=""106"" Height=""23.44"" Fill.Color=""White"" Text=""[Translation.Tax]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""TaxExempt1"" Left=""486"" Top=""38.5"" Width=""108"" Height=""23.44"" Fill.Color=""White"" Text=""[Translation.Tax Exempt]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Taxable1"" Left=""486"" Top=""4.55"" Width=""110"" Height=""23.45"" Fill.Color=""White"" Text=""[Translation.Taxable]"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field44"" Left=""592"" Top=""63"" Width=""114"" Height=""23.44"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Fill.Color=""White"" Text=""[Sumtax]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field45"" Left=""593"" Top=""97"" Width=""109"" Height=""23.44"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[QuoteHeader.SumTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold, Italic""/>
          <TextObject Name=""Field29"" Left=""592"" Top=""4.55"" Width=""114"" Height=""24.45"" Fill.Color=""White"" Text=""[TotalExtendedTaxable]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <TextObject Name=""Field30"" Left=""592"" Top=""38.5"" Width=""114"" Height=""23.44"" Fill.Color=""White"" Text=""[TotalExtendedExempt]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""NordetroScript, 10pt, style=Bold""/>
          <LineObject Name=""Line2"" Left=""453"" Top=""-5.45"" Width=""262"" Border.Width=""2""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""786.99"" Width=""703.08"" Height=""65"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""871.99"" Width=""703.08"" Height=""100"" Fill.Color=""White"" CanGrow=""true"" CanShrink=""true"" CanBreak=""true"" Guides=""12,92"">
      <TextObject Name=""Field23"" Left=""18"" Top=""12"" Width=""686"" Height=""80"" Fill.Color=""White"" CanGrow=""true"" CanShrink=""true"" Text=""[QuoteHeader.Note]"" Font=""NordetroScript, 10pt""/>
    </ReportSummaryBand>
    <PageFooterBand Name=""PageFooter1"" Top=""991.99"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,31.12"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""NordetroScript, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
            base.LoadFromString(layout);
            base.InternalInit();
        }
    
    //////////////////////////////////////
    //  Functions
    /////////////////////////////////////

        public static string FullName(string firstName, string lastName)
        {
            // Trims each name and then the joined result, so a blank part leaves no stray space.
            // For example, " Ann " and "Lee" give "Ann Lee", and "" and "Lee" give "Lee".
            return (firstName.Trim() + " " + lastName.Trim()).Trim();
        }

        public static string FullAddress(string address1, string address2)
        {
            // A blank second line returns the first line as given, without trimming. Otherwise
            // "Main St" and "Suite 4" give "Main St, Suite 4".
            if (string.IsNullOrWhiteSpace(address2)) return address1;
            return address1 + ", " + address2;
        }

        public static string FullCityStateZip(string city, string state, string zip)
        {
            // A blank city yields an empty line even when state and zip are present.
            if (string.IsNullOrWhiteSpace(city)) return "";

            // Each part is trimmed. For example, "Austin ", "TX" and "78701" give "Austin, TX
            // 78701".
            return city.Trim() + ", " + state.Trim() + " " + zip.Trim();
        }

        public static string CompanyAndContact(bool customerType, string firtName, string lastName, string company)
        {
            // When the flag is true or there is no company, only the contact's full name is shown.
            if (customerType || string.IsNullOrWhiteSpace(company))
            {
                return FullName(firtName, lastName);
            }

            // The company is known to be present here. With no last name, the company name stands
            // alone.
            if (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company))
            {
                return company.Trim();
            }

            // Otherwise the result is the company, then "/ ", then the full name. For example, a
            // company "Oak Yard" with "Jo" and "Smith" gives "Oak Yard/ Jo Smith".
            return company.Trim() + "/ " + FullName(firtName, lastName).Trim();
        }

        public static decimal QuantityNumber(bool deliveryTax, decimal deliveryCharge, double deliveryQuantity)
        {
            if (deliveryTax) return 0;

            return deliveryCharge * Convert.ToDecimal(deliveryQuantity);
            
        }

        public static decimal UnitPrice(double quantity, decimal extendedPrice)
        {
            // Divides the extended price by the quantity. A zero quantity returns 0 instead of
            // dividing; for example, 3 and 45.00 give 15.00.
            if (quantity !=0) return extendedPrice / Convert.ToDecimal(quantity);

            return (decimal) 0;
        }

        public static decimal TaxCalc(bool taxExempt , decimal extendedTaxable, double taxRate)
        {
            // An exempt customer's tax is 0 whatever the taxable amount is.
            if (taxExempt) return 0;

            // The rate is a percentage. For example, 200.00 taxable at 8.25 gives 200.00 × 8.25 ×
            // 0.01 = 16.50.
            return extendedTaxable * Convert.ToDecimal( taxRate) * (decimal).01;

        }

        public static decimal TotalCalc(decimal extendedTaxable, decimal extendedExempt, decimal tax)
        {
            // The row total is the taxable part plus the exempt part plus the tax. For example,
            // 200.00 + 50.00 + 16.50 gives 266.50.
            return extendedTaxable + extendedExempt + tax;
        }

        public static string POCalc(string poNumber, string translationPO)
        {
            // A blank PO number yields empty text, so the header line prints nothing. Otherwise
            // the translated caption and the number are joined by a fixed run of spaces.
            if (string.IsNullOrWhiteSpace(poNumber)) return "";
            else return translationPO + "                   " + poNumber;

            
        }

        public static string VersionCalc(string version, string translationVersion)
        {
            // Follows the same rule as POCalc, using the version caption and number.
            if (string.IsNullOrWhiteSpace(version)) return "";
            else return translationVersion + "                 " + version;

        }

        /// <summary>
        /// Every charge lands in exactly one of the two halves, so the result equals the sum of all
        /// charges times quantity, whatever the tax flags are. Example: net 10 and delivery 2
        /// taxable, labor type 1 with 1.5 hours at 20 untaxed, other charges 0, quantity 3. The
        /// taxable half is 12 × 3 = 36, the untaxed half is 30 × 3 = 90, and the total is 126.
        /// </summary>
        public static decimal ExtendedPriceCalc(bool taxStatusMaterial,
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
            decimal extendedPriceTax = 0; 
            extendedPriceTax += taxStatusMaterial == true ? netPrice : 0;
            extendedPriceTax += deliveryTaxStatus == true ? deliveryCharge : 0;
            extendedPriceTax += guaranteeTaxStatus == true ? guaranteeCharge : 0;
            extendedPriceTax += installTaxStatus == true ? installCharge : 0;
            // A laborType of 0 uses the flat LaborCharge. Any other value uses Hours × HourlyRate,
            // and LaborCharge is then ignored.
            if (laborType == 0) extendedPriceTax += laborTaxStatus == true ? laborCharge : 0;
            else extendedPriceTax += laborTaxStatus == true ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
            // Quantity multiplies the summed per-unit charges after the tax flags have sorted
            // them.
            extendedPriceTax = extendedPriceTax * Convert.ToDecimal(quantity);

            decimal extendedPriceNoTax = 0;
            extendedPriceNoTax += !taxStatusMaterial ? netPrice : 0;
            extendedPriceNoTax += !deliveryTaxStatus ? deliveryCharge : 0;
            extendedPriceNoTax += !guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedPriceNoTax += !installTaxStatus ? installCharge : 0;
            if (laborType == 0) extendedPriceNoTax += !laborTaxStatus ? laborCharge : 0;
            else extendedPriceNoTax += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
            extendedPriceNoTax = extendedPriceNoTax * Convert.ToDecimal(quantity);

            return extendedPriceTax + extendedPriceNoTax;
            
        }

        /// <summary>
        /// Produces the taxable half of ExtendedPriceCalc from the same inputs. For one row,
        /// ExtendedTaxable plus ExtendedExempt therefore equals ExtendedPrice.
        /// </summary>
        public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial,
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
            decimal extendedPriceTax = 0;
            extendedPriceTax += taxStatusMaterial == true ? netPrice : 0;
            extendedPriceTax += deliveryTaxStatus == true ? deliveryCharge : 0;
            extendedPriceTax += guaranteeTaxStatus == true ? guaranteeCharge : 0;
            extendedPriceTax += installTaxStatus == true ? installCharge : 0;
            // Labor follows the same rule as in ExtendedPriceCalc: flat charge when laborType is
            // 0, hours times rate otherwise.
            if (laborType == 0) extendedPriceTax += laborTaxStatus == true ? laborCharge : 0;
            else extendedPriceTax += laborTaxStatus == true ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
            return extendedPriceTax * Convert.ToDecimal(quantity);          
        }

        /// <summary>
        /// Mirrors ExtendedTaxablePriceCalc with each flag negated, so a charge is counted here
        /// exactly when it is left out there.
        /// </summary>
        public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial,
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
           
            decimal extendedPriceNoTax = 0;
            extendedPriceNoTax += !taxStatusMaterial ? netPrice : 0;
            extendedPriceNoTax += !deliveryTaxStatus ? deliveryCharge : 0;
            extendedPriceNoTax += !guaranteeTaxStatus ? guaranteeCharge : 0;
            extendedPriceNoTax += !installTaxStatus ? installCharge : 0;
            if (laborType == 0) extendedPriceNoTax += !laborTaxStatus ? laborCharge : 0;
            else extendedPriceNoTax += !laborTaxStatus ? (Convert.ToDecimal(laborHours) * hourlyRate) : 0;
            // With the earlier example, only the labor is untaxed, so this returns 30 × 3 = 90.
            return extendedPriceNoTax * Convert.ToDecimal(quantity);
        }


    }
}
