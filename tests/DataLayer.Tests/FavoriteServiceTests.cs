using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Xunit;

namespace DataLayer.Tests
{
    public class FavoriteServiceTests : FreshDatabase
    {
        [Fact]
        public void FolderAndItemAreFoundByName()
        {
            // A favourite item refers to a stored product and picture, so both are made first.
            int productId, pictureId;
            using (var products = ServiceLocator.Current.Get<IProductService>())
            {
                productId = ProductServiceTests.NewProduct(products, "Tulip");
                var picture = DataFactory.Get<INordetroPicture>();
                picture.ObjectId = productId;
                picture.PictureFileName = "tulip.jpg";
                pictureId = products.InsertPicture(picture).Result.PictureId;
            }

            using (var service = ServiceLocator.Current.Get<IFavoriteService>())
            {
                var folder = DataFactory.Get<IFavoriteFolder>();
                folder.Name = "Spring";
                var inserted = service.InsertFavoriteFolder(folder);
                Assert.True(inserted.Success, string.Join("\n", inserted.Reasons));

                var byName = service.GetFavoriteFolderByName("Spring");
                // A name lookup gives OK with the folder. An unknown name gives NoRecordsFound
                // rather than a failure.
                Assert.Equal(ResultCode.OK, byName.Code);
                Assert.Equal(inserted.Result.FolderId, byName.Result.FolderId);
                Assert.Equal(ResultCode.NoRecordsFound, service.GetFavoriteFolderByName("Autumn").Code);

                var detail = DataFactory.Get<IFavoriteDetail>();
                detail.FolderId = byName.Result.FolderId;
                detail.ObjectId = productId;
                detail.PictureId = pictureId;
                var item = service.InsertFavoriteDetail(detail);
                Assert.True(item.Success, string.Join("\n", item.Reasons));
                // The folder's items are read back by the id found through the name lookup.
                var items = service.GetDetailsForFolder(byName.Result.FolderId);
                Assert.True(items.Success, string.Join("\n", items.Reasons));
                // Exactly one item is in the folder, and it carries the product's common name.
                Assert.Equal("Tulip", Assert.Single(items.Result).CommonName);
            }
        }
    }
}
