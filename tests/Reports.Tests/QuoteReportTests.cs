using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using FastReport;
using FastReport.Data;
using Microsoft.Win32;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

namespace Reports.Tests
{
    /// <summary>A quote saved through the repositories, printed by a report class through the FastReport stand-in.</summary>
    public class QuoteReportTests : IDisposable
    {
        /// <summary>
        /// The user's DatabasePath under this key is read first and put back or removed in Dispose.
        /// </summary>
        private const string SettingsKey = @"Software\Nordetro\Pro Landscape\26.0\Settings";
        private readonly object savedPath;
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "reports-tests", Guid.NewGuid().ToString("N"));

        public QuoteReportTests()
        {
            using (var key = Registry.CurrentUser.OpenSubKey(SettingsKey))
                savedPath = key?.GetValue("DatabasePath");
            Directory.CreateDirectory(folder);
            Settings.DatabasePath = folder;
            // unixODBC reads its configuration from the Database folder beside the test binaries.
            Environment.SetEnvironmentVariable("ODBCSYSINI", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database"));
            // Any report connection string that can't be read falls back to the quote database of
            // the test folder.
            OdbcDataConnection.UnreadableStringFallback = database => Settings.QuoteDatabaseConnectionString;
            // en-US makes the currency texts read like "$300.00".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
        }

        public void Dispose()
        {
            using (var key = Registry.CurrentUser.CreateSubKey(SettingsKey))
            {
                // A value that wasn't there before is removed again. False keeps a missing value
                // from throwing.
                if (savedPath == null) key.DeleteValue("DatabasePath", false);
                else key.SetValue("DatabasePath", savedPath);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void QuoteStandard_PrintsTheSavedQuotesLinesAndTotals()
        {
            int quoteId = NewQuote();
            AddLine(quoteId, 1, "RB-5", 3, 100m, true);
            AddLine(quoteId, 2, "LB-1", 1, 250m, false);

            var report = new Quote_Standard();
            report.SetParameterValue("ParamQuoteID", quoteId);
            report.Prepare();

            var texts = report.PreparedPages.SelectMany(p => p.Items).Select(i => i.Text).ToList();
            Assert.Contains("RB-5", texts);
            Assert.Contains("LB-1", texts);
            // The customer's first and last name print joined by a space.
            Assert.Contains("Ann Lee", texts);
            // Taxable 3 x 100, exempt 250, tax 8.25% of 300, total 300 + 250 + 24.75.
            Assert.Contains("$300.00", texts);
            Assert.Contains("$24.75", texts);
            Assert.Contains("$574.75", texts);
        }

        [Fact]
        public void QuoteByLayer_EndsOnThePageOfItsTotalsWhenOnlyTheEmptyNoteFallsBelow()
        {
            int quoteId = NewQuote();
            AddLine(quoteId, 1, "RB-5", 3, 100m, true, "Trees");
            AddLine(quoteId, 2, "LB-1", 1, 250m, false, "Shrubs");
            AddLine(quoteId, 3, "RR-1", 1, 85m, false, "Materials");

            var report = new Quote_ByLayer();
            report.SetParameterValue("ParamQuoteID", quoteId);
            report.Prepare();

            Assert.Single(report.PreparedPages);
            Assert.Contains("$659.75", report.PreparedPages[0].Items.Select(i => i.Text));
        }

        [Fact]
        public void QuoteCompactGreenNoIndividualPrices_CountsTheStoredQuoteTotalOnce()
        {
            // The stored 500 differs from the line sum 550, so the test can tell which one the
            // report used.
            int quoteId = NewQuote(500m);
            AddLine(quoteId, 1, "RB-5", 3, 100m, true);
            AddLine(quoteId, 2, "LB-1", 1, 250m, false);

            var report = new Quote_CompactGreenNoIndividualPrices();
            report.SetParameterValue("ParamQuoteID", quoteId);
            report.Prepare();

            var texts = report.PreparedPages.SelectMany(p => p.Items).Select(i => i.Text).ToList();
            // The stored total replaces the subtotal; tax is 8.25% of the taxable 300.
            Assert.Contains("$500.00", texts);
            // 500 + 24.75 = 524.75.
            Assert.Contains("$524.75", texts);
        }

        [Fact]
        public void OtherAcceptedQuotes_PrintsALineOfQuantityZero()
        {
            int quoteId = NewQuote(accepted: true);
            AddLine(quoteId, 1, "RB-5", 3, 100m, true);
            AddLine(quoteId, 2, "ZZ-0", 0, 10m, true);

            var report = new Other_AcceptedQuotes();
            // The parameter is 0 rather than the new quote's id. The quote is expected because it
            // is accepted.
            report.SetParameterValue("ParamQuoteID", 0);
            report.Prepare();

            // The zero-quantity line must not keep the first line's $100.00 from printing.
            Assert.Contains("$100.00", report.PreparedPages.SelectMany(p => p.Items).Select(i => i.Text));
        }

        /// <summary>
        /// Each call adds its own customer C-7 and an 8.25% tax rate. A null total leaves the quote
        /// without a stored total.
        /// </summary>
        private static int NewQuote(decimal? total = null, bool accepted = false)
        {
            using (var repository = new SqlServerRepository())
            {
                var customer = EntityFactory.Get<IEntityCustomer>();
                customer.CustomerNumber = "C-7";
                customer.FirstName = "Ann";
                customer.LastName = "Lee";
                int customerId = repository.InsertCustomer(customer);

                var header = EntityFactory.Get<IEntityQuoteHeader>();
                header.CustomerId = customerId;
                header.CompanyId = repository.GetDefaultCompanyId();
                header.QuoteNumber = "Q-1";
                header.QuoteDate = new DateTime(2026, 4, 1);
                header.TaxRate = 8.25;
                header.QuoteTotal = total;
                header.QuoteAcceptance = accepted;
                return repository.InsertQuoteHeader(header);
            }
        }

        /// <summary>
        /// Each line is written through a new repository. Layer stays null unless a layer report
        /// needs it.
        /// </summary>
        private static void AddLine(int quoteId, int row, string sku, double quantity, decimal price, bool taxable, string layer = null)
        {
            using (var repository = new SqlServerRepository())
            {
                var detail = EntityFactory.Get<IEntityQuoteDetail>();
                detail.QuoteId = quoteId;
                detail.RowNumber = row;
                detail.SKU = sku;
                detail.Quantity = quantity;
                detail.NetPrice = price;
                detail.TaxStatusMaterial = taxable;
                detail.Layer = layer;
                repository.InsertQuoteDetail(detail);
            }
        }
    }
}
