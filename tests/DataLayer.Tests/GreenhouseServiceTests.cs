using System.Linq;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Xunit;

namespace DataLayer.Tests
{
    public class GreenhouseServiceTests : FreshDatabase
    {
        [Fact]
        public void AssemblyItemsCarryTheirProductAndPrice()
        {
            int productId;
            IPrice price;
            using (var products = ServiceLocator.Current.Get<IProductService>())
            {
                productId = ProductServiceTests.NewProduct(products, "Paver");
                // The product is listed at 4, with a cost of 2, since NewPrice halves the list
                // price.
                price = ProductServiceTests.NewPrice(products, productId, "each", 4m);
            }

            using (var service = ServiceLocator.Current.Get<IGreenhouseService>())
            {
                var added = service.AddGreenhouseAssembly("Patio kit");
                Assert.True(added.Success, string.Join("\n", added.Reasons));
                // The assembly's id is not taken from the add call. The assembly is found by name
                // in the list instead.
                var assembly = service.GetAssemblyList().Result.Single(a => a.Name == "Patio kit");

                var item = DataFactory.Get<IGreenhouseItem>();
                item.GreenhouseId = assembly.GreenhouseId;
                item.ObjectId = productId;
                item.PriceId = price.PriceId;
                item.Layer = "Hardscape";
                var inserted = service.InsertGreenhouseItem(item);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));

                var parts = service.GetGreenhouseAssembly(assembly.GreenhouseId);
                Assert.True(parts.Success, string.Join("\n", parts.Reasons));
                Assert.Equal("Paver", parts.Result.Single().CommonName);
                // The item carries the list price of the price row it points to, 4.
                Assert.Equal(4m, parts.Result.Single().PriceList);
                // Only the one layer used in this assembly is listed.
                Assert.Equal(new[] { "Hardscape" }, service.GetDistinctLayers(assembly.GreenhouseId).Result);
            }
        }
    }
}
