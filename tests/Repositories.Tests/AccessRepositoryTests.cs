using System;
using System.IO;
using System.Linq;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>AccessRepository over ODBC (the DSN NordetroDB64 of Database/odbc.ini) reads what SqlServerRepository wrote.</summary>
    public class AccessRepositoryTests : RepositoryTest
    {
        /// <summary>
        /// An ODBCSYSINI already set by the environment is kept. Otherwise the Database folder
        /// beside the tests is used.
        /// </summary>
        public AccessRepositoryTests()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ODBCSYSINI")))
                Environment.SetEnvironmentVariable("ODBCSYSINI", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database"));
        }

        [Fact]
        public void Customer_WrittenThroughSqlClient_ReadsBackThroughOdbc()
        {
            // City and tax-exempt come from NewCustomer's fixed values.
            int id = Repository.InsertCustomer(SqlServerRepositoryTests.NewCustomer("C-300", "Ann", "Lee"));

            using (var access = new AccessRepository())
            {
                var read = access.GetCustomer(id);
                Assert.Equal(("C-300", "Ann", "Lee", "Springfield", true), (read.CustomerNumber, read.FirstName, read.LastName, read.City, read.TaxExempt));
            }
        }

        [Fact]
        public void Search_WithNoNameAndEveryCriterionAll_ListsEveryProductInBothCopies()
        {
            foreach (var name in new[] { "Red Maple", "Boxwood" })
            {
                var product = EntityFactory.Get<IEntityProduct>();
                product.SubcategoryId = 1;
                product.CommonName = name;
                product.TypicalHeight = "4'";
                product.MaximumHeight = "8'";
                Repository.InsertProduct(product);
            }
            var criteria = EntityFactory.Get<IEntitySearchCriteria>();
            criteria.Name = "";
            // All five selections get the same value. With an empty name and AllSizes, every
            // product is expected.
            criteria.CategorySelection = criteria.SunlightSelection = criteria.FlowerSeasonSelection =
                criteria.FlowerColorSelection = criteria.ClimateZonesSelection = 0x80000000;
            criteria.AllSizes = true;

            using (var access = new AccessRepository())
            {
                // Results are sorted because neither repository's order is relied on.
                Assert.Equal(new[] { "Boxwood", "Red Maple" }, Repository.PerformSearch(criteria).Select(p => p.CommonName).OrderBy(n => n));
                Assert.Equal(new[] { "Boxwood", "Red Maple" }, access.PerformSearch(criteria).Select(p => p.CommonName).OrderBy(n => n));
                // Part of the name is enough to match.
                criteria.Name = "Maple";
                Assert.Equal("Red Maple", Repository.PerformSearch(criteria).Single().CommonName);
            }
        }
    }
}
