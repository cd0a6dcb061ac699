using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.QuickBooks;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.UserControls;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>One test per job of the main window that writes or reads a quote or favorites file.</summary>
    public class QuoteFileJobsTests : FormsJob
    {
        [Fact]
        public void ExportQuoteWritesTheChosenQuoteAsJson()
        {
            NewQuote("Front Yard");
            string path = Path.Combine(Folder, "Export", "Front Yard.plqe");

            var errors = Run("exportQuoteMenu",
                On<ChooseQuoteForExport>(f =>
                {
                    SelectRow(Find<DataGridView>(f, "quoteGrid"), 6, "Front Yard");
                    Find<PickerControl>(f, "exportFile").Text = path;
                    Click(f, "okButton");
                }));

            Assert.Empty(errors);
            JObject quote = JObject.Parse(File.ReadAllText(path));
            Assert.Equal("Front Yard", (string)quote["QuoteName"]);
            Assert.Equal("Adams", (string)quote["Customer"]["LastName"]);
            Assert.Equal("Red Maple", (string)quote["Details"].Single()["Description"]);
        }

        [Fact]
        public void ImportQuoteAddsTheQuoteWithANewCustomerAndOpensIt()
        {
            int id = NewQuote("Front Yard");
            string path = Path.Combine(Folder, "Front Yard.plqe");
            File.WriteAllText(path, new QuoteService().GetQuote(id).Result.ToJson().ToString());

            var errors = Run("importQuoteMenu",
                ChooseFile(path),
                WhenIdle(() => Assert.NotEqual(id, ((QuoteForm)Main.MdiChildren.Single()).QuoteId)));

            Assert.Empty(errors);
            var imported = Quotes().Single(q => q.QuoteId != id);
            Assert.Equal("Front Yard", imported.Name);
            var customer = new CustomerService().GetCustomer(new QuoteService().GetQuote(imported.QuoteId).Result.Customer.CustomerId).Result;
            Assert.Equal("Adams", customer.LastName);
            Assert.NotEqual("C-Adams", customer.CustomerNumber);
            Assert.Equal("Red Maple", new QuoteService().GetQuote(imported.QuoteId).Result.Details.Single().Description);
        }

        [Fact]
        public void ExportFavoritesWritesEachFavoriteWithItsFolder()
        {
            AddFavorite("Shade", NewProduct("Red Maple", "5 gal", 40m));
            string path = Path.Combine(Folder, "Favorites.fex");

            var errors = Run("favoritesToolStripMenuItem1",
                On<ExportFavorites>(f => Find<Button>(f, "selectionButton").PerformClick()),
                ChooseFile(path),
                On<ExportFavorites>(f => Click(f, "okBtn")));

            Assert.Empty(errors);
            XElement favorite = XDocument.Load(path).Root.Elements("Favorite").Single();
            Assert.Equal("Shade", (string)favorite.Element("FolderName"));
            Assert.Equal("-1", (string)favorite.Element("ParentID"));
            Assert.Equal("Red Maple", (string)favorite.Element("CommonName"));
            Assert.Equal("maple.jpg", (string)favorite.Element("PictureFileName"));
        }

        [Fact]
        public void ImportFavoritesAddsTheFolderAndItsFavorite()
        {
            NewPicture(NewProduct("Red Maple", "5 gal", 40m));
            string path = Path.Combine(Folder, "Favorites.fex");
            new XElement("Favorites", new XElement("Favorite",
                new XElement("FolderID", 7), new XElement("ParentID", -1), new XElement("FolderName", "Shade"),
                new XElement("FolderDate", "5/4/2026 10:00 AM"), new XElement("CommonName", "Red Maple"),
                new XElement("PictureFileName", "maple.jpg"), new XElement("FavoriteDate", "5/4/2026 10:00 AM"),
                new XElement("PLPID", 0), new XElement("PLOID", 0))).Save(path);

            var errors = Run("favoritesToolStripMenuItem",
                On<ImportFavorites>(f => { Find<PickerControl>(f, "favoritesFilePicker").Text = path; Click(f, "okBtm"); }));

            Assert.Empty(errors);
            using (var service = new FavoriteService())
            {
                var folder = service.GetRootFavoritesFolders().Result.Single(f => f.Name == "Shade");
                Assert.Equal("Red Maple", service.GetDetailsForFolder(folder.FolderId).Result.Single().CommonName);
            }
        }

        [Fact]
        public void ImportFavoritesFromADatabaseAddsTheFolderAndItsFavorite()
        {
            // A favorite of the user's own product and picture (no PLOID or PLPID).
            AddFavorite("Shade", NewProduct("Red Maple", "5 gal", 40m));

            var errors = ImportFavoritesOfACopy("Shade");

            Assert.Empty(errors);
            using (var service = new FavoriteService())
            {
                var folder = service.GetRootFavoritesFolders().Result.Single(f => f.Name == "Shade");
                Assert.Equal("Red Maple", service.GetDetailsForFolder(folder.FolderId).Result.Single().CommonName);
            }
        }

        [Fact]
        public void ImportFavoritesFromADatabaseAddsAnEmptyFolderAsParentOfItsSubfolder()
        {
            IPrice maple = NewProduct("Red Maple", "5 gal", 40m);
            int shade = AddFolder("Shade");
            using (var service = new FavoriteService())
            {
                var maples = DataFactory.Get<IFavoriteFolder>();
                maples.Name = "Maples";
                maples.ParentId = shade;
                var detail = DataFactory.Get<IFavoriteDetail>();
                detail.FolderId = service.InsertFavoriteFolder(maples).Result.FolderId;
                detail.ObjectId = maple.ObjectId;
                detail.PictureId = NewPicture(maple);
                Assert.True(service.InsertFavoriteDetail(detail).Success);
            }

            var errors = ImportFavoritesOfACopy("Shade");

            Assert.Empty(errors);
            using (var service = new FavoriteService())
            {
                var folder = service.GetRootFavoritesFolders().Result.Single(f => f.Name == "Shade");
                var maples = service.GetChildFavoritesFolders(folder.FolderId).Result.Single();
                Assert.Equal("Maples", maples.Name);
                Assert.Equal("Red Maple", service.GetDetailsForFolder(maples.FolderId).Result.Single().CommonName);
            }
        }

        /// <summary>
        /// Imports the favorites of another database: a copy of this catalogue's object file, whose
        /// root folder of the name is then deleted here. The DSN names the copy, as the SQLite driver
        /// takes its file from Database, not from the dialog's DBQ.
        /// </summary>
        private List<string> ImportFavoritesOfACopy(string rootFolder)
        {
            string other = Path.Combine(Folder, "Other");
            Directory.CreateDirectory(other);
            File.Copy(Path.Combine(Settings.DatabasePath, "PROLand-Object.db"), Path.Combine(other, "PROLand-Object.db"));
            using (var service = new FavoriteService())
            {
                Assert.True(service.DeleteFavoriteFolder(service.GetRootFavoritesFolders().Result.Single(f => f.Name == rootFolder).FolderId).Success);
            }
            string ini = Environment.GetEnvironmentVariable("ODBCSYSINI");
            File.Copy(Path.Combine(ini, "odbcinst.ini"), Path.Combine(other, "odbcinst.ini"));
            File.WriteAllText(Path.Combine(other, "odbc.ini"),
                File.ReadAllText(Path.Combine(ini, "odbc.ini")).Replace("Driver = SQLite3", "Driver = SQLite3\nDatabase = " + Path.Combine(other, "PROLand-Object.db")));
            Environment.SetEnvironmentVariable("ODBCSYSINI", other);
            try
            {
                return Run("favoritesToolStripMenuItem",
                    On<ImportFavorites>(f =>
                    {
                        Find<RadioButton>(f, "databaseRB").Checked = true;
                        Find<PickerControl>(f, "databaseFilePicker").Text = Path.Combine(other, "PROLand-Object.accdb");
                        Click(f, "okBtm");
                    }));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ODBCSYSINI", ini);
            }
        }

        [Fact]
        public async Task QuickBooksExportSendsTheChosenQuoteAsInvoice()
        {
            NewQuote("Front Yard");
            // Signed in earlier: the export reuses the saved tokens (no browser).
            var (server, realm) = await ExportInvoice("Front Yard");
            var invoice = server.Entities(realm, "Invoice").Single();
            Assert.Equal(80m, (decimal)invoice["TotalAmt"]);
            Assert.Equal("Adams, Ann", (string)server.Entities(realm, "Customer").Single()["DisplayName"]);
        }

        [Fact]
        public async Task QuickBooksExportOfAQuoteThatCannotBeReadSendsNoEarlierFile()
        {
            NewQuote("Front Yard");
            NewQuote("Back Yard", "Baker");
            var server = new QuickBooksStandIn.Server(QuickBooksSettings.Port);
            server.Start();
            try
            {
                string realm = await SignIn(server);
                Assert.Empty(Run("quickBooksToolStripMenuItem", PickQuote("Front Yard"), On<ExportTypeDialog>(f => Click(f, "okButton")),
                    WhenDone(f => Click(f, "okButton"))));

                // Another program holds the quote database while the second quote is exported.
                var holder = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + Path.Combine(Settings.DatabasePath, "PROLand-Quote.db"));
                var errors = Run("quickBooksToolStripMenuItem",
                    PickQuote("Back Yard"),
                    On<ExportTypeDialog>(f =>
                    {
                        holder.Open();
                        using (var command = holder.CreateCommand()) { command.CommandText = "BEGIN EXCLUSIVE"; command.ExecuteNonQuery(); }
                        Click(f, "okButton");
                    }),
                    WhenDone(f => { holder.Dispose(); Assert.Equal("Reading Quote Failed", Find<Label>(f, "labelSubTitle").Text); Click(f, "okButton"); }));

                Assert.Empty(errors);
                Assert.Equal("Adams, Ann", (string)server.Entities(realm, "Invoice").Single()["CustomerRef"]["name"]);
            }
            finally
            {
                server.Stop();
            }
        }

        [Fact]
        public async Task QuickBooksExportTaxesOnlyTheTaxableLinesAndTakesALineOfQuantityZero()
        {
            int id = NewQuote("Front Yard");
            using (var service = new QuoteService())
            {
                var quote = service.GetQuote(id).Result;
                var detail = quote.Details.Single();
                detail.Quantity = 0;
                Assert.True(service.UpdateQuoteDetail(detail).Success);
                quote.TaxRate = 10;
                quote.Deposit = 50m;
                Assert.True(service.UpdateQuote(quote).Success);
                var args = new List<KeyValuePair<string, object>>
                {
                    new KeyValuePair<string, object>("QuoteId", id),
                    new KeyValuePair<string, object>("Description", "Mulch"),
                    new KeyValuePair<string, object>("Quantity", 1.0),
                    new KeyValuePair<string, object>("OriginalListPrice", (decimal?)20m),
                    new KeyValuePair<string, object>("TaxStatusMaterial", true),
                    new KeyValuePair<string, object>("RowNumber", 2),
                };
                Assert.True(service.InsertQuoteDetail(DataFactory.Get<IQuoteDetail>(new Ninject.Parameters.ConstructorArgument("args", args))).Success);
            }
            var (server, realm) = await ExportInvoice("Front Yard");
            // Red Maple 0 of 80 (not taxable), Mulch 20 (taxable), deposit -50: 10% of 20.
            var invoice = server.Entities(realm, "Invoice").Single();
            Assert.Equal(2m, (decimal)invoice["TxnTaxDetail"]["TotalTax"]);
            Assert.Equal(0m, (decimal)invoice["Line"].First()["SalesItemLineDetail"]["UnitPrice"]);
        }

        [Fact]
        public async Task QuickBooksExportWithAnExpiredAccessTokenRefreshesItAndSendsTheInvoice()
        {
            NewQuote("Front Yard");
            // The access token has expired since; the saved refresh token is still valid.
            var (server, realm) = await ExportInvoice("Front Yard", () => new TokenManager().UpdateTokens("stale", "", DateTime.Now.AddHours(-1), DateTime.Now));
            Assert.Equal(80m, (decimal)server.Entities(realm, "Invoice").Single()["TotalAmt"]);
        }

        /// <summary>
        /// Signs in to the stand-in, runs the step given (if any), exports the proposal as an invoice from the menu and
        /// returns the stand-in and the company.
        /// </summary>
        static async Task<(QuickBooksStandIn.Server server, string realm)> ExportInvoice(string quote, Action signedIn = null)
        {
            var server = new QuickBooksStandIn.Server(QuickBooksSettings.Port);
            server.Start();
            try
            {
                string realm = await SignIn(server);
                signedIn?.Invoke();
                var errors = Run("quickBooksToolStripMenuItem",
                    PickQuote(quote),
                    On<ExportTypeDialog>(f => Click(f, "okButton")),
                    WhenDone(f => { Assert.Equal("Invoice Created", Find<Label>(f, "labelSubTitle").Text); Click(f, "okButton"); }));

                Assert.Empty(errors);
                return (server, realm);
            }
            finally
            {
                server.Stop();
            }
        }

        /// <summary>Signs in to a new company of the stand-in through its page, as the browser does, and returns the company.</summary>
        static async Task<string> SignIn(QuickBooksStandIn.Server server)
        {
            string realm = Guid.NewGuid().ToString("N");
            using (var web = new WebClient())
            {
                string code = (string)JObject.Parse(web.DownloadString(server.Prefix + "connect/oauth2?client_id=PROLandscape&realmId=" + realm))["code"];
                Assert.True(await new QuickBookService().LoginAsync(code, realm));
            }
            return realm;
        }

        /// <summary>
        /// QuickBookService reads its appSettings once. Under Mono this test domain's appSettings come back empty
        /// once the data layer has stored a price, so they are read as the test assembly loads.
        /// </summary>
        internal static class QuickBooksSettings
        {
            internal static int Port;

            [System.Runtime.CompilerServices.ModuleInitializer]
            internal static void Read()
            {
                Port = new Uri(ConfigurationManager.AppSettings["CreateInvoiceEndPoint"]).Port;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(QuickBookService).TypeHandle);
            }
        }

        /// <summary>A step for the QuickBooks export once it has ended (its OK enabled).</summary>
        private static Func<Form, bool> WhenDone(Action<ImportFileForm> act)
        {
            var on = On(act);
            return f => f is ImportFileForm && Find<Button>(f, "okButton").Enabled && on(f);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>The compiler's module-initializer mark, which net48 lacks.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
