using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using Nordetro.PROLandscape;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Xunit;

namespace DataLayer.Tests
{
    public class QuoteServiceTests : FreshDatabase
    {
        [Fact]
        public void CreatedQuoteLoadsWithCustomerCompanyAndDetail()
        {
            // The customer and the product are stored through their own services before the quote
            // refers to them.
            int customerId, productId;
            using (var customers = ServiceLocator.Current.Get<ICustomerService>())
            {
                var customer = DataFactory.Get<ICustomer>();
                customer.CustomerNumber = "1";
                customer.LastName = "Oak";
                customerId = customers.InsertCustomer(customer).Result.CustomerId;
            }
            using (var products = ServiceLocator.Current.Get<IProductService>())
            {
                productId = ProductServiceTests.NewProduct(products, "Juniper");
            }

            using (var service = ServiceLocator.Current.Get<IQuoteService>())
            {
                var quote = DataFactory.Get<IQuote>();
                quote.QuoteName = "Front yard";
                quote.ReportTemplate = "Standard";
                // The customer and company are stored records loaded back, so the quote points at
                // existing rows.
                quote.Customer = ServiceLocator.Current.Get<ICustomerService>().GetCustomer(customerId).Result;
                quote.Company = ServiceLocator.Current.Get<ICompanyService>().GetDefaultCompany().Result;
                var created = service.CreateQuote(quote);
                Assert.True(created.Success, string.Join("\n", created.Reasons));

                var detail = DataFactory.Get<IQuoteDetail>();
                detail.QuoteId = created.Result.QuoteId;
                detail.ObjectId = productId;
                detail.Quantity = 3;
                var inserted = service.InsertQuoteDetail(detail);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));

                var loaded = service.GetQuote(created.Result.QuoteId);
                Assert.True(loaded.Success, string.Join("\n", loaded.Reasons));
                Assert.Equal("Front yard", loaded.Result.QuoteName);
                Assert.Equal("Oak", loaded.Result.Customer.LastName);
                // The fresh database's default company is named "My Company".
                Assert.Equal("My Company", loaded.Result.Company.CompanyName);
                // The one detail inserted comes back with its quantity of 3.
                Assert.Equal(3, loaded.Result.Details.Single().Quantity);
            }
        }

        [Fact]
        public void CreatedQuoteOwnsItsWorkGroupKits()
        {
            using (var service = ServiceLocator.Current.Get<IQuoteService>())
            {
                var quote = DataFactory.Get<IQuote>();
                quote.QuoteName = "Patio";
                // The customer here is blank and never stored. Only the kit's ownership is under
                // test.
                quote.Customer = DataFactory.Get<ICustomer>();
                quote.Company = ServiceLocator.Current.Get<ICompanyService>().GetDefaultCompany().Result;
                var kit = DataFactory.Get<IWGQuoteDetail>();
                kit.Description = "Drip kit";
                kit.WGKit = 2;
                // The kit is added to the quote before CreateQuote, so it must be saved with the
                // quote.
                quote.WGQuoteDetails.Add(kit);
                var created = service.CreateQuote(quote);
                Assert.True(created.Success, string.Join("\n", created.Reasons));

                // Points the ODBC driver manager at the Database folder in the test output for its
                // configuration, unless a folder is already set.
                if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ODBCSYSINI")))
                    Environment.SetEnvironmentVariable("ODBCSYSINI", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database"));
                var owners = new List<int>();
                // The table is read directly, not through the service, to see which quote id each
                // stored kit row holds.
                using (var connection = new OdbcConnection(Settings.QuoteDatabaseConnectionString))
                using (var command = new OdbcCommand("select QuoteId from WGQuoteDetails", connection))
                {
                    connection.Open();
                    using (var reader = command.ExecuteReader())
                        while (reader.Read()) owners.Add(reader.GetInt32(0));
                }
                // Exactly one kit row must exist, and it must hold the new quote's id.
                Assert.Equal(new[] { created.Result.QuoteId }, owners);
            }
        }
    }
}
