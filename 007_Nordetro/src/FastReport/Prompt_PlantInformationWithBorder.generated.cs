/*
 * Declares a public field for each band and object of the plant-information layout and builds that
 * layout from an embedded XML definition. The definition sets up two ODBC sources: QuoteDetail,
 * joining quote rows to plant, picture, subcategory and locale rows filtered by a QuoteID
 * parameter, and Translation, holding localized captions. One kept-together group header per
 * QuoteDetail.ID pairs Translation captions with QuoteDetail values beside a bordered picture.
 */
namespace FastReport {
    using System;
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
    using FastReport.Preview;
    
    
    public partial class Prompt_PlantInformationWithBorder : Report {
        
        public Report Report;
        
        public FastReport.Engine.ReportEngine Engine;

        public TextObject BotanicalName1;

        public TextObject CareInformation1;

        public TextObject Classification1;

        public TextObject ClimateZones1;

        public TextObject Color1;

        public TextObject CommonName1;

        public DataBand Data5;

        public TextObject Description1;

        public TextObject Field10;

        public TextObject Field11;

        public TextObject Field12;

        public TextObject Field13;

        public TextObject Field14;

        public TextObject Field17;

        public TextObject Field5;

        public TextObject Field6;

        public TextObject Field9;

        public TextObject FlowerColor1;

        public TextObject FlowerSeason1;

        public GroupFooterBand GroupFooter1;

        public GroupHeaderBand GroupHeader1;

        public TextObject Height1;

        public ReportPage Page1;

        public PageFooterBand PageFooter1;

        public PageHeaderBand PageHeader1;

        public PictureObject Picture1;

        public ReportSummaryBand ReportSummary1;

        public ReportTitleBand ReportTitle1;

        public TextObject Soil1;

        public TextObject Sun1;

        public TextObject Text1;

        public TextObject Text2;

        public TextObject Text4;

        public TextObject Width1;

        /// <summary>
        /// The definition loads before InternalInit; its calculated-column expressions must stay
        /// identical to the strings tested in CalcExpression.
        /// </summary>
        private void InitializeComponent() {
            string reportDefinitionString = "\uFEFF<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n" +
                "<Report ScriptLan" +
                "guage=\"CSh" +
                "arp\" ReportInfo.Created=\"06/05/2022 11:29:31\" ReportInfo.Modified=\"08/25/2024 16:55" +
                ":39\" ReportInfo.CreatorVersion=\"2022.2.13.0\" PrintSettings.Duplex=\"Vertical" +
                "\">\r\n  <Dictionary>\r\n    <OdbcDataConnection Name=\"QuoteConnection\" ConnectionStrin" +
                "g=\"rijcmlqtykDYrVuexcWMxg8aaYtdQgOF8aNWulKXl7C+hgmuFczGPNCjut38Kg2/Bmxp8O87n2kGLGwlmu" +
                "1JVi83KbaVFxjZMWNx3kI54n5maJGF5Hgo8642u0G+tQ2VpbYxhrQy2XTDnJ+epqFirPvt4tdhdiJRpaz7" +
                "ac5nJedmlEDHn3Y+f9NTyKuLWa8zXCryMtA\">\r\n      <TableDataSource Name=\"QuoteDetail\" Da" +
                "taType=\"System.Int32\" Enabled=\"true\" TableName=\"QuoteDetail\" SelectCommand=\"SELEC" +
                "T Q.ID, Q.QuoteID, Q.IncludeInPlantList, Q.IncludeInSupplyForm, Q.ObjectID, Q" +
                ".RowNumber, Q.GreenhouseItemID, O.ObjectID, O.SubcategoryID, O.CommonName, O.B" +
                "otanicalName, O.MaximumHeight, O.ClimateZones, O.FlowerColor, O.FlowerSeason, O" +
                ".Sun, O.Width, O.Color, O.Soil, O.Classification, O.Description, O.CareInformati" +
                "on, S.ImagePath, P.PictureFileName, P.Thumbnail, P.BigThumbnail, R.LocaleID&#13;&" +
                "#10;FROM QuoteDetail Q INNER JOIN Objects O ON Q.ObjectID = O.ObjectID&#13;&#10;INNER " +
                "JOIN Pictures P ON O.ObjectID = P.ObjectID&#13;&#10;INNER JOIN Subcategories S ON O.S" +
                "ubcategoryID = S.SubcategoryID &#13;&#10;INNER JOIN CategoryTranslation C ON  S.Cate" +
                "goryID = C.CategoryID&#13;&#10;&#13;&#10;INNER JOIN ReportLocale R ON C.LocaleID = R.Local" +
                "eID&#13;&#10;WHERE Q.QuoteID=?&#13;&#10;\">\r\n        <Column Name=\"ID\" DataType=\"System.Int" +
                "32\"/>\r\n        <Column Name=\"QuoteID\" DataType=\"System.Int32\"/>\r\n        <Column" +
                " Name=\"Classification\" DataType=\"System.String\"/>\r\n        <Column Name=\"Inclu" +
                "deInPlantList\" DataType=\"System.Boolean\" BindableControl=\"CheckBox\"/>\r\n        <" +
                "Column Name=\"IncludeInSupplyForm\" DataType=\"System.Boolean\" BindableControl=\"Che" +
                "ckBox\"/>\r\n        <Column Name=\"ObjectID\" DataType=\"System.Int32\"/>\r\n        <Col" +
                "umn Name=\"RowNumber\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"GreenhouseI" +
                "temID\" DataType=\"System.Int32\"/>\r\n        <Column Name=\"ObjectID1\" DataType=\"Syste" +
                "m.Int32\"/>\r\n        <Column Name=\"SubcategoryID\" DataType=\"System.Int32\"/>\r\n     " +
                "   <Column Name=\"CommonName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Bot" +
                "anicalName\" DataType=\"System.String\"/>\r\n        <Column Name=\"MaximumHeight\" Dat" +
                "aType=\"System.String\"/>\r\n        <Column Name=\"ClimateZones\" DataType=\"System.Str" +
                "ing\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"S" +
                "ystem.String\"/>\r\n        <Column Name=\"CareInformation\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"ImagePath\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"PictureFileName\" DataType=\"System.String\"/>\r\n        <Column Name=\"Descrip" +
                "tion\" DataType=\"System.String\"/>\r\n        <Column Name=\"ImageLink\" DataType=\"Syste" +
                "m.String\" PropName=\"Column\" Calculated=\"true\" Expression=\"&quot;file://&quot;+[QuoteD" +
                "etail.ImagePath]+&quot;/&quot;+[QuoteDetail.PictureFileName]\"/>\r\n        <Column Name=" +
                "\"FullColors\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression" +
                "=\"Colors([QuoteDetail.LocaleID],[QuoteDetail.FlowerColor])\"/>\r\n        <Column Nam" +
                "e=\"FullSun\" DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"S" +
                "un([QuoteDetail.LocaleID],[QuoteDetail.Sun])\"/>\r\n        <Column Name=\"FullSeasons\" " +
                "DataType=\"System.Int32\" PropName=\"Column\" Calculated=\"true\" Expression=\"Season([Quot" +
                "eDetail.LocaleID],[QuoteDetail.FlowerSeason])\"/>\r\n        <Column Name=\"Thumbnail\"" +
                " DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Name=\"BigTh" +
                "umbnail\" DataType=\"System.Byte[]\" BindableControl=\"Picture\"/>\r\n        <Column Nam" +
                "e=\"FlowerColor\" DataType=\"System.String\"/>\r\n        <Column Name=\"FlowerSeason\" Da" +
                "taType=\"System.String\"/>\r\n        <Column Name=\"LocaleID\" DataType=\"System.Int32\"/>" +
                "\r\n        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <CommandParamete" +
                "r Name=\"QuoteID\" DataType=\"10\" Expression=\"[ParamQuoteID]\" DefaultValue=\"1\"/>\r\n      " +
                "</TableDataSource>\r\n      <TableDataSource Name=\"Table\" Alias=\"Translation\" DataTyp" +
                "e=\"System.Int32\" Enabled=\"true\" SelectCommand=\"SELECT R.LocaleID, R.Customer, R.[" +
                "Customer Number], R.[Expiration Date], R.[Quote Date], R.[Proposal Number], R.[" +
                "Size/Unit], R.SKU, R.Description, &#13;&#10;R.Quantity, R.[Extended Price], R.[Unit P" +
                "rice], R.[Tax Exempt], R.Taxable, R.Tax, R.[Sales Person], R.Total, R.[Proposal " +
                "Name], R.Terms, R.[PO Number], &#13;&#10;R.[Project Name], R.[Plant Material], R.[Versio" +
                "n Number], R.[Accepted By], R.[Other Material], R.Date, R.[Print Name], R.Deposi" +
                "t, R.Subtotals, R.[Amount Due], &#13;&#10;R.Labor, R.Delivery, R.Material, R.Guarantee" +
                ", R.Classification, R.[Job Description], R.Height, R.Color, R.Width, R.[Flower " +
                "Color], R.[Flower Season], R.Soil, R.Sun, &#13;&#10;R.[Care Information], R.[Climate Zon" +
                "es], R.[Botanical Name], R.[Common Name], R.Cost, R.[Material Price], R.[Total C" +
                "ost], R.[Total Revenue], R.Profit, R.[Total Material], &#13;&#10;R.[Total Quantity], R" +
                ".[Total Delivery], R.[Total Guarantee], R.[Price Summary], R.[Total Labor], R.[C" +
                "ompany/Contact], R.[Profit Summary], R.[Accepted Quotes], R.[Customer Email Lis" +
                "t], &#13;&#10;R.Email, R.[First Name], R.[Address 1], R.[Last Name], R.[Address 2], R" +
                ".City, R.[State or Province], R.Country, R.[Zip or Postal Code], R.[Cell Phone], " +
                "R.Fax, R.Comments, R.[Web Site], &#13;&#10;R.[Design Times], R.[Expired Quotes], R.[Tota" +
                "l Design Time], R.[Open Quotes], R.[Inventory ID], R.[Price List], R.[List Price" +
                "], R.[Net Price], R.[Grand Total], R.[Top 10 Customers], &#13;&#10;R.Layer, R.[Profit" +
                " Report], R.Install, R.[Total Install], R.[Material List], R.[Project Detail Re" +
                "port], R.[Customer List], R.Company, R.Phone, R.[Full Name], R.[Labor Detail], " +
                "&#13;&#10;R.[Labor Rate], R.[Flat Rate], R.[Labor Hours], R.[Hourly Rate], R.[Total Hour" +
                "s], R.[Labor Each Item], R.Subtotal&#13;&#10;FROM [ReportLocale] R1 INNER JOIN [Repor" +
                "tHeaders] R ON R1.LocaleID = R.LocaleID\">\r\n        <Column Name=\"LocaleID\" DataTyp" +
                "e=\"System.Int32\"/>\r\n        <Column Name=\"Customer\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Customer Number\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Expiration Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quote" +
                " Date\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Number\" DataTy" +
                "pe=\"System.String\"/>\r\n        <Column Name=\"Size/Unit\" DataType=\"System.String\"/>\r" +
                "\n        <Column Name=\"SKU\" DataType=\"System.String\"/>\r\n        <Column Name=\"Des" +
                "cription\" DataType=\"System.String\"/>\r\n        <Column Name=\"Quantity\" DataType=\"" +
                "System.String\"/>\r\n        <Column Name=\"Extended Price\" DataType=\"System.String\"/>" +
                "\r\n        <Column Name=\"Unit Price\" DataType=\"System.String\"/>\r\n        <Column " +
                "Name=\"Tax Exempt\" DataType=\"System.String\"/>\r\n        <Column Name=\"Taxable\" Data" +
                "Type=\"System.String\"/>\r\n        <Column Name=\"Tax\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Sales Person\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
                "Total\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proposal Name\" DataType=" +
                "\"System.String\"/>\r\n        <Column Name=\"Terms\" DataType=\"System.String\"/>\r\n      " +
                "  <Column Name=\"PO Number\" DataType=\"System.String\"/>\r\n        <Column Name=\"Proje" +
                "ct Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Plant Material\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Version Number\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Accepted By\" DataType=\"System.String\"/>\r\n        <Colu" +
                "mn Name=\"Other Material\" DataType=\"System.String\"/>\r\n        <Column Name=\"Date\" D" +
                "ataType=\"System.String\"/>\r\n        <Column Name=\"Print Name\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Deposit\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Subtotals\" DataType=\"System.String\"/>\r\n        <Column Name=\"Amount Due\" DataT" +
                "ype=\"System.String\"/>\r\n        <Column Name=\"Labor\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Delivery\" DataType=\"System.String\"/>\r\n        <Column Name=\"Materi" +
                "al\" DataType=\"System.String\"/>\r\n        <Column Name=\"Guarantee\" DataType=\"System.S" +
                "tring\"/>\r\n        <Column Name=\"Classification\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Job Description\" DataType=\"System.String\"/>\r\n        <Column Name=\"He" +
                "ight\" DataType=\"System.String\"/>\r\n        <Column Name=\"Color\" DataType=\"System.St" +
                "ring\"/>\r\n        <Column Name=\"Width\" DataType=\"System.String\"/>\r\n        <Column Na" +
                "me=\"Flower Color\" DataType=\"System.String\"/>\r\n        <Column Name=\"Flower Season\" " +
                "DataType=\"System.String\"/>\r\n        <Column Name=\"Soil\" DataType=\"System.String\"/>\r\n" +
                "        <Column Name=\"Sun\" DataType=\"System.String\"/>\r\n        <Column Name=\"Care In" +
                "formation\" DataType=\"System.String\"/>\r\n        <Column Name=\"Climate Zones\" DataTy" +
                "pe=\"System.String\"/>\r\n        <Column Name=\"Botanical Name\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Common Name\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"Cost\" DataType=\"System.String\"/>\r\n        <Column Name=\"Material Price\" Dat" +
                "aType=\"System.String\"/>\r\n        <Column Name=\"Total Cost\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Total Revenue\" DataType=\"System.String\"/>\r\n        <Col" +
                "umn Name=\"Profit\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Materia" +
                "l\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Quantity\" DataType=\"Sys" +
                "tem.String\"/>\r\n        <Column Name=\"Total Delivery\" DataType=\"System.String\"/>\r\n  " +
                "      <Column Name=\"Total Guarantee\" DataType=\"System.String\"/>\r\n        <Column N" +
                "ame=\"Price Summary\" DataType=\"System.String\"/>\r\n        <Column Name=\"Total Labor\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Company/Contact\" DataType=\"Syste" +
                "m.String\"/>\r\n        <Column Name=\"Profit Summary\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"Accepted Quotes\" DataType=\"System.String\"/>\r\n        <Column Name" +
                "=\"Customer Email List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Email\" Da" +
                "taType=\"System.String\"/>\r\n        <Column Name=\"First Name\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Address 1\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Last Name\" DataType=\"System.String\"/>\r\n        <Column Name=\"Address 2\" Data" +
                "Type=\"System.String\"/>\r\n        <Column Name=\"City\" DataType=\"System.String\"/>\r\n   " +
                "     <Column Name=\"State or Province\" DataType=\"System.String\"/>\r\n        <Column Nam" +
                "e=\"Country\" DataType=\"System.String\"/>\r\n        <Column Name=\"Zip or Postal Code\" D" +
                "ataType=\"System.String\"/>\r\n        <Column Name=\"Cell Phone\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Fax\" DataType=\"System.String\"/>\r\n        <Column Name=\"" +
                "Comments\" DataType=\"System.String\"/>\r\n        <Column Name=\"Web Site\" DataType=\"Sy" +
                "stem.String\"/>\r\n        <Column Name=\"Design Times\" DataType=\"System.String\"/>\r\n     " +
                "   <Column Name=\"Expired Quotes\" DataType=\"System.String\"/>\r\n        <Column Name=" +
                "\"Total Design Time\" DataType=\"System.String\"/>\r\n        <Column Name=\"Open Quotes\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Inventory ID\" DataType=\"System.S" +
                "tring\"/>\r\n        <Column Name=\"Price List\" DataType=\"System.String\"/>\r\n        <Col" +
                "umn Name=\"List Price\" DataType=\"System.String\"/>\r\n        <Column Name=\"Net Price\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Grand Total\" DataType=\"System.St" +
                "ring\"/>\r\n        <Column Name=\"Top 10 Customers\" DataType=\"System.String\"/>\r\n        <" +
                "Column Name=\"Layer\" DataType=\"System.String\"/>\r\n        <Column Name=\"Profit Report" +
                "\" DataType=\"System.String\"/>\r\n        <Column Name=\"Install\" DataType=\"System.String" +
                "\"/>\r\n        <Column Name=\"Total Install\" DataType=\"System.String\"/>\r\n        <Colum" +
                "n Name=\"Material List\" DataType=\"System.String\"/>\r\n        <Column Name=\"Project Det" +
                "ail Report\" DataType=\"System.String\"/>\r\n        <Column Name=\"Customer List\" DataTyp" +
                "e=\"System.String\"/>\r\n        <Column Name=\"Company\" DataType=\"System.String\"/>\r\n    " +
                "    <Column Name=\"Phone\" DataType=\"System.String\"/>\r\n        <Column Name=\"Full Name\"" +
                " DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Detail\" DataType=\"System.St" +
                "ring\"/>\r\n        <Column Name=\"Labor Rate\" DataType=\"System.String\"/>\r\n        <Column" +
                " Name=\"Flat Rate\" DataType=\"System.String\"/>\r\n        <Column Name=\"Labor Hours\" Da" +
                "taType=\"System.String\"/>\r\n        <Column Name=\"Hourly Rate\" DataType=\"System.Strin" +
                "g\"/>\r\n        <Column Name=\"Total Hours\" DataType=\"System.String\"/>\r\n        <Column " +
                "Name=\"Labor Each Item\" DataType=\"System.String\"/>\r\n        <Column Name=\"Subtotal\" " +
                "DataType=\"System.String\"/>\r\n      </TableDataSource>\r\n    </OdbcDataConnection>\r\n    " +
                "<Relation Name=\"QuoteHeader_QuoteDetail\" ParentDataSource=\"null\" ChildDataSource=\"Q" +
                "uoteDetail\" ParentColumns=\"QuoteID\" ChildColumns=\"QuoteID\" Enabled=\"true\"/>\r\n    <P" +
                "arameter Name=\"ParamQuoteID\" DataType=\"System.Int32\" Expression=\"1\"/>\r\n  </Dictio" +
                "nary>\r\n  <ReportPage Name=\"Page1\" PaperWidth=\"216\" PaperHeight=\"279\" RawPaperSize=" +
                "\"1\" LeftMargin=\"5\" TopMargin=\"5\" RightMargin=\"5\" BottomMargin=\"5\" MirrorMargins=" +
                "\"true\" FirstPageSource=\"15\" OtherPagesSource=\"15\" LastPageSource=\"15\" Guides=\"1.33" +
                ",98.01,235.36,369.38,42.21,504.93,4,460.99,368.45,718.89,102.41,718.09,368.05,0,2" +
                "36.25,368.55,714.42,746.55,716.31,684.09,719.09\" Watermark.Font=\"Arial, 60pt\">\r\n    " +
                "<ReportTitleBand Name=\"ReportTitle1\" Width=\"778.68\" Height=\"9.65\" Visible=\"false\" " +
                "Fill.Color=\"White\"/>\r\n    <PageHeaderBand Name=\"PageHeader1\" Top=\"12.97\" Width=\"778." +
                "68\" Height=\"9.75\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <GroupHeaderBand Name" +
                "=\"GroupHeader1\" Top=\"26.05\" Width=\"778.68\" Height=\"434.55\" Fill.Color=\"White\" CanBr" +
                "eak=\"true\" Guides=\"331.93,346.67,262.03,276.77,237.9,252.64,217.56,232.3,197.02,2" +
                "11.76,166.62,181.36,144.62,159.36,122.62,137.36,100.48,115.22,78.80999,93.55,56.0" +
                "1,70.75001,32.6,54.67001,2.870003,36.41,256.8,119.38,141.52,236.46,57.01,75.91,333" +
                ".26,433.61,261.95,327.78,97.70998,56.7,274.05,144.77,163.67,166.7,196.94,215.84\" C" +
                "ondition=\"[QuoteDetail.ID]\" KeepTogether=\"true\">\r\n      <TextObject Name=\"Descripti" +
                "on1\" Left=\"1.33\" Top=\"331.93\" Width=\"96.68\" Height=\"14.74\" Fill.Color=\"White\" Text" +
                "=\"[Translation.Description]\" HorzAlign=\"Right\" Font=\"Arial, 9.75pt, style=Bold\"/>" +
                "\r\n      <TextObject Name=\"CareInformation1\" Left=\"244.81\" Top=\"262.03\" Width=\"190.7" +
                "2\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Care Information]\" Font=\"" +
                "Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"ClimateZones1\" Left=\"244.81\" T" +
                "op=\"237.9\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Cli" +
                "mate Zones]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Soil1\" Left=" +
                "\"244.81\" Top=\"208.11\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Tran" +
                "slation.Soil]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"Sun1\" Left" +
                "=\"244.81\" Top=\"186.39\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Tran" +
                "slation.Sun]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"FlowerSeas" +
                "on1\" Left=\"244.81\" Top=\"164.66\" Width=\"134.02\" Height=\"14.74\" Fill.Color=\"White\" T" +
                "ext=\"[Translation.Flower Season]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r\n      <TextObj" +
                "ect Name=\"FlowerColor1\" Left=\"244.81\" Top=\"142.93\" Width=\"134.02\" Height=\"14.74\" Fil" +
                "l.Color=\"White\" Text=\"[Translation.Flower Color]\" Font=\"Arial, 9.75pt, style=Bold\"/>\r" +
                "\n      <TextObject Name=\"Color1\" Left=\"244.81\" Top=\"121.2\" Width=\"134.02\" Height=\"14." +
                "74\" Fill.Color=\"White\" Text=\"[Translation.Color]\" Font=\"Arial, 9.75pt, style=Bold\"/" +
                ">\r\n      <TextObject Name=\"Width1\" Left=\"244.81\" Top=\"99.47\" Width=\"134.02\" Height=\"" +
                "14.74\" Fill.Color=\"White\" Text=\"[Translation.Width]\" Font=\"Arial, 9.75pt, style=Bold" +
                "\"/>\r\n      <TextObject Name=\"Height1\" Left=\"244.81\" Top=\"77.74\" Width=\"134.02\" Heigh" +
                "t=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Height]\" Font=\"Arial, 9.75pt, style" +
                "=Bold\"/>\r\n      <TextObject Name=\"Classification1\" Left=\"244.81\" Top=\"56.01\" Width=\"13" +
                "4.02\" Height=\"14.74\" Fill.Color=\"White\" Text=\"[Translation.Classification]\" Font=\"Ar" +
                "ial, 9.75pt, style=Bold\"/>\r\n      <TextObject Name=\"BotanicalName1\" Left=\"42.21\" Top=" +
                "\"30.24\" Width=\"462.72\" Height=\"22.07\" Fill.Color=\"White\" Text=\"[QuoteDetail.Botanic" +
                "alName]\" VertAlign=\"Center\" Font=\"Times New Roman, 12.75pt, style=Italic\"/>\r\n      <" +
                "TextObject Name=\"CommonName1\" Left=\"4\" Top=\"2.87\" Width=\"740.49\" Height=\"24.09\" Fill." +
                "Color=\"White\" Text=\"[QuoteDetail.CommonName]\" Font=\"Arial, 15.75pt, style=Bold\"/>\r\n " +
                "     <TextObject Name=\"Field9\" Left=\"368.45\" Top=\"99.47\" Width=\"350.44\" Height=\"18" +
                ".9\" Fill.Color=\"White\" Text=\"[QuoteDetail.Width]\" Font=\"Arial, 9.75pt\"/>\r\n      <T" +
                "extObject Name=\"Field10\" Left=\"368.45\" Top=\"121.2\" Width=\"350.44\" Height=\"18.9\" Fi" +
                "ll.Color=\"White\" Text=\"[QuoteDetail.Color]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObjec" +
                "t Name=\"Field11\" Left=\"368.45\" Top=\"208.11\" Width=\"397.69\" Height=\"37.8\" Fill.Color" +
                "=\"White\" Text=\"[QuoteDetail.Soil]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"F" +
                "ield12\" Left=\"368.45\" Top=\"56.01\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" T" +
                "ext=\"[QuoteDetail.Classification]\" Font=\"Arial, 9.75pt\"/>\r\n      <TextObject Name=\"" +
                "Field13\" Left=\"102.41\" Top=\"333.26\" Width=\"662.93\" Height=\"100.35\" Border.Lines=\"Bo" +
                "ttom\" Fill.Color=\"White\" Text=\"[QuoteDetail.Description]\" Font=\"Arial, 10pt\"/>\r\n     " +
                " <TextObject Name=\"Field14\" Left=\"368.05\" Top=\"262.03\" Width=\"407.54\" Height=\"65.83" +
                "\" Fill.Color=\"White\" Text=\"[QuoteDetail.CareInformation]\" Font=\"Arial, 9.75pt\"/>\r\n " +
                "     <TextObject Name=\"Field6\" Left=\"368.45\" Top=\"77.74\" Width=\"350.44\" Height=\"18.9" +
                "\" Fill.Color=\"White\" Text=\"[QuoteDetail.MaximumHeight]\" Font=\"Arial, 9.75pt\"/>\r\n     " +
                " <PictureObject Name=\"Picture1\" Top=\"56.7\" Width=\"236.25\" Height=\"217.35\" Border.Li" +
                "nes=\"All\" Border.Color=\"DimGray\" Border.Width=\"2\" DataColumn=\"QuoteDetail.ImageLink" +
                "\"/>\r\n      <TextObject Name=\"Text1\" Left=\"368.55\" Top=\"142.93\" Width=\"345.87\" Height=" +
                "\"18.9\" Text=\"[QuoteDetail.FullColors]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name" +
                "=\"Text2\" Left=\"368.55\" Top=\"164.66\" Width=\"378\" Height=\"30.24\" Text=\"[QuoteDetail" +
                ".FullSeasons]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Text4\" Left=\"368.55\" T" +
                "op=\"186.39\" Width=\"170.1\" Height=\"18.9\" Border.Color=\"DimGray\" Text=\"[QuoteDetail.Fu" +
                "llSun]\" Font=\"Arial, 10pt\"/>\r\n      <TextObject Name=\"Field5\" Left=\"368.45\" Top=\"237.9" +
                "\" Width=\"350.44\" Height=\"18.9\" Fill.Color=\"White\" Text=\"[QuoteDetail.ClimateZones]" +
                "\" Font=\"Arial, 9.75pt\"/>\r\n      <DataBand Name=\"Data5\" Top=\"463.92\" Width=\"778.68\" H" +
                "eight=\"30\" Visible=\"false\" Fill.Color=\"White\" DataSource=\"QuoteDetail\" Filter=\"[Quo" +
                "teDetail.IncludeInPlantList]\"/>\r\n      <GroupFooterBand Name=\"GroupFooter1\" Top=\"497." +
                "25\" Width=\"778.68\" Height=\"14\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    </GroupHea" +
                "derBand>\r\n    <ReportSummaryBand Name=\"ReportSummary1\" Top=\"514.57\" Width=\"778.68\" " +
                "Height=\"13.05\" Visible=\"false\" Fill.Color=\"White\"/>\r\n    <PageFooterBand Name=\"Page" +
                "Footer1\" Top=\"530.95\" Width=\"778.68\" Height=\"42\" Fill.Color=\"White\" Guides=\"13.4000" +
                "2,28.74005\">\r\n      <TextObject Name=\"Field17\" Left=\"684.09\" Top=\"13.4\" Width=\"35\" H" +
                "eight=\"15.34\" Fill.Color=\"White\" Text=\"[Page]\" Font=\"Arial, 9.75pt\"/>\r\n    </PageFoo" +
                "terBand>\r\n  </ReportPage>\r\n</Report>\r\n";
            this.LoadFromString(reportDefinitionString);
            this.InternalInit();
        }
    }
}
