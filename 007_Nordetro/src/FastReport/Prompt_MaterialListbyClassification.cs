/*
 * Defines a report that prints a material list for one quote, with its structure held as embedded
 * XML and loaded when the object is built. Rows come from a QuoteHeader query joined to detail,
 * company and customer data and filtered by a QuoteID parameter. They are grouped by customer,
 * then by quote, then by classification, with a quantity subtotal for each classification.
 * CalcExpression connects the report's calculated columns to the static string helpers at the end
 * of the class. It matches each expression's exact text and reads the current row through
 * Report.GetColumnValue. The private wrappers let report expressions call the standard functions
 * by their bare names.
 */
using System;
using FastReport.Functions;
namespace FastReport
{
  /// <summary>
  /// Extends FastReport.Report; each public field shares its name with an object in the embedded
  /// layout, such as a band, text box, line or picture.
  /// </summary>
  public class Prompt_MaterialListbyClassification : FastReport.Report
  {
    /// <summary>
    /// CalcExpression reads every column value through this field, so it must refer to a report
    /// with the QuoteHeader source loaded before any calculated column is evaluated.
    /// </summary>
    public FastReport.Report Report;
    public Engine.ReportEngine Engine;
    public ShapeObject Box1;
    public CheckBoxObject CheckBox1;
    public TextObject Customer1;
    public TextObject CustomerNumber1;
    /// <summary>
    /// Row band bound to QuoteHeader; its filter skips rows whose IncludeInSupplyForm is false, and
    /// both quantity totals in the dictionary use this band as their evaluator.
    /// </summary>
    public DataBand Data1;
    public TextObject Description1;
    /// <summary>
    /// Prints the row's Quantity right-aligned; HideZeros leaves the cell blank when the quantity
    /// is zero.
    /// </summary>
    public TextObject Field1;
    public TextObject Field10;
    public TextObject Field11;
    public TextObject Field12;
    public TextObject Field13;
    public TextObject Field14;
    public TextObject Field15;
    public TextObject Field16;
    public TextObject Field18;
    public TextObject Field19;
    public TextObject Field2;
    public TextObject Field3;
    public TextObject Field35;
    public TextObject Field36;
    public TextObject Field37;
    public TextObject Field39;
    public TextObject Field4;
    public TextObject Field40;
    public TextObject Field5;
    /// <summary>
    /// Shows the Total aggregate, which sums Quantity over the printed rows and is printed and
    /// reset at GroupFooter3, so each classification gets its own subtotal.
    /// </summary>
    public TextObject Field6;
    public TextObject Field7;
    public TextObject Field8;
    public GroupFooterBand GroupFooter1;
    public GroupFooterBand GroupFooter2;
    public GroupFooterBand GroupFooter3;
    /// <summary>
    /// Outermost group, keyed on CustomerID; it prints the customer block and the translated
    /// labels, and it contains the quote group (QuoteID1) and the classification group inside it.
    /// </summary>
    public GroupHeaderBand GroupHeader1;
    public GroupHeaderBand GroupHeader2;
    /// <summary>
    /// Grey heading for each Classification value, with the classification name underlined and the
    /// translated column captions above the rows.
    /// </summary>
    public GroupHeaderBand GroupHeader3;
    public LineObject Line1;
    public LineObject Line3;
    public LineObject Line4;
    public TextObject MaterialList1;
    public ReportPage Page1;
    public PageFooterBand PageFooter1;
    public PageHeaderBand PageHeader1;
    public PictureObject Picture6;
    public TextObject ProjectName1;
    public TextObject ProposalName1;
    public TextObject ProposalNumber1;
    public TextObject Quantity1;
    public TextObject QuoteDate1;
    public ReportSummaryBand ReportSummary1;
    public ReportTitleBand ReportTitle1;
    /// <summary>
    /// Sits in the hidden GroupFooter2 and would show the Sumtotal calculated column, which is set
    /// to the running SumQuantity total with two decimal places.
    /// </summary>
    public TextObject RTotal01;
    public TextObject SalesPerson1;
    public TextObject SizeUnit1;
    public TextObject SKU1;
    public TextObject Subtotal1;
    public TextObject Text1;
    public TextObject Text2;
    public TextObject TotalQuantity1;
    
    /// <summary>
    /// Maps an expression string to its value by exact, case-sensitive text comparison. Each string
    /// must match the Expression attribute in the layout XML character for character; if one is
    /// edited without the other, the column gets null, which is the fallback for any unmatched
    /// text. The casts need the columns to hold the types shown: a bool for CustomerType and
    /// strings for the rest.
    /// </summary>
    protected override object CalcExpression(string expression, FastReport.Variant Value)
    {
      // Supplies the CompanyAndContact column: CustomerType selects between a plain personal name
      // and a company-plus-contact form.
      if (expression == "CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])")
        return CompanyAndContactCalc((bool)Report.GetColumnValue("QuoteHeader.CustomerType"), (string)Report.GetColumnValue("QuoteHeader.CustomerFirstName"), (string)Report.GetColumnValue("QuoteHeader.CustomerLastName"), (string)Report.GetColumnValue("QuoteHeader.Company"));
      // The same StreetAddressCalc helper serves both the company address and, further down, the
      // customer address; only the source columns differ.
      if (expression == "StreetAddressCalc([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])")
        return StreetAddressCalc((string)Report.GetColumnValue("QuoteHeader.CompanyAddress1"), (string)Report.GetColumnValue("QuoteHeader.CompanyAddress2"));
      // Company city line; the column is named CompanyStateorProvince with a lowercase "or",
      // unlike the customer column two branches below, and each spelling must match its SQL alias.
      if (expression == "CityStateZipCalc([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateorProvince],[QuoteHeader.CompanyZipOrPostalCode])")
        return CityStateZipCalc((string)Report.GetColumnValue("QuoteHeader.CompanyCity"), (string)Report.GetColumnValue("QuoteHeader.CompanyStateorProvince"), (string)Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode"));
      if (expression == "StreetAddressCalc([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])")
        return StreetAddressCalc((string)Report.GetColumnValue("QuoteHeader.CustomerAddress1"), (string)Report.GetColumnValue("QuoteHeader.CustomerAddress2"));
      if (expression == "CityStateZipCalc([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])")
        return CityStateZipCalc((string)Report.GetColumnValue("QuoteHeader.CustomerCity"), (string)Report.GetColumnValue("QuoteHeader.CustomerStateOrProvince"), (string)Report.GetColumnValue("QuoteHeader.CustomerZipOrPostalCode"));
      // Matches the literal expression of the ParamQuoteID parameter, which therefore evaluates to
      // quote 1 when this path computes it.
      if (expression == "1")
        return 1;
      return null;
    }

    #region Common Functions

    /// <summary>
    /// Each wrapper in this region passes its arguments unchanged to the StdFunctions method of the
    /// same name and returns that result, so the overloads resolve exactly as the library's do.
    /// </summary>
    private sbyte Abs(sbyte value) { return StdFunctions.Abs(value); }
    private short Abs(short value) { return StdFunctions.Abs(value); }
    private int Abs(int value) { return StdFunctions.Abs(value); }
    private long Abs(long value) { return StdFunctions.Abs(value); }
    private float Abs(float value) { return StdFunctions.Abs(value); }
    private double Abs(double value) { return StdFunctions.Abs(value); }
    private decimal Abs(decimal value) { return StdFunctions.Abs(value); }
    private double Acos(double d) { return StdFunctions.Acos(d); }
    private double Asin(double d) { return StdFunctions.Asin(d); }
    private double Atan(double d) { return StdFunctions.Atan(d); }
    private double Ceiling(double a) { return StdFunctions.Ceiling(a); }
    private decimal Ceiling(decimal d) { return StdFunctions.Ceiling(d); }
    private double Cos(double d) { return StdFunctions.Cos(d); }
    private double Exp(double d) { return StdFunctions.Exp(d); }
    private double Floor(double d) { return StdFunctions.Floor(d); }
    private decimal Floor(decimal d) { return StdFunctions.Floor(d); }
    private double Log(double d) { return StdFunctions.Log(d); }
    private int Maximum(int val1, int val2) { return StdFunctions.Maximum(val1, val2); }
    private long Maximum(long val1, long val2) { return StdFunctions.Maximum(val1, val2); }
    private float Maximum(float val1, float val2) { return StdFunctions.Maximum(val1, val2); }
    private double Maximum(double val1, double val2) { return StdFunctions.Maximum(val1, val2); }
    private decimal Maximum(decimal val1, decimal val2) { return StdFunctions.Maximum(val1, val2); }
    private int Minimum(int val1, int val2) { return StdFunctions.Minimum(val1, val2); }
    private long Minimum(long val1, long val2) { return StdFunctions.Minimum(val1, val2); }
    private float Minimum(float val1, float val2) { return StdFunctions.Minimum(val1, val2); }
    private double Minimum(double val1, double val2) { return StdFunctions.Minimum(val1, val2); }
    private decimal Minimum(decimal val1, decimal val2) { return StdFunctions.Minimum(val1, val2); }
    private double Round(double a) { return StdFunctions.Round(a); }
    private decimal Round(decimal d) { return StdFunctions.Round(d); }
    private double Round(double value, int digits) { return StdFunctions.Round(value, digits); }
    private decimal Round(decimal d, int decimals) { return StdFunctions.Round(d, decimals); }
    private double Sin(double a) { return StdFunctions.Sin(a); }
    private double Sqrt(double d) { return StdFunctions.Sqrt(d); }
    private double Tan(double a) { return StdFunctions.Tan(a); }
    private double Truncate(double d) { return StdFunctions.Truncate(d); }
    private decimal Truncate(decimal d) { return StdFunctions.Truncate(d); }
    private int Asc(char c) { return StdFunctions.Asc(c); }
    private char Chr(int i) { return StdFunctions.Chr(i); }
    private string Insert(string s, int startIndex, string value) { return StdFunctions.Insert(s, startIndex, value); }
    private int Length(string s) { return StdFunctions.Length(s); }
    private string LowerCase(string s) { return StdFunctions.LowerCase(s); }
    private string PadLeft(string s, int totalWidth) { return StdFunctions.PadLeft(s, totalWidth); }
    private string PadLeft(string s, int totalWidth, char paddingChar) { return StdFunctions.PadLeft(s, totalWidth, paddingChar); }
    private string PadRight(string s, int totalWidth) { return StdFunctions.PadRight(s, totalWidth); }
    private string PadRight(string s, int totalWidth, char paddingChar) { return StdFunctions.PadRight(s, totalWidth, paddingChar); }
    private string Remove(string s, int startIndex) { return StdFunctions.Remove(s, startIndex); }
    private string Remove(string s, int startIndex, int count) { return StdFunctions.Remove(s, startIndex, count); }
    private string Replace(string s, string oldValue, string newValue) { return StdFunctions.Replace(s, oldValue, newValue); }
    private string Substring(string s, int startIndex) { return StdFunctions.Substring(s, startIndex); }
    private string Substring(string s, int startIndex, int length) { return StdFunctions.Substring(s, startIndex, length); }
    private string TitleCase(string s) { return StdFunctions.TitleCase(s); }
    private string Trim(string s) { return StdFunctions.Trim(s); }
    private string UpperCase(string s) { return StdFunctions.UpperCase(s); }
    private DateTime AddDays(DateTime date, double value) { return StdFunctions.AddDays(date, value); }
    private DateTime AddHours(DateTime date, double value) { return StdFunctions.AddHours(date, value); }
    private DateTime AddMinutes(DateTime date, double value) { return StdFunctions.AddMinutes(date, value); }
    private DateTime AddMonths(DateTime date, int value) { return StdFunctions.AddMonths(date, value); }
    private DateTime AddSeconds(DateTime date, double value) { return StdFunctions.AddSeconds(date, value); }
    private DateTime AddYears(DateTime date, int value) { return StdFunctions.AddYears(date, value); }
    private TimeSpan DateDiff(DateTime date1, DateTime date2) { return StdFunctions.DateDiff(date1, date2); }
    private DateTime DateSerial(int year, int month, int day) { return StdFunctions.DateSerial(year, month, day); }
    private int Day(DateTime date) { return StdFunctions.Day(date); }
    private string DayOfWeek(DateTime date) { return StdFunctions.DayOfWeek(date); }
    private int DayOfYear(DateTime date) { return StdFunctions.DayOfYear(date); }
    private int DaysInMonth(int year, int month) { return StdFunctions.DaysInMonth(year, month); }
    private int Hour(DateTime date) { return StdFunctions.Hour(date); }
    private int Minute(DateTime date) { return StdFunctions.Minute(date); }
    private int Month(DateTime date) { return StdFunctions.Month(date); }
    private string MonthName(int month) { return StdFunctions.MonthName(month); }
    private int Second(DateTime date) { return StdFunctions.Second(date); }
    private int WeekOfYear(DateTime date) { return StdFunctions.WeekOfYear(date); }
    private int Year(DateTime date) { return StdFunctions.Year(date); }
    private string Format(string format, params object[] args) { return StdFunctions.Format(format, args); }
    private string FormatCurrency(object value) { return StdFunctions.FormatCurrency(value); }
    private string FormatCurrency(object value, int decimalDigits) { return StdFunctions.FormatCurrency(value, decimalDigits); }
    private string FormatDateTime(DateTime value) { return StdFunctions.FormatDateTime(value); }
    private string FormatDateTime(DateTime value, string format) { return StdFunctions.FormatDateTime(value, format); }
    private string FormatNumber(object value) { return StdFunctions.FormatNumber(value); }
    private string FormatNumber(object value, int decimalDigits) { return StdFunctions.FormatNumber(value, decimalDigits); }
    private string FormatPercent(object value) { return StdFunctions.FormatPercent(value); }
    private string FormatPercent(object value, int decimalDigits) { return StdFunctions.FormatPercent(value, decimalDigits); }
    private bool ToBoolean(object value) { return StdFunctions.ToBoolean(value); }
    private byte ToByte(object value) { return StdFunctions.ToByte(value); }
    private char ToChar(object value) { return StdFunctions.ToChar(value); }
    private DateTime ToDateTime(object value) { return StdFunctions.ToDateTime(value); }
    private decimal ToDecimal(object value) { return StdFunctions.ToDecimal(value); }
    private double ToDouble(object value) { return StdFunctions.ToDouble(value); }
    private int ToInt32(object value) { return StdFunctions.ToInt32(value); }
    private string ToRoman(object value) { return StdFunctions.ToRoman(value); }
    private float ToSingle(object value) { return StdFunctions.ToSingle(value); }
    private string ToString(object value) { return StdFunctions.ToString(value); }
    private string ToWords(object value) { return StdFunctions.ToWords(value); }
    private string ToWords(object value, string currencyName) { return StdFunctions.ToWords(value, currencyName); }
    private string ToWords(object value, string one, string many) { return StdFunctions.ToWords(value, one, many); }
    private string ToWordsIn(object value) { return StdFunctions.ToWordsIn(value); }
    private string ToWordsIn(object value, string currencyName) { return StdFunctions.ToWordsIn(value, currencyName); }
    private string ToWordsIn(object value, string one, string many) { return StdFunctions.ToWordsIn(value, one, many); }
    private string ToWordsDe(object value) { return StdFunctions.ToWordsDe(value); }
    private string ToWordsDe(object value, string currencyName) { return StdFunctions.ToWordsDe(value, currencyName); }
    private string ToWordsDe(object value, string one, string many) { return StdFunctions.ToWordsDe(value, one, many); }
    private string ToWordsEnGb(object value) { return StdFunctions.ToWordsEnGb(value); }
    private string ToWordsEnGb(object value, string currencyName) { return StdFunctions.ToWordsEnGb(value, currencyName); }
    private string ToWordsEnGb(object value, string one, string many) { return StdFunctions.ToWordsEnGb(value, one, many); }
    private string ToWordsEs(object value) { return StdFunctions.ToWordsEs(value); }
    private string ToWordsEs(object value, string currencyName) { return StdFunctions.ToWordsEs(value, currencyName); }
    private string ToWordsEs(object value, string one, string many) { return StdFunctions.ToWordsEs(value, one, many); }
    private string ToWordsFr(object value) { return StdFunctions.ToWordsFr(value); }
    private string ToWordsFr(object value, string currencyName) { return StdFunctions.ToWordsFr(value, currencyName); }
    private string ToWordsFr(object value, string one, string many) { return StdFunctions.ToWordsFr(value, one, many); }
    private string ToWordsNl(object value) { return StdFunctions.ToWordsNl(value); }
    private string ToWordsNl(object value, string currencyName) { return StdFunctions.ToWordsNl(value, currencyName); }
    private string ToWordsNl(object value, string one, string many) { return StdFunctions.ToWordsNl(value, one, many); }
    private string ToWordsRu(object value) { return StdFunctions.ToWordsRu(value); }
    private string ToWordsRu(object value, string currencyName) { return StdFunctions.ToWordsRu(value, currencyName); }
    private string ToWordsRu(object value, bool male, string one, string two, string many) { return StdFunctions.ToWordsRu(value, male, one, two, many); }
    private string ToWordsUkr(object value) { return StdFunctions.ToWordsUkr(value); }
    private string ToWordsUkr(object value, string currencyName) { return StdFunctions.ToWordsUkr(value, currencyName); }
    private string ToWordsUkr(object value, bool male, string one, string two, string many) { return StdFunctions.ToWordsUkr(value, male, one, two, many); }
    private string ToWordsSp(object value, string currencyName) { return StdFunctions.ToWordsSp(value, currencyName); }
    private string ToWordsSp(object value) { return StdFunctions.ToWordsSp(value); }
    private string ToWordsSp(object value, string one, string many) { return StdFunctions.ToWordsSp(value, one, many); }
    private string ToWordsPersian(object value, string currencyName) { return StdFunctions.ToWordsPersian(value, currencyName); }
    private string ToWordsPersian(object value) { return StdFunctions.ToWordsPersian(value); }
    private string ToWordsPersian(object value, string one, string many) { return StdFunctions.ToWordsPersian(value, one, many); }
    private string ToLetters(object value) { return StdFunctions.ToLetters(value); }
    private string ToLetters(object value, bool isUpper) { return StdFunctions.ToLetters(value, isUpper); }
    private string ToLettersRu(object value) { return StdFunctions.ToLettersRu(value); }
    private string ToLettersRu(object value, bool isUpper) { return StdFunctions.ToLettersRu(value, isUpper); }
    private string ToWordsPl(object value, string currencyName) { return StdFunctions.ToWordsPl(value, currencyName); }
    private string ToWordsPl(object value) { return StdFunctions.ToWordsPl(value); }
    private string ToWordsPl(object value, string one, string many) { return StdFunctions.ToWordsPl(value, one, many); }
    private object Choose(double index, params object[] choice) { return StdFunctions.Choose(index, choice); }
    private object IIf(bool expression, object truePart, object falsePart) { return StdFunctions.IIf(expression, truePart, falsePart); }
    private object Switch(params object[] expressions) { return StdFunctions.Switch(expressions); }
    /// <summary>
    /// Unlike the other wrappers, this one adds the Report field as context, so the lookup by name
    /// runs against the report that field refers to.
    /// </summary>
    private bool IsNull(string name) { return StdFunctions.IsNull(Report, name); }

    #endregion
    
    /// <summary>
    /// Builds the whole report from one XML string that begins with a byte-order mark. The
    /// dictionary declares an ODBC connection and two sources: QuoteHeader, whose query takes the
    /// QuoteID parameter from ParamQuoteID, and Translation, which supplies every caption. It also
    /// declares two Quantity totals. The page holds a title band with company details and logo,
    /// three nested groups, the filtered row band and a footer with the page number and date.
    /// LoadFromString must run before InternalInit, because the layout has to exist before it can
    /// be initialised.
    /// </summary>
    private void InitializeComponent()
    {
      string report = "\uFEFF" + @"<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""02/25/2025 15:12:08"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1jPALTFYJC89VMgr8L9v0t"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteNumber, Q.PONumber, Q.QuoteDate, Q.ExpirationDate, Q.TaxRate, Q.Terms, Q.Deposit, Q.QuoteAcceptance, Q.VersionNumber, Q.QuoteName, Q.Comments, Q.ProjectName, Q.Note, Q.ReportTemplate, Q.ProposalTitle, Q.ProjectThumbnail, Q.JobDescription, Q.CoverPageTitle, Q.GreenhouseID, Q.CompanyID, Q.HST, Q.GST, Q.PST, Q.ActiveTaxCode, Q.QuoteTotal, Q1.ID, Q1.QuoteID, Q1.Layer, Q1.InventoryID, Q1.SKU, Q1.SizeOrUnit, Q1.Classification, Q1.Description, Q1.ListPrice, Q1.Quantity, Q1.ItemDiscount, Q1.NetPrice, Q1.TaxStatusMaterial, Q1.DeliveryCharge, Q1.DeliveryTaxStatus, Q1.InstallCharge, Q1.InstallTaxStatus, Q1.GuaranteeCharge, Q1.GuaranteeTaxStatus, Q1.LaborCharge, Q1.LaborTaxStatus, Q1.IncludeInPlantList, Q1.IncludeInSupplyForm, Q1.ObjectID, Q1.RowNumber, Q1.PriceID, Q1.FlatRate, Q1.Hours, Q1.HourlyRate, Q1.LaborType, Q1.DiscountIndicator, Q1.Cost, Q1.OriginalCost, Q1.OriginalLaborCharge, Q1.OriginalGuaranteeCharge, Q1.OriginalInstallCharge, Q1.OriginalDeliveryCharge, Q1.OriginalNetPrice, Q1.OriginalListPrice, Q1.AccountListID, Q1.CostMethod, Q1.Multiplier, Q1.GreenhouseItemID, C.CompanyName, C.Address1 AS CompanyAddress1, C.Address2 AS CompanyAddress2, C.City AS CompanyCity, C.StateOrProvince AS CompanyStateorProvince, C.ZipOrPostalCode AS CompanyZipOrPostalCode, C.PhoneNumber AS CompanyPhoneNumber, C.CellPhone, C.WebSite, C.CompanyID, C.CompanyNameOnQuote, C.CompanyLogo, C1.CustomerID, C1.CustomerNumber, C1.Company, C1.FirstName AS CustomerFirstName, C1.LastName AS CustomerLastName, C1.Address1 AS Customer" +
        @"Address1, C1.Address2 AS CustomerAddress2, C1.City AS CustomerCity, C1.StateOrProvince AS CustomerStateOrProvince, C1.ZipOrPostalCode AS CustomerZipOrPostalCode, C1.Phone AS CustomerPhone, C1.SalesPerson, C1.CustomerType&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID&#13;&#10;INNER JOIN Company C ON Q.CompanyID = C.CompanyID &#13;&#10;INNER JOIN Customers  C1 ON Q.CustomerID = C1.CustomerID &#13;&#10;&#13;&#10;WHERE Q.QuoteID= ?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteNumber"" DataType=""System.String""/>
        <Column Name=""PONumber"" DataType=""System.String""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ExpirationDate"" DataType=""System.DateTime""/>
        <Column Name=""TaxRate"" DataType=""System.Double""/>
        <Column Name=""Terms"" DataType=""System.String""/>
        <Column Name=""Deposit"" DataType=""System.Decimal""/>
        <Column Name=""QuoteAcceptance"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""VersionNumber"" DataType=""System.String""/>
        <Column Name=""QuoteName"" DataType=""System.String""/>
        <Column Name=""Comments"" DataType=""System.String""/>
        <Column Name=""ProjectName"" DataType=""System.String""/>
        <Column Name=""Note"" DataType=""System.String""/>
        <Column Name=""ReportTemplate"" DataType=""System.String""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""ProjectThumbnail"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""JobDescription"" DataType=""System.String""/>
        <Column Name=""CoverPageTitle"" DataType=""System.String""/>
        <Column Name=""GreenhouseID"" DataType=""System.Int32""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
        <Column Name=""HST"" DataType=""System.Double""/>
        <Column Name=""GST"" DataType=""System.Double""/>
        <Column Name=""PST"" DataType=""System.Double""/>
        <Column Name=""ActiveTaxCode"" DataType=""System.Int32""/>
        <Column Name=""QuoteTotal"" DataType=""System.Double""/>
        <Column Name=""ID"" DataType=""System.Int32""/>
        <Column Name=""QuoteID1"" DataType=""System.Int32""/>
        <Column Name=""Layer"" DataType=""System.String""/>
        <Column Name=""InventoryID"" DataType=""System.String""/>
        <Column Name=""SKU"" DataType=""System.String""/>
        <Column Name=""SizeOrUnit"" DataType=""System.String""/>
        <Column Name=""Classification"" DataType=""System.String""/>
        <Column Name=""Description"" DataType=""System.String""/>
        <Column Name=""ListPrice"" DataType=""System.Decimal""/>
        <Column Name=""Quantity"" DataType=""System.Double""/>
        <Column Name=""ItemDiscount"" DataType=""System.Double""/>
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
        <Column Name=""Hours"" DataType=""System.Single""/>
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
        <Column Name=""Multiplier"" DataType=""System.Double""/>
        <Column Name=""GreenhouseItemID"" DataType=""System.Int32""/>
        <Column Name=""CompanyName"" DataType=""System.String""/>
        <Column Name=""CellPhone"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""SalesPerson"" DataType=""System.String""/>
        <Column Name=""CompanyID1"" DataType=""System.Int32""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateorProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhoneNumber"" DataType=""System.String""/>
        <Column Name=""CustomerID1"" DataType=""System.Int32""/>
        <Column Name=""CustomerNumber"" DataType=""System.String""/>
        <Column Name=""Company"" DataType=""System.String""/>
        <Column Name=""CustomerFirstName"" DataType=""System.String""/>
        <Column Name=""CustomerLastName"" DataType=""System.String""/>
        <Column Name=""CustomerAddress1"" DataType=""System.String""/>
        <Column Name=""CustomerAddress2"" DataType=""System.String""/>
        <Column Name=""CustomerCity"" DataType=""System.String""/>
        <Column Name=""CustomerStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CustomerZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CustomerPhone"" DataType=""System.String""/>
        <Column Name=""CustomerType"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyAndContact"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CompanyAndContactCalc([QuoteHeader.CustomerType],[QuoteHeader.CustomerFirstName],[QuoteHeader.CustomerLastName],[QuoteHeader.Company])""/>
        <Column Name=""CompanyStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""StreetAddressCalc([QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""CompanyCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CityStateZipCalc([QuoteHeader.CompanyCity],[QuoteHeader.CompanyStateorProvince],[QuoteHeader.CompanyZipOrPostalCode])""/>
        <Column Name=""CustomerStreetAddress"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""StreetAddressCalc([QuoteHeader.CustomerAddress1],[QuoteHeader.CustomerAddress2])""/>
        <Column Name=""CustomerCityStateZip"" DataType=""System.String"" PropName=""Column"" Calculated=""true"" Expression=""CityStateZipCalc([QuoteHeader.CustomerCity],[QuoteHeader.CustomerStateOrProvince],[QuoteHeader.CustomerZipOrPostalCode])""/>
        <Column Name=""Sumtotal"" DataType=""System.Decimal"" PropName=""Column"" Calculated=""true"" Expression=""[SumQuantity]""/>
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
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
    <Total Name=""SumQuantity"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1"" ResetOnReprint=""true""/>
    <Total Name=""Total"" Expression=""[QuoteHeader.Quantity]"" Evaluator=""Data1"" PrintOn=""GroupFooter3""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""4,201,216,593,216.76,593.76,506.76,415.21,443.56,470.06,710.09,402,530,529,5,175,22,186,652,655,362,674,691,718,549.2,645.2,2,98,122.55,198,0,276,703.08,386,661.5,689.85,594,594.55,672.55,6,116,129,672.08,690.08,594.59,664.59,496.55,592.55,431.55,587.55,464.55,671.55,669.59,626,684,87"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""105.46"" Fill.Color=""White"" Guides=""31,61,6,21,80.34,95.34,63.00999,78.00999,25,40,21.12,44.00999,59.13,1,97.01"">
      <TextObject Name=""MaterialList1"" Left=""4"" Top=""31"" Width=""197"" Height=""30"" Border.Shadow=""true"" Fill.Color=""White"" Text=""[Translation.Material List]"" HorzAlign=""Center"" Font=""Arial, 16pt, style=Bold, Italic""/>
      <TextObject Name=""Field35"" Left=""216"" Top=""6"" Width=""377"" Height=""15"" Fill.Color=""White"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field40"" Left=""216.76"" Top=""80.34"" Width=""377"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""216.76"" Top=""63.01"" Width=""290"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhoneNumber]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""216.76"" Top=""25"" Width=""377"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyStreetAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Text1"" Left=""216.76"" Top=""6"" Width=""198.45"" Height=""15.12"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Text2"" Left=""216.76"" Top=""44.01"" Width=""226.8"" Height=""15.12"" Text=""[QuoteHeader.CompanyCityStateZip]"" Font=""Arial, 10pt""/>
      <PictureObject Name=""Picture6"" Left=""470.06"" Top=""1"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </ReportTitleBand>
    <PageHeaderBand Name=""PageHeader1"" Top=""108.78"" Width=""703.08"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""112.11"" Width=""703.08"" Height=""162"" Fill.Color=""White"" Guides=""128,142,104,118,80,94.00002,56,70,32,46,12,26,11,25,112,127,71,47,64,79,88,103,40,55,119,95.00002"" Condition=""[QuoteHeader.CustomerID]"">
      <TextObject Name=""ProposalNumber1"" Left=""402"" Top=""128"" Width=""128"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProjectName1"" Left=""402"" Top=""104.8"" Width=""127"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Project Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""ProposalName1"" Left=""402"" Top=""81.6"" Width=""127"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Proposal Name]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""SalesPerson1"" Left=""402"" Top=""58.4"" Width=""128"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Sales Person]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""QuoteDate1"" Left=""402"" Top=""35.2"" Width=""128"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Quote Date]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""CustomerNumber1"" Left=""402"" Top=""12"" Width=""128"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer Number]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Customer1"" Left=""5"" Top=""11"" Width=""170"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Customer]"" Font=""Arial, 10pt, style=Bold""/>
      <TextObject Name=""Field11"" Left=""22"" Top=""112"" Width=""164"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerPhone]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field12"" Left=""530"" Top=""57.4"" Width=""122"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SalesPerson]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field19"" Left=""530"" Top=""34.2"" Width=""125"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field2"" Left=""22"" Top=""64"" Width=""340"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerStreetAddress]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field4"" Left=""22"" Top=""88"" Width=""340"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerCityStateZip]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field5"" Left=""22"" Top=""40"" Width=""340"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyAndContact]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field3"" Left=""530"" Top=""11"" Width=""144"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.CustomerNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field13"" Left=""530"" Top=""128"" Width=""122"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteNumber]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field14"" Left=""530"" Top=""103.8"" Width=""161"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.ProjectName]"" Font=""Arial, 10pt""/>
      <TextObject Name=""Field18"" Left=""530"" Top=""80.6"" Width=""188"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteName]"" Font=""Arial, 10pt""/>
      <GroupHeaderBand Name=""GroupHeader2"" Top=""277.43"" Width=""703.08"" Height=""18.9"" Fill.Color=""White"" Condition=""[QuoteHeader.QuoteID1]"">
        <GroupHeaderBand Name=""GroupHeader3"" Top=""299.66"" Width=""703.08"" Height=""73"" Fill.Color=""218, 218, 218"" Guides=""47,61,42,69,0,20,72,37.79999,66.14999"" Condition=""[QuoteHeader.Classification]"">
          <TextObject Name=""Quantity1"" Left=""549.2"" Top=""47"" Width=""96"" Height=""14"" Text=""[Translation.Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SKU1"" Left=""2"" Top=""47"" Width=""96"" Height=""14"" Text=""[Translation.SKU]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""SizeUnit1"" Left=""122.55"" Top=""42"" Width=""75.45"" Height=""27"" CanGrow=""true"" Text=""[Translation.Size/Unit]"" HorzAlign=""Center"" Font=""Arial, 10pt, style=Bold""/>
          <TextObject Name=""Field10"" Width=""276"" Height=""20"" Border.Lines=""Bottom"" Border.BottomLine.Style=""Double"" Text=""[QuoteHeader.Classification]"" Font=""Arial, 11pt, style=Bold, Italic""/>
          <LineObject Name=""Line1"" Top=""72"" Width=""703.08""/>
          <TextObject Name=""Description1"" Left=""216"" Top=""47"" Width=""170"" Height=""14"" Text=""[Translation.Description]"" Font=""Arial, 10pt, style=Bold""/>
          <CheckBoxObject Name=""CheckBox1"" Left=""661.5"" Top=""37.8"" Width=""28.35"" Height=""28.35"" Fill.Color=""White""/>
          <DataBand Name=""Data1"" Top=""375.98"" Width=""703.08"" Height=""23"" Fill.Color=""White"" CanGrow=""true"" CanBreak=""true"" Guides=""3,18,2,17,22,19"" DataSource=""QuoteHeader"" Filter=""[QuoteHeader.IncludeInSupplyForm]"">
            <TextObject Name=""Field15"" Left=""216"" Top=""3"" Width=""378"" Height=""15"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.Description]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field16"" Left=""575.65"" Top=""2"" Width=""78"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.Quantity]"" HideZeros=""true"" HorzAlign=""Right"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field8"" Left=""6"" Top=""3"" Width=""110"" Height=""15"" Fill.Color=""White"" Text=""[QuoteHeader.SKU]"" Font=""Arial, 10pt""/>
            <TextObject Name=""Field1"" Left=""129"" Top=""3"" Width=""72"" Height=""14"" Fill.Color=""White"" Text=""[QuoteHeader.SizeOrUnit]"" Font=""Arial, 10pt""/>
            <LineObject Name=""Line4"" Top=""22"" Width=""703.08""/>
            <ShapeObject Name=""Box1"" Left=""672.08"" Top=""2"" Width=""18"" Height=""17"" Fill.Color=""White""/>
          </DataBand>
          <GroupFooterBand Name=""GroupFooter3"" Top=""402.31"" Width=""703.08"" Height=""27"" Fill.Color=""White"" Guides=""5,20,19"">
            <TextObject Name=""Field6"" Left=""583.65"" Top=""5"" Width=""70"" Height=""15"" Fill.Color=""White"" Text=""[Total]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold, Italic""/>
            <TextObject Name=""Subtotal1"" Left=""487.1"" Top=""5"" Width=""96"" Height=""14"" Fill.Color=""White"" Text=""[Translation.Subtotals]"" Font=""Arial, 10pt, style=Bold""/>
          </GroupFooterBand>
        </GroupHeaderBand>
        <GroupFooterBand Name=""GroupFooter2"" Top=""432.63"" Width=""703.08"" Height=""48"" Fill.Color=""White"" Guides=""17,31,9,16,33"">
          <TextObject Name=""TotalQuantity1"" Left=""422.1"" Top=""17"" Width=""156"" Height=""14"" Visible=""false"" Fill.Color=""White"" Text=""[Translation.Total Quantity]"" HorzAlign=""Right"" Font=""Arial, 10pt, style=Bold""/>
          <LineObject Name=""Line3"" Left=""464.55"" Top=""9"" Width=""207"" Visible=""false""/>
          <TextObject Name=""RTotal01"" Left=""578.65"" Top=""17"" Width=""75"" Height=""17"" Visible=""false"" Fill.Color=""White"" Text=""[QuoteHeader.Sumtotal]"" Format=""Number"" Format.UseLocale=""true"" Format.DecimalDigits=""2"" HorzAlign=""Right"" Font=""Arial, 11pt, style=Bold""/>
        </GroupFooterBand>
      </GroupHeaderBand>
      <GroupFooterBand Name=""GroupFooter1"" Top=""483.96"" Width=""703.08"" Height=""65"" Visible=""false"" Fill.Color=""White""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""552.28"" Width=""703.08"" Height=""68"" Visible=""false"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""623.61"" Width=""703.08"" Height=""45"" Fill.Color=""White"" Guides=""16,34.90002"">
      <TextObject Name=""Field37"" Left=""626"" Top=""16"" Width=""58"" Height=""18.9"" Fill.Color=""White"" Text=""[PageN]"" Font=""Arial, 9pt""/>
      <TextObject Name=""Field7"" Left=""4"" Top=""16"" Width=""83"" Height=""18.9"" Fill.Color=""White"" Text=""[Date]"" Format=""Date"" Format.Format=""MM/dd/yy"" Font=""Arial, 9pt""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";
      this.LoadFromString(report);
      this.InternalInit();
    }
    
    /// <summary>
    /// All setup happens in InitializeComponent, so a new instance already has its layout and data
    /// dictionary loaded.
    /// </summary>
    public Prompt_MaterialListbyClassification()
    {
      InitializeComponent();
    }
    
    /// <summary>
    /// Trims each name, joins them with one space and trims the result, so a blank part drops its
    /// separator. For example, ("", "Last ") gives " Last", which becomes "Last". Both arguments
    /// must be non-null because Trim is called on each.
    /// </summary>
    public static string FullNameCalc(string firstName, string lastName)
    {
      return (firstName.Trim() + " " + lastName.Trim()).Trim();
    }
    /// <summary>
    /// When address2 is null, empty or whitespace, address1 is returned as it is, without trimming.
    /// Otherwise the two are joined with a comma and a space: ("Line A", "Line B") gives "Line A,
    /// Line B".
    /// </summary>
    public static string StreetAddressCalc(string address1, string address2)
    {
      return string.IsNullOrWhiteSpace(address2) ? address1 : address1 + ", " + address2;
    }
    /// <summary>
    /// A blank city suppresses the whole line and returns "" even when state and zip are present.
    /// Otherwise each part is trimmed and the parts are joined as "city, state zip": ("C ", "S", "
    /// Z") gives "C, S Z". State and zip must then be non-null.
    /// </summary>
    public static string CityStateZipCalc(string city, string state, string zip)
    {
      return string.IsNullOrWhiteSpace(city) ? "" : city.Trim() + ", " + state.Trim() + " " + zip.Trim();
    }
    /// <summary>
    /// Takes one of three outcomes. If customerType is true or the company is blank, it returns
    /// just the full name. If not, and the last name is blank, it returns the trimmed company. In
    /// all other cases it returns the company, then "/ ", then the name: (false, "First", "Last",
    /// "Co ") gives "Co/ First Last". The first branch's result comes straight from FullNameCalc,
    /// so null names throw there.
    /// </summary>
    public static string CompanyAndContactCalc(bool customerType, string firtName, string lastName, string company)
    {
      return (customerType || string.IsNullOrWhiteSpace(company)) ? FullNameCalc(firtName, lastName) :
        (string.IsNullOrWhiteSpace(lastName) && !string.IsNullOrWhiteSpace(company)) ? company.Trim() : company.Trim() + "/ " + FullNameCalc(firtName, lastName).Trim();

    }
  }
}
