using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Nordetro.PROLandscape.QuickBooks;
using QuickBooksStandIn;
using Xunit;

namespace QuickBooks.Tests
{
    /// <summary>
    /// Signs in at the stand-in as the user would (its sign-in page gives the code and company id), then lets
    /// QuickBookService post a quote the way ImportFileForm hands it over.
    /// </summary>
    public class QuickBookServiceTests : IDisposable
    {
        // Read once: under Mono the appSettings are no longer found once Properties.Settings has saved.
        private static readonly int Port = new Uri(ConfigurationManager.AppSettings["CreateInvoiceEndPoint"]).Port;
        private readonly Server server;
        private readonly QuickBookService service = new QuickBookService();
        private readonly string customerFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nordetro", "QuickBooks_Cust_Detail.json");
        private readonly string savedCustomer;
        private readonly string realm;

        public QuickBookServiceTests()
        {
            // The server listens on the configured endpoint's port, so the service's requests
            // reach it.
            server = new Server(Port);
            server.Start();
            // A new realm per test keeps other tests' entities out of the counts.
            realm = Guid.NewGuid().ToString("N");
            // A customer file already on the machine is kept and written back in Dispose.
            savedCustomer = File.Exists(customerFile) ? File.ReadAllText(customerFile) : null;
            Directory.CreateDirectory(Path.GetDirectoryName(customerFile));
            // The service takes the customer details from this file, and the test expects its city
            // on the created customer.
            File.WriteAllText(customerFile, "{ \"DisplayName\": \"Jane O'Hara\", \"GivenName\": \"Jane\", \"FamilyName\": \"O'Hara\", \"BillAddr\": { \"City\": \"Salem\" } }");
            // With no income account set, the items are expected to carry account 1.
            new AppConfigManager().UpdateAppSetting("IncomeAccountRef", "");
        }

        public void Dispose()
        {
            server.Stop();
            if (savedCustomer != null)
                File.WriteAllText(customerFile, savedCustomer);
            else
                File.Delete(customerFile);
        }

        private string SignIn()
        {
            using (var web = new WebClient())
                return (string)JObject.Parse(web.DownloadString(server.Prefix + "connect/oauth2?client_id=PROLandscape&realmId=" + realm))["code"];
        }

        private static Invoice Quote()
        {
            // Total 131 = 2 × 5.50 + 1 × 120.
            return new JsonValidator().DeserializeInvoice(JObject.Parse(@"{ ""TxnDate"": ""2026-05-04"", ""TotalAmt"": 131.0,
                ""CustomerRef"": { ""name"": ""Jane O'Hara"", ""value"": ""7"" }, ""Line"": [
                { ""LineNum"": 1, ""Amount"": 11.0, ""Id"": ""1"", ""DetailType"": ""SalesItemLineDetail"", ""SalesItemLineDetail"":
                  { ""TaxCodeRef"": { ""value"": ""TAX"" }, ""ItemRef"": { ""name"": ""Mulch"", ""value"": ""12"" }, ""UnitPrice"": 5.5, ""Qty"": 2 } },
                { ""LineNum"": 2, ""Amount"": 120.0, ""Id"": ""2"", ""DetailType"": ""SalesItemLineDetail"", ""SalesItemLineDetail"":
                  { ""TaxCodeRef"": { ""value"": ""NON"" }, ""ItemRef"": { ""name"": ""Red Oak"", ""value"": ""13"" }, ""UnitPrice"": 120, ""Qty"": 1 } } ] }"));
        }

        [Fact]
        public async Task QuoteArrivesAsInvoiceAndEstimateWithItsCustomerAndItems()
        {
            Assert.True(await service.LoginAsync(SignIn(), realm));
            // No window runs a message loop here, so the form must not take over the awaits' continuations.
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            // ImportFileForm(0) is only passed as the parent of the calls.
            using (var parent = new ImportFileForm(0))
            {
                Assert.True((await service.CreateInvoice(parent, Quote(), "invoice")).Success);
                Assert.True((await service.CreateInvoice(parent, Quote(), "estimate")).Success);
            }

            // Two documents for the same customer and items must create each of them only once.
            var customer = server.Entities(realm, "Customer").Single();
            Assert.Equal("Salem", (string)customer["BillAddr"]["City"]);
            var items = server.Entities(realm, "Item");
            Assert.Equal(new[] { "Mulch", "Red Oak" }, items.Select(i => (string)i["Name"]));
            Assert.All(items, i => Assert.Equal("1", (string)i["IncomeAccountRef"]["value"]));
            foreach (var kind in new[] { "Invoice", "Estimate" })
            {
                var doc = server.Entities(realm, kind).Single();
                Assert.Equal((string)customer["Id"], (string)doc["CustomerRef"]["value"]);
                // Lines point at the items' ids in line order.
                Assert.Equal(items.Select(i => (string)i["Id"]), doc["Line"].Select(l => (string)l["SalesItemLineDetail"]["ItemRef"]["value"]));
                Assert.Equal(131m, (decimal)doc["TotalAmt"]);
            }
        }

        [Fact]
        public async Task RefusedCodeIsNoLogin()
        {
            // A real sign-in happens first, so the login fails on the code alone.
            SignIn();
            // The refusal surfaces as an exception.
            await Assert.ThrowsAnyAsync<Exception>(() => service.LoginAsync("not-a-code", realm));
        }

        [Fact]
        public async Task StaleAccessTokenIsRefreshedAndTheRequestRetried()
        {
            Assert.True(await service.LoginAsync(SignIn(), realm));
            // The token setting is stored base64. Replacing it with a token the server won't
            // accept forces a refresh.
            new AppConfigManager().UpdateAppSetting("AccessToken", Convert.ToBase64String(Encoding.UTF8.GetBytes("stale")));

            // Id 1 and a single customer show the retried request created the customer once.
            Assert.Equal("1", await service.CreateCustomer(new Customer { DisplayName = "Jane O'Hara" }));
            Assert.Single(server.Entities(realm, "Customer"));
        }
    }
}
