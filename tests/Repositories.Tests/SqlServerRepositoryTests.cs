using System;
using System.Collections.Generic;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Xunit;

namespace Repositories.Tests
{
    /// <summary>Create, read, update and delete through SqlServerRepository on a fresh database.</summary>
    public class SqlServerRepositoryTests : RepositoryTest
    {
        internal static IEntityCustomer NewCustomer(string number, string first, string last)
        {
            var customer = EntityFactory.Get<IEntityCustomer>();
            customer.CustomerNumber = number;
            customer.FirstName = first;
            customer.LastName = last;
            customer.City = "Springfield";
            customer.TaxExempt = true;
            return customer;
        }

        [Fact]
        public void Customer_CreateReadUpdateDelete()
        {
            int id = Repository.InsertCustomer(NewCustomer("C-100", "Ann", "Lee"));

            var read = Repository.GetCustomer(id);
            Assert.Equal(("C-100", "Ann", "Lee", "Springfield", true), (read.CustomerNumber, read.FirstName, read.LastName, read.City, read.TaxExempt));

            read.City = "Shelbyville";
            Repository.UpdateCustomer(read);
            Assert.Equal("Shelbyville", Repository.GetCustomer("C-100").City);

            Repository.DeleteCustomer(id);
            Assert.ThrowsAny<Exception>(() => Repository.GetCustomer(id));
        }

        [Fact]
        public void CheckForDuplicate_MatchesTheBuiltNameOfAnotherCustomer()
        {
            int id = Repository.InsertCustomer(NewCustomer("C-1", "Ann", "Lee"));

            Assert.True(Repository.CheckForDuplicate(0, " Ann ", null, "Lee", null, "C-2"));
            Assert.True(Repository.CheckForDuplicate(0, "Bob", null, "Ray", null, "C-1 "));
            Assert.False(Repository.CheckForDuplicate(id, "Ann", null, "Lee", null, "C-1"));
            Assert.False(Repository.CheckForDuplicate(0, "Ann", "B", "Lee", null, "C-2"));
        }

        [Fact]
        public void RestoreQuote_BringsBackTheCustomersOfTheBackup()
        {
            string backups = System.IO.Path.Combine(Folder, "backups");
            int kept = Repository.InsertCustomer(NewCustomer("C-1", "Ann", "Lee"));
            Assert.True(Repository.BackupQuotes(backups));
            Repository.DeleteCustomer(kept);
            int later = Repository.InsertCustomer(NewCustomer("C-2", "Bob", "Ray"));

            Repository.RestoreQuote(backups);

            Assert.Equal("Ann", Repository.GetCustomer(kept).FirstName);
            Assert.ThrowsAny<Exception>(() => Repository.GetCustomer(later));
        }

        [Fact]
        public void Quote_WithDetails_CreateReadUpdateDelete()
        {
            int customerId = Repository.InsertCustomer(NewCustomer("C-7", "Ann", "Lee"));
            var header = EntityFactory.Get<IEntityQuoteHeader>();
            header.CustomerId = customerId;
            header.CompanyId = Repository.GetDefaultCompanyId();
            header.QuoteNumber = "Q-1";
            header.QuoteName = "Front yard";
            header.QuoteDate = new DateTime(2026, 4, 1);
            header.TaxRate = 7.5;
            int quoteId = Repository.InsertQuoteHeader(header);

            var detail = EntityFactory.Get<IEntityQuoteDetail>();
            detail.QuoteId = quoteId;
            detail.SKU = "RB-5";
            detail.Description = "Red maple";
            detail.Quantity = 3;
            detail.ListPrice = 49.95m;
            int detailId = Repository.InsertQuoteDetail(detail);

            var readHeader = Repository.GetQuoteHeader(quoteId);
            Assert.Equal(("Q-1", "Front yard", new DateTime(2026, 4, 1), customerId), (readHeader.QuoteNumber, readHeader.QuoteName, readHeader.QuoteDate.Value, readHeader.CustomerId.Value));
            var readDetail = Repository.GetDetailForQuote(quoteId).Single();
            Assert.Equal(("RB-5", 3.0, 49.95m), (readDetail.SKU, readDetail.Quantity.Value, readDetail.ListPrice.Value));
            Assert.Contains(quoteId, Repository.GetQuoteListForCustomer(customerId));

            readHeader.QuoteName = "Back yard";
            Repository.UpdateQuoteHeader(readHeader);
            readDetail.Quantity = 5;
            Repository.UpdateQuoteDetail(readDetail);
            Assert.Equal("Back yard", Repository.GetQuoteHeader(quoteId).QuoteName);
            Assert.Equal(5.0, Repository.GetQuoteDetail(detailId).Quantity);

            Repository.DeleteQuoteDetail(detailId);
            Assert.Empty(Repository.GetDetailForQuote(quoteId));
            Repository.DeleteQuoteHeader(quoteId);
            Assert.DoesNotContain(quoteId, Repository.GetQuoteListForCustomer(customerId));
        }

        [Fact]
        public void Product_WithPrices_CreateReadUpdateDelete()
        {
            var product = EntityFactory.Get<IEntityProduct>();
            product.SubcategoryId = 1;
            product.CommonName = "Red Maple";
            product.BotanicalName = "Acer rubrum";
            product.TypicalHeight = "40'";
            int? productId = Repository.InsertProduct(product);

            var price = EntityFactory.Get<IEntityPrice>();
            price.ObjectId = productId;
            price.SKU = "ACR-15";
            price.SizeOrUnit = "15 gal";
            price.ListPrice = 129.50m;
            price.DefaultSizeOrUnit = true;
            int? priceId = Repository.InsertPrice(price);

            var read = Repository.GetProduct(productId);
            Assert.Equal(("Red Maple", "Acer rubrum", 1), (read.CommonName, read.BotanicalName, read.SubcategoryId));
            var readPrice = Repository.GetPricesByProduct(productId).Single();
            Assert.Equal((priceId, "ACR-15", 129.50m, true), (readPrice.PriceId, readPrice.SKU, readPrice.ListPrice, readPrice.DefaultSizeOrUnit));

            read.SpanishName = "Arce rojo";
            Repository.UpdateProduct(read);
            readPrice.ListPrice = 119m;
            Repository.UpdatePrice(readPrice);
            Assert.Equal("Arce rojo", Repository.GetProduct(productId).SpanishName);
            Assert.Equal(119m, Repository.GetPrice(priceId).ListPrice);

            Repository.DeletePrice(priceId);
            Assert.Empty(Repository.GetPricesByProduct(productId));
            Repository.DeleteProduct(productId);
            Assert.ThrowsAny<Exception>(() => Repository.GetProduct(productId));
        }

        [Fact]
        public void PriceProductSubcategory_KeepsTheSubcategoryLaborTypeApartFromTheProducts()
        {
            var subcategory = Repository.GetSubcategory(1);
            subcategory.LaborType = 2;
            Repository.UpdateSubcategory(subcategory);
            var product = EntityFactory.Get<IEntityProduct>();
            product.SubcategoryId = 1;
            product.CommonName = "Boxwood";
            var price = EntityFactory.Get<IEntityPrice>();
            price.ObjectId = Repository.InsertProduct(product);
            price.SizeOrUnit = "1 gal";
            price.ChangedFlag = true;

            var read = Repository.GetPriceProductSubcategory(Repository.InsertPrice(price));

            Assert.Equal((null, 2), (read.Product.LaborType, read.Subcategory.LaborType));
            Assert.Equal((true, false), (read.Price.ChangedFlag, read.Product.ChangedFlag));
        }

        [Fact]
        public void Sizes_StoredWithTheEncodedApostrophe_ReadBackPlainWithTheirDefault()
        {
            var product = EntityFactory.Get<IEntityProduct>();
            product.SubcategoryId = 1;
            product.CommonName = "Boxwood";
            int? productId = Repository.InsertProduct(product);
            foreach (var size in new[] { "1&amp;#39; pot", "5 gal" })
            {
                var price = EntityFactory.Get<IEntityPrice>();
                price.ObjectId = productId;
                price.SizeOrUnit = size;
                price.DefaultSizeOrUnit = size != "5 gal";
                Repository.InsertPrice(price);
            }

            foreach (var sizes in new[] { Repository.GetSizes(1), Repository.GetSizesByProduct(productId) })
                Assert.Equal(new[] { "1' pot*", "5 gal" }, sizes.Select(s => s.SizeOrUnit + (s.Default ? "*" : "")).OrderBy(s => s));
        }

        [Fact]
        public void Sizes_StoredEncoded_AreCountedChangedAndDeletedByTheTextGetSizesShows()
        {
            var product = EntityFactory.Get<IEntityProduct>();
            product.SubcategoryId = 1;
            product.CommonName = "Boxwood";
            int? productId = Repository.InsertProduct(product);
            foreach (var size in new[] { "1&amp;#39; pot", "3&amp;quot; pot" })
            {
                var price = EntityFactory.Get<IEntityPrice>();
                price.ObjectId = productId;
                price.SizeOrUnit = size;
                Repository.InsertPrice(price);
            }
            var none = new List<int>();
            var products = new List<int> { productId.Value };

            Assert.Equal(new[] { 1, 1 }, Repository.GetSizes(none, none, products).Select(s => Repository.GetSizeCount(none, none, products, s.SizeOrUnit)));
            Repository.UpdateSizes(none, none, products, "3\" pot", "5 gal");
            Repository.DeleteSizes(none, none, products, new List<string> { "1' pot" });
            Assert.Equal("5 gal", Repository.GetSizes(none, none, products).Single().SizeOrUnit);
        }

        [Fact]
        public void FavoriteFolder_CreateReadUpdateDelete()
        {
            var folder = EntityFactory.Get<IEntityFavorite>();
            folder.Name = "Shade plants";
            int folderId = Repository.InsertFavorite(folder);

            var read = Repository.GetFavorite(folderId);
            Assert.Equal(("Shade plants", null), (read.Name, read.ParentId));
            Assert.Contains(Repository.GetRootFavorites(), f => f.FolderId == folderId);

            read.Name = "Deep shade";
            Repository.UpdateFavorite(read);
            Assert.Equal(folderId, Repository.GetFavoriteByName("Deep shade").FolderId);

            Repository.DeleteFavorite(folderId);
            Assert.DoesNotContain(Repository.GetRootFavorites(), f => f.FolderId == folderId);
        }

        [Fact]
        public void Greenhouse_CreateReadUpdateDelete()
        {
            Repository.AddGreenhouseAssembly("Patio kit");
            int greenhouseId = Repository.GetAssemblyList().Single(a => a.Name == "Patio kit").GreenhouseId;

            var item = EntityFactory.Get<IEntityGreenhouseItem>();
            item.GreenhouseId = greenhouseId;
            item.Layer = "Plants";
            item.PosX = 1.5;
            item.PosY = 2.5;
            int itemId = Repository.InsertGreenhouseItem(item);

            var read = Repository.GetGreenhouse(greenhouseId);
            Assert.Equal(("Patio kit", 3), (read.Name, read.GeneratedBy));
            var readItem = Repository.GetGreenhouseItems(greenhouseId).Single();
            Assert.Equal((itemId, "Plants", 1.5, 2.5), (readItem.GreenhouseItemID, readItem.Layer, readItem.PosX.Value, readItem.PosY.Value));

            read.Name = "Deck kit";
            Repository.UpdateGreenhouse(read);
            Assert.Equal("Deck kit", Repository.GetGreenhouse(greenhouseId).Name);

            Repository.DeleteGreenhouseAssembly(greenhouseId);
            Assert.Empty(Repository.GetGreenhouseItems(greenhouseId));
            Assert.DoesNotContain(Repository.GetAssemblyList(), a => a.GreenhouseId == greenhouseId);
        }
    }
}
