using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

namespace DataLayer.Tests
{
    public class ProductServiceTests : FreshDatabase
    {
        /// <summary>
        /// Inserts a product with only a name and a subcategory, 1 unless given, and returns its
        /// new id. The assert stops the calling test at a failed insert.
        /// </summary>
        internal static int NewProduct(IProductService service, string name, int subcategoryId = 1)
        {
            var product = DataFactory.Get<IProduct>();
            product.CommonName = name;
            product.SubcategoryId = subcategoryId;
            var inserted = service.InsertProduct(product);
            Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));
            return inserted.Result.ProductId.Value;
        }

        /// <summary>
        /// Inserts a size for the product and returns the stored price.
        /// </summary>
        internal static IPrice NewPrice(IProductService service, int productId, string size, decimal listPrice)
        {
            var price = DataFactory.Get<IPrice>();
            price.ObjectId = productId;
            price.SizeOrUnit = size;
            price.ListPrice = listPrice;
            // The cost is half the list price, for example 12.50 gives 6.25.
            price.Cost = listPrice / 2;
            var inserted = service.InsertPrice(price);
            Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));
            return inserted.Result;
        }

        [Fact]
        public void InsertedProductIsInItsSubcategory()
        {
            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                // Subcategory 2 is used so the product must turn up among that subcategory's
                // products.
                int id = NewProduct(service, "Red Maple", 2);

                Assert.Equal("Red Maple", service.GetProduct(id).Result.CommonName);
                var catalogue = service.GetSubcategoryProducts(2);
                Assert.True(catalogue.Success, string.Join("\n", catalogue.Reasons));
                Assert.Contains(catalogue.Result, p => p.ProductId == id);
                // The fresh database already holds categories.
                Assert.NotEmpty(service.GetCategoryList().Result);
            }
        }

        [Fact]
        public void PricesOfAProductAreListedBySize()
        {
            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                int id = NewProduct(service, "Boxwood");
                NewPrice(service, id, "1 gal", 12.50m);
                NewPrice(service, id, "5 gal", 40m);

                var prices = service.GetPricesByProduct(id);
                Assert.True(prices.Success, string.Join("\n", prices.Reasons));
                // The sizes are sorted before comparing, so the order the service returns them in
                // does not matter.
                Assert.Equal(new[] { "1 gal", "5 gal" }, prices.Result.Select(p => p.SizeOrUnit).OrderBy(s => s));
                Assert.Equal(40m, prices.Result.Single(p => p.SizeOrUnit == "5 gal").ListPrice);
            }
        }

        [Fact]
        public void AdjustPricesScalesOnlyTheChosenProducts()
        {
            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                int chosen = NewProduct(service, "Hosta");
                int other = NewProduct(service, "Fern");
                var chosenPrice = NewPrice(service, chosen, "1 gal", 10m);
                var otherPrice = NewPrice(service, other, "1 gal", 10m);

                // Only the third list holds an id. The first two are empty, so only Hosta is
                // scaled: 10 × 1.10 = 11.
                var adjusted = service.AdjustPrices(new List<int>(), new List<int>(), new List<int> { chosen }, 1.10m);
                Assert.True(adjusted.Success, string.Join("\n", adjusted.Reasons));

                Assert.Equal(11m, service.GetPrice(chosenPrice.PriceId).Result.ListPrice);
                // Fern is in no list, so its price stays at 10.
                Assert.Equal(10m, service.GetPrice(otherPrice.PriceId).Result.ListPrice);
            }
        }

        [Fact]
        public void InsertedPictureIsFoundByProductAndIndex()
        {
            using (var service = ServiceLocator.Current.Get<IProductService>())
            {
                int id = NewProduct(service, "Lilac");
                var picture = DataFactory.Get<INordetroPicture>();
                picture.ObjectId = id;
                picture.PictureFileName = "lilac.jpg";
                // Index 1 is the one GetPicture looks up below.
                picture.PictureIndex = 1;
                picture.Thumbnail = new Bitmap(8, 8);
                var inserted = service.InsertPicture(picture);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));

                var found = service.GetPicture(id, 1);
                Assert.True(found.Success, string.Join("\n", found.Reasons));
                Assert.Equal("lilac.jpg", found.Result.PictureFileName);
                // The thumbnail is stored with the picture and read back at its width of 8.
                Assert.Equal(8, found.Result.Thumbnail.Width);
            }
        }
    }
}
