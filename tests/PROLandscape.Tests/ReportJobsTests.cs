using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FastReport.Preview;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.Forms;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>The jobs that preview reports: Print Reports and the Reports menu.</summary>
    public class ReportJobsTests : FormsJob
    {
        /// <summary>The items on the pages the preview of the report shows.</summary>
        private static List<FastReport.PreparedItem> Items(string report)
        {
            ReportPreview preview = Main.MdiChildren.OfType<ReportPreview>().Single(p => p.ReportName == report);
            return Find<PreviewControl>(preview, "FastReportPreview").Pages.SelectMany(p => p.Items).ToList();
        }

        private static List<string> Texts(string report) => Items(report).Select(i => i.Text).Where(t => t != null).ToList();

        [Fact]
        public void PrintReportsTicksTheCompanysAndTheDefaultTemplatesAndPreviewsEachReportOffered()
        {
            NewQuote("Front Yard");
            Settings.DefaultTemplates = "Cover Page / Material List by Layer";
            string[] added = { "Cover Page with Project Picture", "Plant Information - One Per Page", "Project Picture-Green - No Individual Prices",
                "Project Picture no Tax", "Project Picture wo SKU - Nordetro Font", "Standard without Individual Prices", "Material List with Pictures",
                "Compact-Green-No Individual Prices" };
            string[] ticked = null;

            var errors = Run("printReportsToolStripMenuItem",
                PickQuote("Front Yard"),
                On<PrintProposal>(f =>
                {
                    var reports = Find<CheckedListBox>(f, "_reportList");
                    ticked = reports.CheckedItems.Cast<object>().Select(r => r.ToString()).ToArray();
                    foreach (string name in added)
                        reports.SetItemChecked(reports.FindStringExact(name), true);
                    Click(f, "_okButton");
                }),
                WhenIdle(() =>
                {
                    Assert.Equal(11, Main.MdiChildren.OfType<ReportPreview>().Count());
                    foreach (string report in new[] { "Quote_ProjectPictureGreenNoIndividualPrices", "Quote_ProjectPicturenoTax", "Quote_ProjectPicturewoSKUNordetroFont", "Quote_StandardwithoutIndividualPrices" })
                        Assert.Contains("Red Maple", Texts(report));
                    Assert.Contains(DateTime.Today.ToString("MMMM dd, yyyy"), Texts("Prompt_CoverPagewithProjectPicture"));
                    Assert.Contains("Red Maple", Texts("Prompt_PlantInformationOnePerPage"));
                    Assert.Contains(Items("Prompt_MaterialListwithPictures"), i => i.Image is byte[]);
                    // Its subtotal, as the other quote reports give it: 2 x $40.00.
                    Assert.Contains("$80.00", Texts("Quote_CompactGreenNoIndividualPrices"));
                }));

            Assert.Empty(errors);
            Assert.Equal(new[] { "Standard", "Cover Page", "Material List by Layer" }, ticked);
        }

        [Fact]
        public void ReportsMenuPreviewsItsReportsWithTheQuotesAndTheCataloguesData()
        {
            NewQuote("Front Yard");
            var steps = new List<Func<Form, bool>>();
            string[] prompted = { "Cover Page with Picture Job Description", "Project Profit Report", "Material List" };
            foreach (string report in prompted.Concat(new[] { "Price List", "Customer List Tabular" }))
            {
                steps.Add(WhenIdle(() => MenuItem("reportMenu").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == report).PerformClick()));
                if (prompted.Contains(report))
                    steps.Add(PickQuote("Front Yard"));
            }
            steps.Add(WhenIdle(() =>
            {
                Assert.NotEmpty(Texts("Prompt_CoverPagewithPictureJobDescription"));
                Assert.Contains("Red Maple", Texts("Prompt_ProjectProfitReport"));
                Assert.Contains(DateTime.Today.ToString("d"), Texts("Prompt_MaterialList"));
                Assert.Contains("Red Maple", Texts("Other_PriceList"));
                Assert.Contains("$40.00", Texts("Other_PriceList"));
                Assert.Contains(DateTime.Today.ToString("MM/dd/yyyy"), Texts("Other_CustomerListTabular"));
            }));

            var errors = Start(new[] { "-embedding" }, null, steps.ToArray());

            Assert.Empty(errors);
        }

        [Fact]
        public void LanguageMenuNamesFrenchOfFrance()
        {
            // The catalogue's texts in French (France), locale 1036, beside the English ones.
            using (var connection = new System.Data.Odbc.OdbcConnection(Settings.ObjectDatabaseConnectionString))
            using (var command = new System.Data.Odbc.OdbcCommand("insert into InfoTranslation (InfoID, LocaleID, TranslationID) values (11, 1036, 13)", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }

            var errors = Start(new[] { "-embedding" }, null, WhenIdle(() =>
                Assert.Equal(new[] { "English United States", "French France" }, MenuItem("languageMenu").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text))));

            Assert.Empty(errors);
        }
    }
}
