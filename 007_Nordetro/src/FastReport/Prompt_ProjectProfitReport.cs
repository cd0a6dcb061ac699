/*
 * Builds a landscape profit report for one quote. The constructor loads the report layout from
 * embedded XML. The report engine then passes each calculated column's expression text to
 * CalcExpression, which matches it exactly and calls the static helpers below. The helpers split
 * each detail row's material, delivery, install, guarantee and labor charges into taxable and
 * exempt amounts using per-charge tax flags, multiply by quantity, and derive extended price, cost
 * times quantity and item profit. Calculated columns chain (ItemProfit reads ExtendedPrice and
 * Cost*Qty, which are resolved through expressions too), and totals over the detail band fill the
 * summary boxes in the quote group footer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;

namespace FastReport
{
  /// <summary>
  /// The report layout lives in XML, but its expression text is matched here in code. Renaming a
  /// column or editing an Expression attribute in the XML therefore needs the matching case label
  /// in CalcExpression changed as well.
  /// </summary>
  public class Prompt_ProjectProfitReport : FastReport.Report
  {

/// <summary>
/// Every CalcExpression case reads current-row values through this field. It must refer to a report
/// with the QuoteHeader source loaded before any expression is evaluated.
/// </summary>
public Report Report;
public FastReport.Engine.ReportEngine Engine;
public ShapeObject Box1;
public ShapeObject Box3;
public TextObject Cost2;
public TextObject CostQty1;
public TextObject Customer1;
public TextObject CustomerNumber1;
/// <summary>
/// Detail band that iterates QuoteHeader rows, one per quote line. It is also the evaluator named
/// by all nine totals, so each total adds one value per printed row.
/// </summary>
public DataBand Data1;
public TextObject Delivery1;
public TextObject DeliveryCharge1;
public TextObject Description1;
public TextObject Field1;
public TextObject Field10;
public TextObject Field11;
public TextObject Field13;
public TextObject Field15;
public TextObject Field16;
public TextObject Field18;
public TextObject Field19;
public TextObject Field2;
public TextObject Field24;
public TextObject Field26;
public TextObject Field3;
public TextObject Field31;
public TextObject Field32;
public TextObject Field37;
public TextObject Field38;
public TextObject Field4;
public TextObject Field42;
public TextObject Field46;
public TextObject Field5;
public TextObject Field8;
public TextObject Field9;
public GroupFooterBand GroupFooter1;
/// <summary>
/// Footer of the per-quote group. It holds the two shadowed summary boxes and the texts that print
/// the nine totals after that quote's detail rows.
/// </summary>
public GroupFooterBand GroupFooter2;
/// <summary>
/// Outer group keyed on CustomerID1. The nested GroupHeader2 is keyed on QuoteID1 and carries the
/// column headings above Data1.
/// </summary>
public GroupHeaderBand GroupHeader1;
public GroupHeaderBand GroupHeader2;
public TextObject Guarantee1;
public TextObject GuaranteeCharge1;
public TextObject Install1;
public TextObject InstallCharge1;
public TextObject ItemProfit1;
public TextObject JobDescription1;
public TextObject Labor1;
public TextObject LaborCharge1;
public LineObject Line1;
public LineObject Line10;
public LineObject Line11;
public LineObject Line12;
public LineObject Line13;
public LineObject Line15;
public LineObject Line16;
public LineObject Line2;
public LineObject Line3;
public LineObject Line4;
public LineObject Line5;
public LineObject Line6;
public LineObject Line7;
public LineObject Line8;
public LineObject Line9;
public TextObject Material1;
public TextObject NetPrice1;
public ReportPage Page1;
public PageFooterBand PageFooter1;
public PageHeaderBand PageHeader1;
public TextObject PriceSummary1;
public TextObject Profit1;
public TextObject Profit2;
public TextObject ProfitReport1;
public TextObject ProfitSummary1;
public TextObject ProjectName1;
public TextObject ProposalName1;
public TextObject ProposalNumber1;
public TextObject QuoteDate1;
public ReportSummaryBand ReportSummary1;
public ReportTitleBand ReportTitle1;
public TextObject SizeUnit1;
public TextObject SKU1;
/// <summary>
/// SumQuantity hides zeros, while the money totals use locale currency formatting with two
/// decimals.
/// </summary>
public TextObject SumofCostQty2;
public TextObject SumofExtendedPrice1;
public TextObject SumofItemProfit2;
public TextObject SumofQuantity1;
public TextObject Text12;
public TextObject Text16;
public TextObject TotalCost1;
public TextObject TotalCost2;
public TextObject TotalDelivery1;
public TextObject TotalGuarantee1;
public TextObject TotalInstall1;
public TextObject TotalLabor1;
public TextObject TotalMaterial1;
public TextObject TotalQuantity1;
public TextObject TotalRevenue1;
public TextObject TotalRevenue2;

/// <summary>
/// Resolves an expression by exact, character-for-character match against the Expression attributes
/// in the layout, so a difference in spacing or brackets falls through to default. Each case
/// fetches raw column values and unboxes them with direct casts, so the column DataTypes declared
/// in the XML (Boolean, Decimal, Double, String) must match these casts.
/// </summary>
protected override object CalcExpression(string expression, Variant Value)
{
    switch (expression)
    {
        case "CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])":
            return CompanyAndContactCalc((bool)Report.GetColumnValue("QuoteHeader.CustomerType"),
                (string)Report.GetColumnValue("QuoteHeader.FirstName"),
                (string)Report.GetColumnValue("QuoteHeader.LastName"),
                (string)Report.GetColumnValue("QuoteHeader.Company"));
        case "FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])":
            return FullAddress((string)Report.GetColumnValue("QuoteHeader.Address1"),
                (string)Report.GetColumnValue("QuoteHeader.Address2"));
        case "FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])":
            return FullCityStateZip((string)Report.GetColumnValue("QuoteHeader.City"),
                (string)Report.GetColumnValue("QuoteHeader.StateOrProvince"),
                (string)Report.GetColumnValue("QuoteHeader.ZipOrPostalCode"));
        case "ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])":
            return ExtendedNonTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),
                (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"),
                (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])":
            return ExtendedTaxablePriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),
                (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"),
                (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        // Both operands are calculated columns that are themselves resolved through the
        // Extended*PriceCalc cases above. The sum therefore equals the full extended price of the
        // current row.
        case "[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]":
            return (decimal)Report.GetColumnValue("QuoteHeader.ExtendedTaxable")
                + (decimal)Report.GetColumnValue("QuoteHeader.ExtendedExempt");
        // Field42 prints this column per row, while SumExtendedPrice totals the separate
        // ExtendedPrice column. Both come to the same amount for a row.
        case "ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])":
            return ExtendedPriceCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),
                (bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),
                (bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"),
                (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"),
                (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])":
            return MaterialExemptCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),
                (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])":
            return MaterialTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.TaxStatusMaterial"),
                (decimal)Report.GetColumnValue("QuoteHeader.NetPrice"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        // Each ...Total column adds the two halves of one split. Exactly one half is nonzero, so
        // the total is charge times quantity.
        case "[QuoteHeader.MaterialExempt]+[QuoteHeader.MaterialTaxable]":
            return (decimal)Report.GetColumnValue("QuoteHeader.MaterialExempt")
                + (decimal)Report.GetColumnValue("QuoteHeader.MaterialTaxable");
        case "DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])":
            return DeliveryExemptCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])":
            return DeliveryTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.DeliveryTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.DeliveryCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]":
            return (decimal)Report.GetColumnValue("QuoteHeader.DeliveryTaxable")
                + (decimal)Report.GetColumnValue("QuoteHeader.DeliveryExempt");
        case "InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])":
            return InstallExemptCalc((bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])":
            return InstallTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.InstallTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.InstallCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]":
            return (decimal)Report.GetColumnValue("QuoteHeader.InstallTaxable")
                + (decimal)Report.GetColumnValue("QuoteHeader.InstallExempt");
        case "GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])":
            return GuaranteeExemptCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])":
            return GuaranteeTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.GuaranteeTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]":
            return (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeTaxable")
                + (decimal)Report.GetColumnValue("QuoteHeader.GuaranteeExempt");
        case "LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])":
            return LaborExemptCalc((bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])":
            return LaborTaxableCalc((bool)Report.GetColumnValue("QuoteHeader.LaborTaxStatus"),
                (decimal)Report.GetColumnValue("QuoteHeader.LaborCharge"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        case "[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]":
            return (decimal)Report.GetColumnValue("QuoteHeader.LaborTaxable")
                + (decimal)Report.GetColumnValue("QuoteHeader.LaborExempt");
        case "CostQuantityCalc([QuoteHeader.Cost],[QuoteHeader.Quantity])":
            return CostQuantityCalc((decimal)Report.GetColumnValue("QuoteHeader.Cost"),
                (double)Report.GetColumnValue("QuoteHeader.Quantity"));
        // "Cost*Qty" is a column name containing an asterisk, not a multiplication, and must be
        // spelled exactly so. For example, ExtendedPrice 51.00 and Cost*Qty 36.00 give ItemProfit
        // 15.00.
        case "[QuoteHeader.ExtendedPrice]-[QuoteHeader.Cost*Qty]":
            return (decimal)Report.GetColumnValue("QuoteHeader.ExtendedPrice")
                - (decimal)Report.GetColumnValue("QuoteHeader.Cost*Qty");
        // Answers the ParamQuoteID parameter's expression. The quote query's QuoteID command
        // parameter reads that parameter, so it resolves to 1 here.
        case "1":
            return 1;
        // Any other text, including layout expressions with no case here, evaluates to null.
        default:
            return null;
    }
}

/// <summary>
/// The layout defines two ODBC sources. QuoteHeader joins quote header, quote detail, company and
/// customer rows for the single QuoteID parameter. Translation supplies the label texts shown in
/// titles and headings. LoadFromString builds the dictionary, totals and bands first, and
/// InternalInit then runs on the loaded report.
/// </summary>
private void InitializeComponent()
{
    string reportXml = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/26/2025 11:07:32"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""YOUR_ODBC_CONNECTION_STRING"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q.QuoteName, Q.Comments, Q.ProjectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST, Q.PST, Q.ActiveTaxCode, Q.QuoteTotal, Q1.QuoteID, Q1.SKU, Q1.SizeOrUnit, Q1.Description, Q1.Quantity, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.Cost, C.CustomerID, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.CustomerType&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" Enabled=""false"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.Decimal""/>
        <Column Name=""QuoteAcceptance"" Enabled=""false"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""VersionNumber"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""Comments"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""Note"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ReportTemplate"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" Enabled=""false"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
        <Column Name=""CoverPageTitle"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""GreenhouseID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""CompanyID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""HST"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""GST"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""PST"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""ActiveTaxCode"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""QuoteTotal"" Enabled=""false"" DataType=""System.Double""/>
        <Column Name=""QuoteID1"" DataType=""System.Int32""/>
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
        <Column Name=""Cost"" DataType=""System.Decimal""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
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
        <Column Name=""CompanyContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.FirstName],[QuoteHeader.LastName],[QuoteHeader.Company])""/>
        <Column Name=""FullStreetAddress"" DataType=""System.String"" PropName=""Column1"" Calculated=""true"" Expression=""FullAddress([QuoteHeader.Address1],[QuoteHeader.Address2])""/>
        <Column Name=""CityStateZip"" DataType=""System.String"" PropName=""Column2"" Calculated=""true"" Expression=""FullCityStateZip([QuoteHeader.City],[QuoteHeader.StateOrProvince],[QuoteHeader.ZipOrPostalCode])""/>
        <Column Name=""ExtendedExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedNonTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""ExtendedTaxablePriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""ExtendedPrice"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedTaxable]+[QuoteHeader.ExtendedExempt]""/>
        <Column Name=""ExtendedPriceCalc"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""ExtendedPriceCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.DeliveryTaxStatus],[QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.InstallTaxStatus],[QuoteHeader.LaborTaxStatus],[QuoteHeader.NetPrice],[QuoteHeader.DeliveryCharge],[QuoteHeader.GuaranteeCharge],[QuoteHeader.InstallCharge],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""MaterialExemptCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTaxable"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""MaterialTaxableCalc([QuoteHeader.TaxStatusMaterial],[QuoteHeader.NetPrice],[QuoteHeader.Quantity])""/>
        <Column Name=""MaterialTotal"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""[QuoteHeader.MaterialExempt]+[QuoteHeader.MaterialTaxable]""/>
        <Column Name=""DeliveryExempt"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""DeliveryExemptCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTaxable"" DataType=""System.Decimal"" PropName=""Column3"" Calculated=""true"" Expression=""DeliveryTaxableCalc([QuoteHeader.DeliveryTaxStatus],[QuoteHeader.DeliveryCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""DeliveryTotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.DeliveryTaxable]+[QuoteHeader.DeliveryExempt]""/>
        <Column Name=""InstallExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""InstallExemptCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""InstallTaxableCalc([QuoteHeader.InstallTaxStatus],[QuoteHeader.InstallCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""InstallTotal"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""[QuoteHeader.InstallTaxable]+[QuoteHeader.InstallExempt]""/>
        <Column Name=""GuaranteeExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""GuaranteeExemptCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""GuaranteeTaxableCalc([QuoteHeader.GuaranteeTaxStatus],[QuoteHeader.GuaranteeCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""GuaranteeTotal"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""[QuoteHeader.GuaranteeTaxable]+[QuoteHeader.GuaranteeExempt]""/>
        <Column Name=""LaborExempt"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""LaborExemptCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTaxable"" DataType=""System.Decimal"" PropName=""Column1"" Calculated=""true"" Expression=""LaborTaxableCalc([QuoteHeader.LaborTaxStatus],[QuoteHeader.LaborCharge],[QuoteHeader.Quantity])""/>
        <Column Name=""LaborTotal"" DataType=""System.Decimal"" PropName=""Column2"" Calculated=""true"" Expression=""[QuoteHeader.LaborTaxable]+[QuoteHeader.LaborExempt]""/>
        <Column Name=""Cost*Qty"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""CostQuantityCalc([QuoteHeader.Cost],[QuoteHeader.Quantity])""/>
        <Column Name=""ItemProfit"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[QuoteHeader.ExtendedPrice]-[QuoteHeader.Cost*Qty]""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
      <TableDataSource Name=""Table"" Alias=""Translation"" DataType=""System.Int32"" Enabled=""true"" SelectCommand=""SELECT R.LocaleID, R.Customer, R.[Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit Price], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Version Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposit, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee, R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zones], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total Cost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R.[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[Company/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email List], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R.City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Total Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Report], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], &#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hours], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [ReportHeaders] R ON R1.LocaleID = R.LocaleID"">
        <Column Name=""LocaleID"" Enabled=""false"" DataType=""System.Int32""/>
        <Column Name=""Customer"" DataType=""System.String""/>
        <Column Name=""Customer Number"" DataType=""System.String""/>
        <Column Name=""Expiration Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Quote Date"" DataType=""System.String""/>
        <Column Name=""Proposal Number"" DataType=""System.String""/>
        <Column Name=""Size/Unit"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""Quantity"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Extended Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Unit Price"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax Exempt"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Taxable"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Tax"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Sales Person"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Total"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Proposal Name"" DataType=""System.String""/>
        <Column Name=""Terms"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""PO Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Project Name"" DataType=""System.String""/>
        <Column Name=""Plant Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Version Number"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Accepted By"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Other Material"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Date"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Print Name"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Deposit"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Subtotals"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Amount Due"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Labor"" DataType=""System.String""/>
        <Column Name=""Delivery"" DataType=""System.String""/>
        <Column Name=""Material"" DataType=""System.String""/>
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
        <Column Name=""Total Cost"" DataType=""System.String""/>
        <Column Name=""Total Revenue"" DataType=""System.String""/>
        <Column Name=""Profit"" DataType=""System.String""/>
        <Column Name=""Total Material"" DataType=""System.String""/>
        <Column Name=""Total Quantity"" DataType=""System.String""/>
        <Column Name=""Total Delivery"" DataType=""System.String""/>
        <Column Name=""Total Guarantee"" DataType=""System.String""/>
        <Column Name=""Price Summary"" DataType=""System.String""/>
        <Column Name=""Total Labor"" DataType=""System.String""/>
        <Column Name=""Company/Contact"" Enabled=""false"" DataType=""System.String""/>
        <Column Name=""Profit Summary"" DataType=""System.String""/>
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
        <Column Name=""Profit Report"" DataType=""System.String""/>
        <Column Name=""Install"" DataType=""System.String""/>
        <Column Name=""Total Install"" DataType=""System.String""/>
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
        <Column Name=""Subtotal"" Enabled=""false"" DataType=""System.String""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1""/>
    <Total Name=""SumMaterialTotal"" Expression=""[QuoteHeader.MaterialTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumDeliveryTotal"" Expression=""[QuoteHeader.DeliveryTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumInstallTotal"" Expression=""[QuoteHeader.InstallTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumGuaranteeTotal"" Expression=""[QuoteHeader.GuaranteeTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumLaborTotal"" Expression=""[QuoteHeader.LaborTotal]"" Evaluator=""Data1""/>
    <Total Name=""SumExtendedPrice"" Expression=""[QuoteHeader.ExtendedPrice]"" Evaluator=""Data1""/>
    <Total Name=""SumCostQuantityTotal"" Expression=""[QuoteHeader.Cost*Qty]"" Evaluator=""Data1""/>
    <Total Name=""SumItemProfit"" Expression=""[QuoteHeader.ItemProfit]"" Evaluator=""Data1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" Landscape=""true"" PaperWidth=""279"" PaperHeight=""216"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""455,599,600,454,31,201,0,959,48,311.55,311,783,787,7,255,456,949,339,387,962.01,283,888,336,334,390,744,821,1,78,146,282,389,458,530,459,528,673,742,604,745,818,822,887,892,957,74,132,145,231,748,819,329.55,376.55,3,75,72,124,825,882,954,284,332,127,274,378.55,442.55,460,524,532,596,668,737,685,934,230,485,239.45,375,691,800,18,115,380,479,378,379,381,811,917,809,810,715,921,10,222,499,678,872,930"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""963.9"" Height=""167"" Fill.Color=""White"" Guides=""97,111,80,94,61,75,43,57,25,39,49,63,163,131,149.9,112,130.9,93,111.9,73,91.9,61.9,98.9,79.9,115.9,43.9,7,32,125,161"">
      <TextObject Name=""ProposalNumber1"" Left=""455"" Top=""97"" Width=""144"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""455"" Top=""80"" Width=""145"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""454"" Top=""61"" Width=""145"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""454"" Top=""43"" Width=""146"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""454"" Top=""25"" Width=""145"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""31"" Top=""49"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <LineObject Name=""Line4"" Top=""163"" Width=""959"" Border.Color=""Gray"" Border.Width=""4""/>
      <TextObject Name=""Field11"" Left=""48"" Top=""131"" Width=""263.55"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Phone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""48"" Top=""112"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""48"" Top=""93"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""48"" Top=""73"" Width=""263"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""599"" Top=""43"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field9"" Left=""599"" Top=""80"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field8"" Left=""599"" Top=""61"" Width=""188"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""599"" Top=""97"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""599"" Top=""25"" Width=""184"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""ProfitReport1"" Left=""7"" Top=""7"" Width=""248"" Height=""25"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Profit Report]"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""JobDescription1"" Left=""456"" Top=""125"" Width=""493"" Height=""36"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.JobDescription]"" Font=""Arial, 10pt""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""170.32"" Width=""963.9"" Height=""30"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""203.65"" Width=""963.9"" Height=""27"" Fill.Color=""White"" Condition=""[QuoteHeader.CustomerID1]"">
      <GroupHeaderBand Name=""GroupHeader2"" Top=""233.97"" Width=""963.9"" Height=""88"" Fill.Color=""218, 218, 218"" Guides=""11,27,46.45001,0,45.35999,3,48.35999,25,43,41,38"" Condition=""[QuoteHeader.QuoteID1]"">
        <TextObject Name=""Text16"" Left=""339"" Top=""11"" Width=""48"" Height=""16"" Text=""Qty"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <LineObject Name=""Line1"" Top=""46.45"" Width=""962.01""/>
        <LineObject Name=""Line7"" Height=""45.36""/>
        <LineObject Name=""Line9"" Left=""283"" Top=""3"" Height=""45.36""/>
        <LineObject Name=""Line6"" Width=""962.01""/>
        <LineObject Name=""Line5"" Left=""888"" Height=""45.36""/>
        <LineObject Name=""Line10"" Left=""336"" Height=""45.36""/>
        <TextObject Name=""Text12"" Left=""283"" Top=""11"" Width=""51"" Height=""16"" Text=""Cost"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <LineObject Name=""Line3"" Left=""390"" Height=""45.36""/>
        <LineObject Name=""Line8"" Left=""962.01"" Height=""45.36""/>
        <LineObject Name=""Line13"" Left=""744"" Height=""45.36""/>
        <LineObject Name=""Line11"" Left=""821"" Height=""45.36""/>
        <TextObject Name=""SKU1"" Left=""1"" Top=""11"" Width=""77"" Height=""14"" Text=""[Translation.SKU]"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Description1"" Left=""146"" Top=""11"" Width=""136"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Material1"" Left=""389"" Top=""11"" Width=""69"" Height=""32"" CanGrow=""true"" Text=""[Translation.Material]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Install1"" Left=""530"" Top=""11"" Width=""69"" Height=""32"" CanGrow=""true"" Text=""[Translation.Install]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Delivery1"" Left=""459"" Top=""11"" Width=""69"" Height=""32"" CanGrow=""true"" Text=""[Translation.Delivery]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Labor1"" Left=""673"" Top=""11"" Width=""69"" Height=""32"" CanGrow=""true"" Text=""[Translation.Labor]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Guarantee1"" Left=""604"" Top=""11"" Width=""69"" Height=""32"" CanGrow=""true"" Text=""[Translation.Guarantee]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""TotalRevenue2"" Left=""745"" Top=""11"" Width=""73"" Height=""30"" CanGrow=""true"" Text=""[Translation.Total Revenue]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""TotalCost2"" Left=""822"" Top=""11"" Width=""65"" Height=""30"" CanGrow=""true"" Text=""[Translation.Total Cost]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""Profit2"" Left=""892"" Top=""11"" Width=""65"" Height=""30"" CanGrow=""true"" Text=""[Translation.Profit]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <TextObject Name=""SizeUnit1"" Left=""74"" Top=""11"" Width=""58"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 8pt, style=Bold""/>
        <DataBand Name=""Data1"" Top=""325.3"" Width=""963.9"" Height=""35"" Fill.Color=""White"" Guides=""0,11,26,9,22,24,32,31"" DataSource=""QuoteHeader"">
          <LineObject Name=""Line12"" Width=""962.01""/>
          <TextObject Name=""Field32"" Left=""145"" Top=""11"" Width=""86"" Height=""15"" Fill.Color=""White"" Font=""Arial, 10pt""/>
          <TextObject Name=""Field42"" Left=""748"" Top=""9"" Width=""71"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.ExtendedPriceCalc]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""Field16"" Left=""329.55"" Top=""9"" Width=""47"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""Field10"" Left=""3"" Top=""9"" Width=""72"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 9pt""/>
          <TextObject Name=""Field1"" Left=""72"" Top=""9"" Width=""52"" Height=""13"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.SizeOrUnit]"" HorzAlign=""Center"" Font=""Arial, 9pt""/>
          <TextObject Name=""CostQty1"" Left=""825"" Top=""9"" Width=""57"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.Cost*Qty]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""ItemProfit1"" Left=""888"" Top=""9"" Width=""66"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.ItemProfit]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <LineObject Name=""Line16"" Top=""32"" Width=""957""/>
          <LineObject Name=""Line2"" Top=""32"" Width=""962.01""/>
          <TextObject Name=""Cost2"" Left=""284"" Top=""9"" Width=""48"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.Cost]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""Field15"" Left=""127"" Top=""9"" Width=""147"" Height=""22"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 9pt""/>
          <TextObject Name=""NetPrice1"" Left=""378.55"" Top=""9"" Width=""64"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.NetPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""DeliveryCharge1"" Left=""460"" Top=""9"" Width=""64"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.DeliveryCharge]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""InstallCharge1"" Left=""532"" Top=""9"" Width=""64"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.InstallCharge]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""GuaranteeCharge1"" Left=""604"" Top=""9"" Width=""64"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.GuaranteeCharge]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
          <TextObject Name=""LaborCharge1"" Left=""673"" Top=""9"" Width=""64"" Height=""13"" Fill.Color=""White"" Text=""[QuoteHeader.LaborCharge]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 9pt""/>
        </DataBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""363.62"" Width=""963.9"" Height=""183.45"" Fill.Color=""White"" Guides=""26,133,23,174,101,115,124,138,42,56,67,81,114,129,29,44,54,69,78,93,116,139,148,163,66,57,98,113,88,27,45,47,162,92,68,43,112"">
          <ShapeObject Name=""Box3"" Left=""685"" Top=""26"" Width=""249"" Height=""107"" Border.Shadow=""true"" Fill.Color=""White""/>
          <ShapeObject Name=""Box1"" Left=""230"" Top=""23"" Width=""255"" Height=""151"" Border.Shadow=""true"" Fill.Color=""White""/>
          <TextObject Name=""TotalInstall1"" Left=""239.45"" Top=""101"" Width=""135.55"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Install]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TotalGuarantee1"" Left=""239.45"" Top=""124"" Width=""135.55"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Guarantee]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TotalRevenue1"" Left=""691"" Top=""42"" Width=""109"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Revenue]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TotalCost1"" Left=""691"" Top=""67"" Width=""109"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Cost]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field46"" Left=""18"" Top=""114"" Width=""97"" Height=""15"" Fill.Color=""White"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SumofQuantity1"" Left=""380"" Top=""29"" Width=""99"" Height=""15"" Fill.Color=""White"" Text=""[SumQuantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field38"" Left=""378"" Top=""54"" Width=""101"" Height=""15"" Fill.Color=""White"" Text=""[SumMaterialTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field31"" Left=""378"" Top=""78"" Width=""101"" Height=""15"" Fill.Color=""White"" Text=""[SumDeliveryTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field26"" Left=""380"" Top=""101"" Width=""99"" Height=""15"" Fill.Color=""White"" Text=""[SumInstallTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field24"" Left=""379"" Top=""124"" Width=""100"" Height=""15"" Fill.Color=""White"" Text=""[SumGuaranteeTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field18"" Left=""381"" Top=""148"" Width=""98"" Height=""15"" Fill.Color=""White"" Text=""[SumLaborTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SumofCostQty2"" Left=""811"" Top=""66"" Width=""106"" Height=""15"" Fill.Color=""White"" Text=""[SumCostQuantityTotal]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SumofExtendedPrice1"" Left=""809"" Top=""42"" Width=""108"" Height=""15"" Fill.Color=""White"" Text=""[SumExtendedPrice]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SumofItemProfit2"" Left=""810"" Top=""98"" Width=""107"" Height=""15"" Fill.Color=""White"" Text=""[SumItemProfit]"" Format=""Currency"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line15"" Left=""715"" Top=""88"" Width=""206""/>
          <TextObject Name=""PriceSummary1"" Left=""10"" Top=""27"" Width=""212"" Height=""18"" Fill.Color=""White"" CanGrow=""true"" Text=""[Translation.Price Summary]"" HorzAlign=""Right"" Font=""Arial, 12pt, style=Bold""/>
          <TextObject Name=""ProfitSummary1"" Left=""499"" Top=""27"" Width=""179"" Height=""20"" Fill.Color=""White"" CanGrow=""true"" Text=""[Translation.Profit Summary]"" HorzAlign=""Right"" Font=""Arial, 12pt, style=Bold""/>
          <TextObject Name=""TotalLabor1"" Left=""239.45"" Top=""148"" Width=""135.55"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Labor]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TotalDelivery1"" Left=""239.45"" Top=""78"" Width=""135.55"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Delivery]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TotalMaterial1"" Left=""239.45"" Top=""54"" Width=""135.55"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Material]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""TotalQuantity1"" Left=""239.45"" Top=""29"" Width=""135.55"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Total Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Profit1"" Left=""691"" Top=""98"" Width=""109"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Profit]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""550.4"" Width=""963.9"" Height=""14"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""567.72"" Width=""963.9"" Height=""55"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""626.05"" Width=""963.9"" Height=""45"" Fill.Color=""White"" Guides=""15,30.12"">
      <TextObject Name=""Field37"" Left=""872"" Top=""15"" Width=""58"" Height=""15.12"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
    LoadFromString(reportXml);
    InternalInit();
}

/// <summary>
/// Every new instance loads the full layout, so the report objects exist as soon as construction
/// returns.
/// </summary>
public Prompt_ProjectProfitReport()
{
    InitializeComponent();
}

 /// <summary>
 /// Joins the parts with one space and no trimming. A null part concatenates as empty, so (null,
 /// "Lee") gives " Lee".
 /// </summary>
 public static string FullNameCalc(string firstName, string lastName)
 {
     return firstName + " " + lastName;
 }

/// <summary>
/// Chooses the contact line shown in the title band from the customer flag, the person's name and
/// the company.
/// </summary>
public static string CompanyAndContactCalc(bool customerType, string firtName, string lastName, string company)
{
// A true customer flag or a blank company shows only the person's name, untrimmed.
if (customerType || String.IsNullOrWhiteSpace(company) == true)
{
    return FullNameCalc(firtName, lastName);
}
// With a company but no last name, only the company is shown, and any first name is dropped.
if (String.IsNullOrWhiteSpace(lastName) == true && String.IsNullOrWhiteSpace(company) == false)
{
    return company.Trim();
}
else
{
    // For example, (" Acme ", "Ann", "Lee") gives "Acme/ Ann Lee". Both parts are trimmed here,
    // unlike the branch above.
    return company.Trim() + "/ " + FullNameCalc(firtName, lastName).Trim();
}

}

/// <summary>
/// Joins street lines without trimming. ("A1", "A2") gives "A1, A2", and a null, empty or
/// whitespace second line gives address1 alone.
/// </summary>
public static string FullAddress(string address1, string address2)
{
    if (String.IsNullOrWhiteSpace(address2) == true)
    {
        return address1;
    }
    else
    {
        return address1 +", "+ address2;
    }
}

public static string FullCityStateZip(string city, string state, string zip)
{
    // A blank city blanks the whole line, even when state and zip hold text.
    if (String.IsNullOrWhiteSpace(city) == true)
    {
        return "";
    }
    else
    {
    // For example, ("CityA ", "ST", " Z1") gives "CityA, ST Z1".
    return city.Trim() + ", " + state.Trim() +" "+ zip.Trim();
    }
}

/// <summary>
/// A true tax flag marks the charge as taxable. The exempt calc returns zero and the taxable calc
/// returns charge times quantity, so exactly one of each pair is nonzero. For example, NetPrice
/// 10.00, Quantity 3 and a false flag give MaterialExempt 30.00 and MaterialTaxable 0.
/// </summary>
public static decimal MaterialExemptCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
{
    if (taxStatusMaterial)
    {
        return 0.0000M;
    }
    else
    {
        // Quantity arrives as double. Convert.ToDecimal rounds it to at most 15 significant digits
        // and throws OverflowException for NaN, infinity or values outside decimal range. For
        // example, 12.00 times 2.5 gives 30.000.
        return netPrice * Convert.ToDecimal(quantity);
    }
}

/// <summary>
/// Taxable half of the material split. With the flag true, the earlier example gives 30.00 here and
/// 0 in the exempt half.
/// </summary>
public static decimal MaterialTaxableCalc(bool taxStatusMaterial, decimal netPrice, double quantity)
{
    if (taxStatusMaterial)
    {
        return netPrice * Convert.ToDecimal(quantity);
    }
    else
    {
        return 0.0000M;
    }
}

/// <summary>
/// Same split as the material pair, keyed on the delivery flag. It feeds DeliveryTotal and then
/// SumDeliveryTotal.
/// </summary>
public static decimal DeliveryExemptCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
{
    if (deliveryTaxStatus)
    {
        return 0.0000M;
    }
    else
    {
        return deliveryCharge * Convert.ToDecimal(quantity);
    }
}

/// <summary>
/// Taxable half of the delivery split. It is nonzero only when the delivery flag is true.
/// </summary>
public static decimal DeliveryTaxableCalc(bool deliveryTaxStatus, decimal deliveryCharge, double quantity)
{
    if (deliveryTaxStatus)
    {
        return deliveryCharge * Convert.ToDecimal(quantity);
    }
    else
    {
        return 0.0000M;
    }
}

/// <summary>
/// Exempt half of the install split. It feeds InstallTotal and SumInstallTotal.
/// </summary>
public static decimal InstallExemptCalc(bool installTaxStatus, decimal installCharge, double quantity)
{
    if (installTaxStatus)
    {
        return 0.0000M;
    }
    else
    {
        return installCharge * Convert.ToDecimal(quantity);
    }
}

/// <summary>
/// Taxable half of the install split. It is nonzero only when the install flag is true.
/// </summary>
public static decimal InstallTaxableCalc(bool installTaxStatus, decimal installCharge, double quantity)
{
    if (installTaxStatus)
    {
        return installCharge * Convert.ToDecimal(quantity);
    }
    else
    {
        return 0.0000M;
    }
}

/// <summary>
/// Exempt half of the guarantee split. It feeds GuaranteeTotal and SumGuaranteeTotal.
/// </summary>
public static decimal GuaranteeExemptCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
{
    if (guaranteeTaxStatus)
    {
        return 0.0000M;
    }
    else
    {
        return guaranteeCharge * Convert.ToDecimal(quantity);
    }
}

/// <summary>
/// Taxable half of the guarantee split. It is nonzero only when the guarantee flag is true.
/// </summary>
public static decimal GuaranteeTaxableCalc(bool guaranteeTaxStatus, decimal guaranteeCharge, double quantity)
{
    if (guaranteeTaxStatus)
    {
        return guaranteeCharge * Convert.ToDecimal(quantity);
    }
    else
    {
        return 0.0000M;
    }
}

/// <summary>
/// Exempt half of the labor split. It feeds LaborTotal and SumLaborTotal.
/// </summary>
public static decimal LaborExemptCalc(bool laborTaxStatus, decimal laborCharge, double quantity)
{
    if (laborTaxStatus)
    {
        return 0.0000M;
    }
    else
    {
        return laborCharge * Convert.ToDecimal(quantity);
    }
}

/// <summary>
/// Taxable half of the labor split. It is nonzero only when the labor flag is true.
/// </summary>
public static decimal LaborTaxableCalc(bool laborTaxStatus, decimal laborCharge, double quantiy)
{
    if (laborTaxStatus)
    {
        return laborCharge * Convert.ToDecimal(quantiy);
    }
    else
    {
        return 0.0000M;
    }
}

/// <summary>
/// Adds every charge whose tax flag is false into one per-unit amount, then multiplies by quantity
/// once. For example, NetPrice 10 taxable, DeliveryCharge 2 and LaborCharge 5 untaxed, other
/// charges 0, and Quantity 3 give (2 + 5) × 3 = 21.
/// </summary>
public static decimal ExtendedNonTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
    bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
{
    decimal a = taxStatusMaterial
        ? 0.0000M
        : netPrice;
    a += deliveryTaxStatus
        ? 0.0000M
        : deliveryCharge;
    a += laborTaxStatus
        ? 0.0000M
        : laborCharge;
    a += guaranteeTaxStatus
        ? 0.0000M
        : guaranteeCharge;
    a += installTaxStatus
        ? 0.0000M
        : installCharge;

    return a * Convert.ToDecimal(quantity);
}

/// <summary>
/// Mirror of the exempt version, adding only charges whose flag is true. The same example gives 10
/// × 3 = 30, and with the exempt 21 the ExtendedPrice column is 51.
/// </summary>
public static decimal ExtendedTaxablePriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
    bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
{
    decimal a = taxStatusMaterial
        ? netPrice
        : 0.0000M;
    a += deliveryTaxStatus
        ? deliveryCharge
        : 0.0000M;
    a += laborTaxStatus
        ? laborCharge
        : 0.0000M;
    a += guaranteeTaxStatus
        ? guaranteeCharge
        : 0.0000M;
    a += installTaxStatus
        ? installCharge
        : 0.0000M;

    return a * Convert.ToDecimal(quantity);
}

/// <summary>
/// a collects the taxable charges and b the untaxed ones. Every charge lands in exactly one of
/// them, so the result is the sum of all five charges times quantity, whatever the flags: 51 in the
/// example above.
/// </summary>
public static decimal ExtendedPriceCalc(bool taxStatusMaterial, bool deliveryTaxStatus, bool guaranteeTaxStatus,
    bool installTaxStatus, bool laborTaxStatus, decimal netPrice, decimal deliveryCharge, decimal guaranteeCharge, decimal installCharge, decimal laborCharge, double quantity)
{
    decimal a = taxStatusMaterial
        ? netPrice
        : 0.0000M;
    a += deliveryTaxStatus
        ? deliveryCharge
        : 0.0000M;
    a += laborTaxStatus
        ? laborCharge
        : 0.0000M;
    a += guaranteeTaxStatus
        ? guaranteeCharge
        : 0.0000M;
    a += installTaxStatus
        ? installCharge
        : 0.0000M;

    decimal b = taxStatusMaterial
        ? 0.0000M
        : netPrice;
    b += deliveryTaxStatus
        ? 0.0000M
        : deliveryCharge;
    b += laborTaxStatus
        ? 0.0000M
        : laborCharge;
    b += guaranteeTaxStatus
        ? 0.0000M
        : guaranteeCharge;
    b += installTaxStatus
        ? 0.0000M
        : installCharge;

    // Scaling a and b separately and then adding gives the same value as scaling their sum, within
    // decimal precision.
    return (a * Convert.ToDecimal(quantity)) + (b * Convert.ToDecimal(quantity));
}

/// <summary>
/// Per-row cost: Cost 12.00 and Quantity 3 give 36.00. ItemProfit subtracts this from
/// ExtendedPrice, and SumCostQuantityTotal totals it across the rows.
/// </summary>
public static decimal CostQuantityCalc(decimal cost, double quantity)
{
    return cost * Convert.ToDecimal(quantity);

}

  }
}
