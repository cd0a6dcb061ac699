using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Forms;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

namespace PROLandscape.Tests
{
    /// <summary>One test per export/import job of the main window's File menu.</summary>
    public class FileJobsTests : FormsJob
    {
        /// <summary>A product of the climate zones whose one price (5 gal, 40.00) has the SKU.</summary>
        private static IPrice Plant(string name, string sku, params int[] zones)
        {
            // NewProduct gives the product its one price. Zones are stored on the product and the
            // SKU on the price, so each is written through its own update. Each write is asserted,
            // so a failed save stops the test here instead of showing up later as a wrong export.
            IPrice price = NewProduct(name, "5 gal", 40m);
            using (var service = new ProductService())
            {
                IProduct product = service.GetProduct(price.ObjectId).Result;
                product.ClimateZones = zones.ToList();
                Assert.True(service.UpdateProduct(product).Success);
                price.SKU = sku;
                Assert.True(service.UpdatePrice(price).Success);
            }
            return price;
        }

        /// <summary>A quote of two Red Maples whose line has the SKU "RM-5".</summary>
        private static void SkuQuote(string name)
        {
            using (var service = new QuoteService())
            {
                // Single throws unless the new quote has exactly one line. SkuQuote relies on that
                // line holding both Red Maples, so the export tests expect a quantity of 2.00.
                IQuoteDetail detail = service.GetQuote(NewQuote(name)).Result.Details.Single();
                detail.SKU = "RM-5";
                Assert.True(service.UpdateQuoteDetail(detail).Success);
            }
        }

        [Fact]
        public void ExportPricesWritesThePricesOfTheChosenZones()
        {
            Plant("Red Maple", "RM-5", 4, 5);
            // Zones 6 and 7 leave the Palm out of a zone 5 export, so the expected file holds only
            // the RM-5 line.
            Plant("Palm", "PA-7", 6, 7);
            Settings.ClimateZone = 1 << 5;      // zone 5, as the zone map stores it
            string file = Path.Combine(Folder, "prices.csv");

            var errors = Run("pROLandscapePricesToolStripMenuItem", ChooseFile(file), Answer(DialogResult.OK));

            Assert.Empty(errors);
            // The whole line is compared, so any change to the export's column order, quoting or
            // number format fails here.
            Assert.Equal(new[] { "\"RM-5\",\"Red Maple\",\"\",\"5 gal\",40.00,0.00,20.00,0.00,0.00,0.00,0.0000,0.00,\"\"" }, File.ReadAllLines(file));
        }

        [Fact]
        public void ImportPricesTakesBackTheExportedPrices()
        {
            IPrice price = Plant("Red Maple", "RM-5", 5);
            Settings.ClimateZone = 1 << 5;
            string file = Path.Combine(Folder, "prices.txt");
            // The && chain returns false until CompleteLabel shows, so OK is clicked and the step
            // ends only after the import has finished.
            Func<Form, bool> done = f => f is PriceImportProgress && Find<Label>(f, "CompleteLabel").Visible
                && On<PriceImportProgress>(p => Click(p, "_okButton"))(f);

            var errors = Run("pROLandscapePricesToolStripMenuItem", ChooseFile(file), Answer(DialogResult.OK));
            // The list price changes between export and import. Without this the final check would
            // pass even if the import did nothing.
            price.ListPrice = 99m;
            Assert.True(new ProductService().UpdatePrice(price).Success);
            errors.AddRange(Run("pricesToolStripMenuItem", ChooseFile(file), done));

            Assert.Empty(errors);
            Assert.Equal(40m, new ProductService().GetPrice(price.PriceId).Result.ListPrice);
        }

        [Fact]
        public void ExportCustomersWritesEachCustomer()
        {
            NewCustomer("Adams");
            string file = Path.Combine(Folder, "customers.csv");

            var errors = Run("customersToolStripMenuItem1", ChooseFile(file), Answer(DialogResult.OK));

            Assert.Empty(errors);
            Assert.Equal(new[] { "\"C-Adams\",\"\",\"Ann\",\"\",\"Adams\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"N\",\"N\",\"N\",\"N\",\"N\",\"N\",\"\"" }, File.ReadAllLines(file));
        }

        [Fact]
        public void ImportCustomersUpdatesTheCustomerOfTheNumber()
        {
            int id = NewCustomer("Adams");
            string file = Path.Combine(Folder, "customers.xml");

            var errors = Run("customersToolStripMenuItem1", ChooseFile(file), Answer(DialogResult.OK));
            ICustomer customer = new CustomerService().GetCustomer(id).Result;
            // Same pattern as the price import: the stored name is changed so that only the import
            // can bring "Adams" back.
            customer.LastName = "Baker";
            Assert.True(new CustomerService().UpdateCustomer(customer).Success);
            errors.AddRange(Run("customersToolStripMenuItem", ChooseFile(file), Answer(DialogResult.OK)));

            Assert.Empty(errors);
            // Single also proves that the import updated the customer with the matching number
            // rather than adding a second one.
            Assert.Equal("Adams", new CustomerService().GetCustomers().Result.Single().LastName);
        }

        [Fact]
        public void ImportCustomersReadsTheOlderUnquotedLayout()
        {
            string file = Path.Combine(Folder, "customers.csv");
            // Fields here are neither quoted nor padded to the exported layout. The test checks
            // only the fields asserted below.
            File.WriteAllLines(file, new[] { "C-Baker,Birch Co,Bob,Baker,1 Main St,,Reno,NV,89501,,,,,,Sam,1,0,0,0,0,1,X" });

            var errors = Run("customersToolStripMenuItem", ChooseFile(file), Answer(DialogResult.OK));

            Assert.Empty(errors);
            ICustomer customer = new CustomerService().GetCustomers().Result.Single();
            Assert.Equal("Baker", customer.LastName);
            Assert.Equal("Reno", customer.Address.City);
            Assert.Equal("Sam", customer.SalesPerson);
            Assert.True(customer.CustomerType && customer.LaborDefault && !customer.TaxExempt);
            Assert.Equal("X", customer.Comments);
        }

        [Fact]
        public void ImportPricesReadsACsvLineWithEmptyFields()
        {
            IPrice price = Plant("Red Maple", "RM-5", 5);
            string file = Path.Combine(Folder, "prices.csv");
            // Empty fields between commas must still be read as columns. Settings.ClimateZone is
            // not set, so this import does not depend on the zone filter.
            File.WriteAllLines(file, new[] { "RM-5,Red Maple,,5 gal,55.00,0,27.50,0,0,0,0,0," });
            Func<Form, bool> done = f => f is PriceImportProgress && Find<Label>(f, "CompleteLabel").Visible
                && On<PriceImportProgress>(p => Click(p, "_okButton"))(f);

            var errors = Run("pricesToolStripMenuItem", ChooseFile(file), done);

            Assert.Empty(errors);
            Assert.Equal(55m, new ProductService().GetPrice(price.PriceId).Result.ListPrice);
        }

        [Fact]
        public void ExportCLIPWritesTheLinesOfTheChosenQuote()
        {
            SkuQuote("Front Yard");
            string file = Path.Combine(Folder, "quote.qtu");

            var errors = Run("cLIPToolStripMenuItem", PickQuote("Front Yard"), ChooseFile(file), Answer(DialogResult.OK));

            Assert.Empty(errors);
            Assert.Equal(new[] { "\"Red Maple\", , , \"\", \"RM-5\", , , , 2.00, , , " }, File.ReadAllLines(file));
        }

        [Fact]
        public void HorticopiaDataSheetsSayThatHorticopiaIsMissing()
        {
            NewQuote("Front Yard");
            // f is checked for null before IsMessageBox, since a step can be handed null, as the
            // error-dialog test's step shows.
            Func<Form, bool> missing = f => f != null && IsMessageBox(f) && MessageText(f).Contains("Could not find horticopia") && Answer(DialogResult.OK)(f);

            var errors = Run("loadDataSheetsToolStripMenuItem", PickQuote("Front Yard"), ChooseFile(Path.Combine(Folder, "sheets.pri")), missing);

            Assert.Empty(errors);
        }

        [Fact]
        public void ExportSLICEWritesTheSkuAndQuantityOfEachLine()
        {
            SkuQuote("Front Yard");
            string slice = Path.Combine(Folder, "slice.csv"), include = Path.Combine(Folder, "include.csv");

            var errors = Run("sLICEplusToolStripMenuItem", PickQuote("Front Yard"), ChooseFile(slice), Answer(DialogResult.OK));
            // The same quote goes to both formats, and both are expected to give the identical SKU
            // and quantity line.
            errors.AddRange(Run("includeSoftwareToolStripMenuItem", PickQuote("Front Yard"), ChooseFile(include), Answer(DialogResult.OK)));

            Assert.Empty(errors);
            Assert.Equal(new[] { "\"RM-5\",2.00" }, File.ReadAllLines(slice));
            Assert.Equal(new[] { "\"RM-5\",2.00" }, File.ReadAllLines(include));
        }
    }
}
