namespace FastReport
{
    public class Prompt_CoverPage : Report
    {
        /// <summary>
        /// Report object is the instance of current report.
        /// Use this object to access report properties and objects.
        /// Details see in FastReport.Base.ReportComponentBase class help.
        /// </summary>
        public Report Report;
        
        /// <summary>
        /// Engine object is the instance of report engine. 
        /// Use this object to access report navigation and management.
        /// Details see in FastReport.Engine.ReportEngine class help.
        /// </summary>
        public FastReport.Engine.ReportEngine Engine;
        
        public DataBand Data1;

        public TextObject Email1;
        
        public TextObject Field1;
        
        public TextObject Field3;
        
        public TextObject Field35;
        
        public TextObject Field36;
        
        public TextObject Field38;
        
        public TextObject Field39;

        public TextObject Field40;

        public GroupFooterBand GroupFooter1;

        public GroupHeaderBand GroupHeader1;

        public ReportPage Page1;

        public PageFooterBand PageFooter1;

        public PageHeaderBand PageHeader1;

        public PictureObject Picture1;

        public ReportSummaryBand ReportSummary1;

        public ReportTitleBand ReportTitle1;

        protected override object CalcExpression(string expression, FastReport.Variant Value) {
            
            if (expression == "IIf(MyIsNull([QuoteHeader.CompanyAddress2]),[QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress1]+\", \"+[QuoteHeader.CompanyAddress2])") {
                return IIf(MyIsNull((string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2"))), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1")), (string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress1"))+", "+(string)(this.Report.GetColumnValue("QuoteHeader.CompanyAddress2")));
            }

            if (expression == "IIf(MyIsNull([QuoteHeader.CompanyCity]),\"\",[QuoteHeader.CompanyCity]+\", \"+[QuoteHeader.CompanyStateOrProvince]+\" \"+[QuoteHeader.CompanyZipOrPostalCode])") {
                return IIf(MyIsNull((string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))), "", (string)(this.Report.GetColumnValue("QuoteHeader.CompanyCity"))+", "+(string)(this.Report.GetColumnValue("QuoteHeader.CompanyStateOrProvince"))+" "+(string)(this.Report.GetColumnValue("QuoteHeader.CompanyZipOrPostalCode")));
            }

            if (expression == "1") {
                return 1;
            }

            return null;
        }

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

        private double Ceiling(double a) {
            return System.Math.Ceiling(a);
        }

        private decimal Ceiling(decimal d) {
            return System.Math.Ceiling(d);
        }

        private double Cos(double d) {
            return System.Math.Cos(d);
        }

        private double Exp(double d) {
            return System.Math.Exp(d);
        }

        private double Floor(double d) {
            return System.Math.Floor(d);
        }

        private decimal Floor(decimal d) {
            return System.Math.Floor(d);
        }

        private double Log(double d) {
            return System.Math.Log(d);
        }
        
        private int Maximum(int val1 , int val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private long Maximum(long val1 , long val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private float Maximum(float val1 , float val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private double Maximum(double val1 , double val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private decimal Maximum(decimal val1 , decimal val2)
        {
            return FastReport.Functions.StdFunctions.Maximum(val1, val2);
        }
        
        private int Minimum(int val1 , int val2)
        {
            return FastReport.Functions.StdFunctions.Minimum(val1, val2);
        }
        
        private long Minimum(long val1 , long val2)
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

        private double Round(double a) {
            return System.Math.Round(a);
        }

        private decimal Round(decimal d) {
            return System.Math.Round(d);
        }

        private double Round(double value, int digits) {
            return System.Math.Round(value, digits);
        }

        private decimal Round(decimal d, int decimals) {
            return System.Math.Round(d, decimals);
        }

        private double Sin(double a) {
            return System.Math.Sin(a);
        }

        private double Sqrt(double d) {
            return System.Math.Sqrt(d);
        }

        private double Tan(double a) {
            return System.Math.Tan(a);
        }

        private double Truncate(double d) {
            return System.Math.Truncate(d);
        }

        private decimal Truncate(decimal d) {
            return System.Math.Truncate(d);
        }

        private int Asc(char c) {
            return FastReport.Functions.StdFunctions.Asc(c);
        }

        private char Chr(int i) {
            return FastReport.Functions.StdFunctions.Chr(i);
        }

        private string Insert(string  s, int startIndex, string value) {
            return FastReport.Functions.StdFunctions.Insert(s, startIndex, value);
        }

        private int Length(string s) {
            return FastReport.Functions.StdFunctions.Length(s);
        }

        private string LowerCase(string s) {
            return FastReport.Functions.StdFunctions.LowerCase(s);
        }

        private string PadLeft(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth);
        }

        private string PadLeft(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadLeft(s, totalWidth, paddingChar);
        }

        private string PadRight(string s, int totalWidth) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth);
        }

        private string PadRight(string s, int totalWidth, char paddingChar) {
            return FastReport.Functions.StdFunctions.PadRight(s, totalWidth, paddingChar);
        }

        private string Remove(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex);
        }

        private string Remove(string s, int startIndex, int count) {
            return FastReport.Functions.StdFunctions.Remove(s, startIndex, count);
        }

        private string Replace(string s, string oldValue, string newValue) {
            return FastReport.Functions.StdFunctions.Replace(s, oldValue, newValue);
        }

        private string Substring(string s, int startIndex) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex);
        }

        private string Substring(string s, int startIndex, int length) {
            return FastReport.Functions.StdFunctions.Substring(s, startIndex, length);
        }

        private string TitleCase(string s) {
            return FastReport.Functions.StdFunctions.TitleCase(s);
        }

        private string Trim(string s) {
            return FastReport.Functions.StdFunctions.Trim(s);
        }

        private string UpperCase(string s) {
            return FastReport.Functions.StdFunctions.UpperCase(s);
        }

        private System.DateTime AddDays(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddDays(date, value);
        }

        private System.DateTime AddHours(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddHours(date, value);
        }

        private System.DateTime AddMinutes(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddMinutes(date, value);
        }
        
        private System.DateTime AddMonths(System.DateTime date, int value)
        {
            return FastReport.Functions.StdFunctions.AddMonths(date, value);
        }

        private System.DateTime AddSeconds(System.DateTime date, double value) {
            return FastReport.Functions.StdFunctions.AddSeconds(date, value);
        }

        private System.DateTime AddYears(System.DateTime date, int value) {
            return FastReport.Functions.StdFunctions.AddYears(date, value);
        }

        private System.TimeSpan DateDiff(System.DateTime date1, System.DateTime date2) {
            return FastReport.Functions.StdFunctions.DateDiff(date1, date2);
        }

        private System.DateTime DateSerial(int year, int month, int day) {
            return FastReport.Functions.StdFunctions.DateSerial(year, month, day);
        }

        private int Day(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Day(date);
        }

        private string DayOfWeek(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfWeek(date);
        }

        private int DayOfYear(System.DateTime date) {
            return FastReport.Functions.StdFunctions.DayOfYear(date);
        }

        private int DaysInMonth(int year, int month) {
            return FastReport.Functions.StdFunctions.DaysInMonth(year, month);
        }

        private int Hour(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Hour(date);
        }

        private int Minute(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Minute(date);
        }

        private int Month(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Month(date);
        }

        private string MonthName(int month) {
            return FastReport.Functions.StdFunctions.MonthName(month);
        }

        private int Second(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Second(date);
        }
        
        private int WeekOfYear(System.DateTime date)
        {
            return FastReport.Functions.StdFunctions.WeekOfYear(date);
        }

        private int Year(System.DateTime date) {
            return FastReport.Functions.StdFunctions.Year(date);
        }

        private string Format(string format, params object[] args) {
            return FastReport.Functions.StdFunctions.Format(format, args);
        }

        private string FormatCurrency(object value) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value);
        }

        private string FormatCurrency(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatCurrency(value, decimalDigits);
        }

        private string FormatDateTime(System.DateTime value) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value);
        }

        private string FormatDateTime(System.DateTime value, string format) {
            return FastReport.Functions.StdFunctions.FormatDateTime(value, format);
        }

        private string FormatNumber(object value) {
            return FastReport.Functions.StdFunctions.FormatNumber(value);
        }

        private string FormatNumber(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatNumber(value, decimalDigits);
        }

        private string FormatPercent(object value) {
            return FastReport.Functions.StdFunctions.FormatPercent(value);
        }

        private string FormatPercent(object value, int decimalDigits) {
            return FastReport.Functions.StdFunctions.FormatPercent(value, decimalDigits);
        }

        private bool ToBoolean(object value) {
            return System.Convert.ToBoolean(value);
        }

        private byte ToByte(object value) {
            return System.Convert.ToByte(value);
        }

        private char ToChar(object value) {
            return System.Convert.ToChar(value);
        }

        private System.DateTime ToDateTime(object value) {
            return System.Convert.ToDateTime(value);
        }

        private decimal ToDecimal(object value) {
            return System.Convert.ToDecimal(value);
        }

        private double ToDouble(object value) {
            return System.Convert.ToDouble(value);
        }

        private int ToInt32(object value) {
            return System.Convert.ToInt32(value);
        }

        private string ToRoman(object value) {
            return FastReport.Functions.StdFunctions.ToRoman(value);
        }

        private float ToSingle(object value) {
            return System.Convert.ToSingle(value);
        }

        private string ToString(object value) {
            return System.Convert.ToString(value);
        }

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

        private string ToWordsPersian(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value, currencyName);
        }

        private string ToWordsPersian(object value) {
            return FastReport.Functions.StdFunctions.ToWordsPersian(value);
        }

        private string ToWordsPersian(object value, string one, string many) {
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

        private string ToWordsPl(object value, string currencyName) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, currencyName);
        }

        private string ToWordsPl(object value) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value);
        }

        private string ToWordsPl(object value, string one, string many) {
            return FastReport.Functions.StdFunctions.ToWordsPl(value, one, many);
        }

        private object Choose(double index, params object[] choice) {
            return FastReport.Functions.StdFunctions.Choose(index, choice);
        }

        private object IIf(bool expression, object truePart, object falsePart) {
            return FastReport.Functions.StdFunctions.IIf(expression, truePart, falsePart);
        }

        private object Switch(params object[] expressions) {
            return FastReport.Functions.StdFunctions.Switch(expressions);
        }

        private bool IsNull(string name) {
            return FastReport.Functions.StdFunctions.IsNull(Report, name);
        }

        private void InitializeComponent()
        {
            string reportCode = @"﻿<?xml version=""1.0"" encoding=""utf-8""?>
<Report ScriptLanguage=""CSharp"" ReportInfo.Author=""Nordetro"" ReportInfo.Description=""Quote Report"" ReportInfo.Created=""06/05/2022 11:29:31"" ReportInfo.Modified=""08/25/2024 16:48:46"" ReportInfo.CreatorVersion=""2022.2.13.0"">
  <Dictionary>
    <OdbcDataConnection Name=""Connection"" ConnectionString=""rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7ac5nJedmlEDHn1Ei7QgUvW5p9yj8i6gBMpW"">
      <TableDataSource Name=""QuoteHeader"" DataType=""System.Int32"" Enabled=""true"" TableName=""QuoteHeader"" SelectCommand=""SELECT Q.QuoteID, Q.CustomerID, Q.QuoteDate, Q.ProposalTitle, Q.CoverPageTitle, Q.CompanyID, C.CustomerNumber, C.Company, C.FirstName, C.LastName, C.Address1, C.Address2, C.City, C.StateOrProvince, C.ZipOrPostalCode, C.Phone, C.SalesPerson, C.CustomerType, C.TaxExempt, C1.CompanyName, C1.Address1 AS CompanyAddress1, C1.Address2 AS CompanyAddress2, C1.City AS CompanyCity, C1.StateOrProvince AS CompanyStateOrProvince, C1.ZipOrPostalCode AS CompanyZipOrPostalCode, C1.PhoneNumber AS CompanyPhone, C1.WebSite, C1.Email, C1.CompanyNameOnQuote, C1.CompanyLogo&#13;&#10;FROM QuoteHeader Q INNER JOIN QuoteDetail Q1 ON Q.QuoteID = Q1.QuoteID &#13;&#10;INNER JOIN Customers C ON Q.CustomerID = C.CustomerID &#13;&#10;INNER JOIN Company C1 ON Q.CompanyID = C1.CompanyID &#13;&#10;&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;"">
        <Column Name=""QuoteID"" DataType=""System.Int32""/>
        <Column Name=""CustomerID"" DataType=""System.Int32""/>
        <Column Name=""QuoteDate"" DataType=""System.DateTime""/>
        <Column Name=""ProposalTitle"" DataType=""System.String""/>
        <Column Name=""CompanyID"" DataType=""System.Int32""/>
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
        <Column Name=""CompanyAddress1"" DataType=""System.String""/>
        <Column Name=""CompanyAddress2"" DataType=""System.String""/>
        <Column Name=""CompanyCity"" DataType=""System.String""/>
        <Column Name=""CompanyStateOrProvince"" DataType=""System.String""/>
        <Column Name=""CompanyZipOrPostalCode"" DataType=""System.String""/>
        <Column Name=""CompanyPhone"" DataType=""System.String""/>
        <Column Name=""WebSite"" DataType=""System.String""/>
        <Column Name=""CompanyNameOnQuote"" DataType=""System.Boolean"" BindableControl=""CheckBox""/>
        <Column Name=""CompanyLogo"" DataType=""System.Byte[]"" BindableControl=""Picture""/>
        <Column Name=""CoverPageTitle"" DataType=""System.String""/>
        <Column Name=""Email"" DataType=""System.String""/>
        <Column Name=""FullCompanyAddress"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""IIf(MyIsNull([QuoteHeader.CompanyAddress2]),[QuoteHeader.CompanyAddress1],[QuoteHeader.CompanyAddress1]+&quot;, &quot;+[QuoteHeader.CompanyAddress2])""/>
        <Column Name=""FullCityStateZip"" DataType=""System.Int32"" PropName=""Column"" Calculated=""true"" Expression=""IIf(MyIsNull([QuoteHeader.CompanyCity]),&quot;&quot;,[QuoteHeader.CompanyCity]+&quot;, &quot;+[QuoteHeader.CompanyStateOrProvince]+&quot; &quot;+[QuoteHeader.CompanyZipOrPostalCode])""/>
        <CommandParameter Name=""QuoteID"" DataType=""10"" Expression=""[ParamQuoteID]"" DefaultValue=""1""/>
      </TableDataSource>
    </OdbcDataConnection>
    <Parameter Name=""ParamQuoteID"" DataType=""System.Int32"" Expression=""1""/>
  </Dictionary>
  <ReportPage Name=""Page1"" LeftMargin=""12"" TopMargin=""12"" RightMargin=""12"" BottomMargin=""12"" Guides=""18,702,4,712,395,308,397,470.46,710.49"" Watermark.Font=""Arial, 60pt"">
    <ReportTitleBand Name=""ReportTitle1"" Width=""703.08"" Height=""28"" Fill.Color=""White""/>
    <PageHeaderBand Name=""PageHeader1"" Top=""31.32"" Width=""703.08"" Height=""29"" Fill.Color=""White""/>
    <GroupHeaderBand Name=""GroupHeader1"" Top=""63.65"" Width=""703.08"" Height=""472"" Fill.Color=""White"" Guides=""200,366"" Condition=""[QuoteHeader.QuoteID]"">
      <TextObject Name=""Field1"" Left=""18"" Top=""200"" Width=""684"" Height=""166"" Fill.Color=""White"" CanGrow=""true"" Text=""[QuoteHeader.CoverPageTitle]"" HorzAlign=""Center"" Font=""Arial, 36pt, style=Bold, Italic""/>
      <TextObject Name=""Field3"" Left=""4"" Top=""430.35"" Width=""698.55"" Height=""26.46"" Fill.Color=""White"" Text=""[QuoteHeader.QuoteDate]"" Format=""Date"" Format.Format=""MMMM dd, yyyy"" HorzAlign=""Center"" Font=""Arial, 14pt""/>
      <DataBand Name=""Data1"" Top=""538.97"" Width=""703.08"" Height=""27"" Visible=""false"" Fill.Color=""White"" DataSource=""QuoteHeader""/>
      <GroupFooterBand Name=""GroupFooter1"" Top=""569.3"" Width=""703.08"" Height=""154"" Visible=""false"" Fill.Color=""White"" Guides=""24,50.46002""/>
    </GroupHeaderBand>
    <ReportSummaryBand Name=""ReportSummary1"" Top=""726.62"" Width=""703.08"" Height=""15"" Fill.Color=""White""/>
    <PageFooterBand Name=""PageFooter1"" Top=""744.95"" Width=""703.08"" Height=""147"" Fill.Color=""White"" Guides=""97,115.9,73,91.90002,48,66.90002,24,42.90002,0,18.90002,121,139.9,6.669983,102.68"">
      <TextObject Name=""Field40"" Left=""18"" Top=""96.8"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.WebSite]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field39"" Left=""18"" Top=""72.6"" Width=""290"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyPhone]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field38"" Left=""18"" Top=""48.4"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullCityStateZip]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field36"" Left=""18"" Top=""24.2"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.FullCompanyAddress]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Field35"" Left=""18"" Width=""377"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.CompanyName]"" Font=""Arial, 10pt, style=Italic""/>
      <TextObject Name=""Email1"" Left=""18"" Top=""121"" Width=""379"" Height=""18.9"" Fill.Color=""White"" Text=""[QuoteHeader.Email]"" Font=""Arial, 10pt, style=Italic""/>
      <PictureObject Name=""Picture1"" Left=""461.01"" Top=""6.67"" Width=""240.03"" Height=""96.01"" DataColumn=""QuoteHeader.CompanyLogo""/>
    </PageFooterBand>
  </ReportPage>
</Report>
";

            LoadFromString(reportCode);
            
			InternalInit();
               }

        public Prompt_CoverPage()
        {
            InitializeComponent();
        }

        public bool MyIsNull(object n)
        {
            if (n == null || (n is string && (string)n == ""))
            {
                return true;
            }
            return false;
        }
    }
}
