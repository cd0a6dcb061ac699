using System.Drawing;
using System.Linq;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Xunit;

namespace DataLayer.Tests
{
    public class CachedProductServiceTests : FreshDatabase
    {
        [Fact]
        public void UpdatedThumbnailIsReadBack()
        {
            // The picture is inserted through the plain product service and then found through the
            // cached one.
            int pictureId;
            using (var products = ServiceLocator.Current.Get<IProductService>())
            {
                int id = ProductServiceTests.NewProduct(products, "Rose");
                var picture = DataFactory.Get<INordetroPicture>();
                picture.ObjectId = id;
                picture.PictureFileName = "rose.jpg";
                picture.PictureIndex = 1;
                pictureId = products.InsertPicture(picture).Result.PictureId;
            }

            using (var cached = ServiceLocator.Current.Get<ICachedProductService>())
            {
                var item = cached.GetAllThumbnails().Result.Single(t => t.PictureId == pictureId);
                item.Thumbnail = new Bitmap(16, 16);
                // The big thumbnail is 32 wide and the small one 16, so the width read back shows
                // which image was stored in which field.
                item.BigThumbnail = new Bitmap(32, 32);
                var updated = cached.UpdateThumbnail(item);
                Assert.True(updated.Success, string.Join("\n", updated.Reasons));

                var again = cached.GetAllThumbnails();
                Assert.True(again.Success, string.Join("\n", again.Reasons));
                // The list is read again after the update, so the width comes from the stored
                // record, not from the item in memory.
                Assert.Equal(32, again.Result.Single(t => t.PictureId == pictureId).BigThumbnail.Width);
            }
        }
    }
}
