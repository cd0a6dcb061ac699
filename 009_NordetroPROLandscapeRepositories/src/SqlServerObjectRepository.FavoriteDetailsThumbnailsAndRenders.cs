using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Microsoft SQL Server Repository for objects (colors, materials, etc.).
    /// </summary>
    public partial class SqlServerObjectRepository
    {
        #region IObjectRepository Members

        ///<summary>
        ///Updates an existing row in the Favorites Detail table.
        ///</summary>
        ///
        ///<param name="detail">The new value for the row.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void UpdateFavoriteDetail(IEntityFavoriteDetail detail)
        {
            // All four columns are overwritten. If no row has the ItemId, nothing is changed and
            // no error is raised.
            const string sql =
                @"update [FavoritesDetail] set [FolderId] = @FolderId, [ObjectId] = @ObjectId, [PictureId] = @PictureId, [CreateDate] = @CreateDate where [ItemId] = @ItemId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@FolderId", detail.FolderId);
                comm.Parameters.AddValue("@ObjectId", detail.ObjectId);
                comm.Parameters.AddValue("@PictureId", detail.PictureId);
                comm.Parameters.AddValue("@CreateDate", detail.CreateDate);
                comm.Parameters.AddValue("@ItemId", detail.ItemId);
                comm.ExecuteNonQuery();
            }
        }


        ///<summary>
        ///Inserts a new row into the Favorites Detail table.
        ///</summary>
        ///
        ///<param name="detail">The new row to add.</param>
        ///<returns>The ID of the new row.</returns>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="NordetroRecordNotFoundException">The row specified by <c>detail</c> was not inserted.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public int InsertFavoriteDetail(IEntityFavoriteDetail detail)
        {
            // SCOPE_IDENTITY returns the identity made by this insert in this scope. Identities
            // made by triggers on the table are not returned.
            const string sql =
                @"insert into [FavoritesDetail] ( [FolderId], [ObjectId], [PictureId], [CreateDate] ) values ( @FolderId, @ObjectId, @PictureId, @CreateDate)  select SCOPE_IDENTITY() as ItemId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@FolderId", detail.FolderId);
                comm.Parameters.AddValue("@ObjectId", detail.ObjectId);
                comm.Parameters.AddValue("@PictureId", detail.PictureId);
                comm.Parameters.AddValue("@CreateDate", detail.CreateDate);
                using (var reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // The new ID is written back into the passed detail, as well as being
                        // returned.
                        detail.ItemId = reader.ReadInt32("ItemId");
                        return detail.ItemId;
                    }
                }
            }
            // Reached only when the identity select gives no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        ///<summary>
        ///Deletes an existing row from the Favorites Detail table.
        ///</summary>
        ///
        ///<param name="itemid">The ID of the row to delete.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void DeleteFavoriteDetail(int itemid)
        {
            // Deleting an ItemId that does not exist affects no rows and raises no error.
            const string sql = @"delete from FavoritesDetail where ItemId = @ItemId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@ItemId", itemid);
                comm.ExecuteNonQuery();
            }
        }

        ///<summary>
        ///Gets the thumbnail rows from the database.
        ///</summary>
        ///
        ///<returns>A <c>List</c> of <c>IEntityThumbnail</c> representing the rows.</returns>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public List<IEntityThumbnail> GetThumbnails()
        {
            List<IEntityThumbnail> thumbnails = new List<IEntityThumbnail>();
            // The inner joins drop pictures whose object or subcategory row is missing, and
            // pictures with no file name are left out. ImagePath comes from the subcategory, not
            // the picture. Rows are ordered by PictureId.
            const string sql =
                @"select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]
   from (([Pictures] as P
   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )
   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )
  where [PictureFileName] is not null
  order by [PictureId]";
            using (var comm = new SqlCommand(sql, connection))
            {
                using (var reader = comm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        IEntityThumbnail thumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
                        thumbnail.PictureId = reader.ReadInt32("PictureId");
                        thumbnail.ImagePath = reader.ReadString("ImagePath");
                        thumbnail.PictureFileName = reader.ReadString("PictureFileName");
                        thumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
                        // Both thumbnail sizes are read here. The quote variants below leave them
                        // null.
                        thumbnail.Thumbnail = reader.ReadBytes("Thumbnail");
                        thumbnail.BigThumbnail = reader.ReadBytes("BigThumbnail");
                        thumbnails.Add(thumbnail);
                    }
                }
            }
            return thumbnails;
        }

        ///<summary>
        ///Updates an existing row in the Thumbnail table.
        ///</summary>
        ///
        ///<param name="thumbnail">The new value for the row.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void UpdateThumbnail(IEntityThumbnail thumbnail)
        {
            // Only the two thumbnail columns change. The other picture columns stay as they are.
            const string sql =
                @"update Pictures set Thumbnail = @Thumbnail, BigThumbnail = @BigThumbnail where PictureId = @PictureId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@Thumbnail", thumbnail.Thumbnail);
                comm.Parameters.AddValue("@BigThumbnail", thumbnail.BigThumbnail);
                comm.Parameters.AddValue("@PictureId", thumbnail.PictureId);
                comm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs one query for each product from GetProductList. The result is grouped by product in
        /// list order, and by PictureId within each product.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails()
        {
            List<IEntityThumbnail> thumbnails = new List<IEntityThumbnail>();
            // The quote details live in the quote database, so the list comes from the quote repository.
            List<int?> products;
            using (var quoteRepository = new SqlServerQuoteRepository())
                products = quoteRepository.GetProductList();
            foreach (int? productId in products)
            {
                const string sql =
                @"select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]
   from (([Pictures] as P
   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )
   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )
  where [PictureFileName] is not null
    and O.ObjectId = @ObjectId
  order by [PictureId]";
                using (var comm = new SqlCommand(sql, connection))
                {
                    comm.Parameters.AddValue("@ObjectId", productId);
                    using (var reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntityThumbnail thumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
                            thumbnail.PictureId = reader.ReadInt32("PictureId");
                            thumbnail.ImagePath = reader.ReadString("ImagePath");
                            thumbnail.PictureFileName = reader.ReadString("PictureFileName");
                            thumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
                            // The image bytes are selected but not copied. Callers of the quote
                            // lists get only the path, file name and index.
                            thumbnail.Thumbnail = null;
                            thumbnail.BigThumbnail = null;
                            thumbnails.Add(thumbnail);
                        }
                    }
                }
            }
            return thumbnails;
        }

        /// <summary>
        /// Same as GetQuoteThumbnails(), but the product list is limited to the given quote.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails(int quoteId)
        {
            List<IEntityThumbnail> thumbnails = new List<IEntityThumbnail>();
            // The quote details live in the quote database, so the list comes from the quote repository.
            List<int?> products;
            using (var quoteRepository = new SqlServerQuoteRepository())
                products = quoteRepository.GetProductList(quoteId);
            foreach (int? productId in products)
            {
                const string sql =
                @"select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]
   from (([Pictures] as P
   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )
   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )
  where [PictureFileName] is not null
    and O.ObjectId = @ObjectId
  order by [PictureId]";
                using (var comm = new SqlCommand(sql, connection))
                {
                    comm.Parameters.AddValue("@ObjectId", productId);
                    using (var reader = comm.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntityThumbnail thumbnail = ServiceLocator.Current.Get<IEntityThumbnail>();
                            thumbnail.PictureId = reader.ReadInt32("PictureId");
                            thumbnail.ImagePath = reader.ReadString("ImagePath");
                            thumbnail.PictureFileName = reader.ReadString("PictureFileName");
                            thumbnail.PictureIndex = reader.ReadInt32("PictureIndex");
                            thumbnail.Thumbnail = null;
                            thumbnail.BigThumbnail = null;
                            thumbnails.Add(thumbnail);
                        }
                    }
                }
            }
            return thumbnails;
        }

        ///<summary>
        ///Sets the default picture for an object.
        ///</summary>
        ///
        ///<param name="objectid">The ID of the object to set.</param>
        ///<param name="pictureIndex">The PictureIndex of the object to set.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void SetDefaultPicture(int? objectid, int pictureIndex)
        {
            // The first update clears the default flag on every picture of the object, and the
            // second sets it on the picture with the given index. They run as separate commands in
            // this order. If no picture has that index, or the second command fails, the object is
            // left with no default picture.
            const string sql1 = @"update [Pictures] set [Default] = 0 where [ObjectId] = @ObjectId";
            using (var comm = new SqlCommand(sql1, connection))
            {
                comm.Parameters.AddValue("@ObjectId", objectid);
                comm.ExecuteNonQuery();
            }

            const string sql2 =
                @"update [Pictures] set [Default] = 1 where [ObjectId] = @ObjectId and [PictureIndex] = @PictureIndex";
            using (var comm = new SqlCommand(sql2, connection))
            {
                comm.Parameters.AddValue("@ObjectId", objectid);
                comm.Parameters.AddValue("@PictureIndex", pictureIndex);
                comm.ExecuteNonQuery();
            }
        }

        ///<summary>
        ///Gets Renderings of the specified product ID.
        ///</summary>
        ///
        ///<param name="productId">The ID of the object to get.</param>
        ///
        ///<returns>An <c>IEntityRender</c> representing the row.</returns>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="NordetroRecordNotFoundException">No rows were found.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public IEntityRender GetRender(int? productId)
        {
            // The inner joins mean a render is found only if its object and that object's
            // subcategory both exist. Only the first matching row is read.
            const string sql =
                @"select RenderId, o.ObjectId, HandImage, PastelImage, WaterColorImage, PhotoImage,
                                    ColoredPencilImage, StylizedImage, PencilSketchImage, BlendedWatercolorImage
                               from (( Render as r
                              inner join Objects as o on o.ObjectID = r.ObjectID )
                              inner join Subcategories as s on s.SubcategoryID = o.SubcategoryID )
                              where r.ObjectID = @ObjectId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@ObjectId", productId);

                using (var reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        IEntityRender render = ServiceLocator.Current.Get<IEntityRender>();
                        render.RenderId = reader.ReadInt32("RenderID");
                        render.ObjectId = reader.ReadInt32("ObjectID");
                        render.HandImage = reader.ReadString("HandImage");
                        render.PastelImage = reader.ReadString("PastelImage");
                        render.WaterColorImage = reader.ReadString("WaterColorImage");
                        render.PhotoImage = reader.ReadString("PhotoImage");
                        render.ColoredPencilImage = reader.ReadString("ColoredPencilImage");
                        render.StylizedImage = reader.ReadString("StylizedImage");
                        render.PencilSketchImage = reader.ReadString("PencilSketchImage");
                        render.BlendedWatercolorImage = reader.ReadString("BlendedWatercolorImage");

                        return render;
                    }
                }
            }
            // Thrown when no matching row exists, including when productId is null, because "=
            // NULL" never matches.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_RenderNotFound);
        }

        ///<summary>
        ///Updates an existing row in the Render table.
        ///</summary>
        ///
        ///<param name="render">The new value for the row.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void UpdateRender(IEntityRender render)
        {
            // ObjectId is rewritten as well, so the render row can be moved to another object.
            const string sql =
                @"update [Render]
                                set [ObjectId] = @ObjectId,
                                    [HandImage] = @HandImage,
                                    [PastelImage] = @PastelImage,
                                    [WaterColorImage] = @WaterColorImage,
                                    [PhotoImage] = @PhotoImage,
                                    [ColoredPencilImage] = @ColoredPencilImage,
                                    [StylizedImage] = @StylizedImage,
                                    [PencilSketchImage] = @PencilSketchImage,
                                    [BlendedWatercolorImage] = @BlendedWatercolorImage
                              where [RenderId] = @RenderId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@ObjectId", render.ObjectId);
                // The image names are bound with a size of 32, the same as in InsertRender.
                comm.Parameters.AddValue("@HandImage", 32, render.HandImage);
                comm.Parameters.AddValue("@PastelImage", 32, render.PastelImage);
                comm.Parameters.AddValue("@WaterColorImage", 32, render.WaterColorImage);
                comm.Parameters.AddValue("@PhotoImage", 32, render.PhotoImage);
                comm.Parameters.AddValue("@ColoredPencilImage", 32, render.ColoredPencilImage);
                comm.Parameters.AddValue("@StylizedImage", 32, render.StylizedImage);
                comm.Parameters.AddValue("@PencilSketchImage", 32, render.PencilSketchImage);
                comm.Parameters.AddValue("@BlendedWatercolorImage", 32, render.BlendedWatercolorImage);
                comm.Parameters.AddValue("@RenderId", render.RenderId);

                comm.ExecuteNonQuery();
            }
        }

        ///<summary>
        ///Inserts a new row into the Render table.
        ///</summary>
        ///
        ///<param name="render">The row to insert.</param>
        ///<returns>The ID of the new row.</returns>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public int InsertRender(IEntityRender render)
        {
            // As in InsertFavoriteDetail, SCOPE_IDENTITY gives the identity of this insert. That
            // ID is stored in render.RenderId before it is returned.
            const string sql =
                @"insert into [Render] ( [ObjectId], [HandImage], [PastelImage], [WaterColorImage], [PhotoImage], [ColoredPencilImage], [StylizedImage], [PencilSketchImage], [BlendedWatercolorImage])
                                             values (@ObjectId,@HandImage,@PastelImage,@WaterColorImage,@PhotoImage,@ColoredPencilImage,@StylizedImage,@PencilSketchImage,@BlendedWatercolorImage)
                             select SCOPE_IDENTITY() as RenderId";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@ObjectId", render.ObjectId);
                comm.Parameters.AddValue("@HandImage", 32, render.HandImage);
                comm.Parameters.AddValue("@PastelImage", 32, render.PastelImage);
                comm.Parameters.AddValue("@WaterColorImage", 32, render.WaterColorImage);
                comm.Parameters.AddValue("@PhotoImage", 32, render.PhotoImage);
                comm.Parameters.AddValue("@ColoredPencilImage", 32, render.ColoredPencilImage);
                comm.Parameters.AddValue("@StylizedImage", 32, render.StylizedImage);
                comm.Parameters.AddValue("@PencilSketchImage", 32, render.PencilSketchImage);
                comm.Parameters.AddValue("@BlendedWatercolorImage", 32, render.BlendedWatercolorImage);
                using (var reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        render.RenderId = reader.ReadInt32("RenderId");
                        return render.RenderId;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        ///<summary>
        ///Sets the default size for a subcategory.
        ///</summary>
        ///
        ///<param name="subcategoryid">The ID of the subcategory to set.</param>
        ///<param name="sizeorunit">The sizeorunit value of the price.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void SetDefaultSize(int subcategoryid, string sizeorunit)
        {
            // Both statements run in one batch. All current defaults in the subcategory are
            // cleared first, then every price in it with the given size is marked. Because the
            // marking runs per price row, each product in the subcategory that has that size gets
            // its own default. If no price has that size, the subcategory ends with no default.
            const string sql =
                @"update Prices
   set DefaultSizeOrUnit = 0
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.SubcategoryId = @SubcategoryId
                      and DefaultSizeOrUnit = 1)

update Prices
   set DefaultSizeOrUnit = 1
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.SubcategoryId = @SubcategoryId
                      and replace(replace(p.SizeOrUnit, '&amp;#39;', ''''), '&amp;quot;', '""') = @SizeOrUnit)";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@SubcategoryId", subcategoryid);
                comm.Parameters.AddValue("@SizeOrUnit", 50, sizeorunit);
                comm.ExecuteNonQuery();
            }
        }

        ///<summary>
        ///Sets the default size for a product.
        ///</summary>
        ///
        ///<param name="productid">The ID of the product to set.</param>
        ///<param name="sizeorunit">The sizeorunit value of the price.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public void SetDefaultSizeByProduct(int? productid, string sizeorunit)
        {
            // Same two steps as SetDefaultSize, limited to one object, but sent as two commands.
            // If the second one fails, the product is left with no default size.
            const string sql =
                @"update Prices
   set DefaultSizeOrUnit = 0
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.ObjectId = @ObjectId
                      and DefaultSizeOrUnit = 1)";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@ObjectId", productid);
                comm.ExecuteNonQuery();
            }

            const string sql2 =
                @"update Prices
   set DefaultSizeOrUnit = 1
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.ObjectId = @ObjectId
                      and replace(replace(p.SizeOrUnit, '&amp;#39;', ''''), '&amp;quot;', '""') = @SizeOrUnit)";
            using (var comm = new SqlCommand(sql2, connection))
            {
                comm.Parameters.AddValue("@ObjectId", productid);
                comm.Parameters.AddValue("@SizeOrUnit", 50, sizeorunit);
                comm.ExecuteNonQuery();
            }
        }

        ///<summary>
        /// Gets the Product Id by Product Name
        ///</summary>
        ///
        ///<param name="commonName">The Product Common name.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="NordetroRecordNotFoundException">No rows were found.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public int GetProductIdByName(string commonName)
        {
            // If several objects share the common name, the first row read is returned. No ORDER
            // BY is given, so which one comes first is not fixed.
            const string sql =
                @"select [ObjectId]
                            from [Objects]
                            where [CommonName] = @CommonName";
            using (var comm = new SqlCommand(sql, connection))
            {
                // The name is bound with a size of 50.
                comm.Parameters.AddValue("@CommonName", 50, commonName);

                using (var reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.ReadInt32("ObjectId");
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
        }

        ///<summary>
        /// Gets the Picture Id by Picture Name
        ///</summary>
        ///
        ///<param name="pictureFileName">The Picture FileName.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="NordetroRecordNotFoundException">No rows were found.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public int GetPictureIdByName(string pictureFileName)
        {
            // If several pictures share the file name, the first row read is returned. No ORDER BY
            // is given, so which one comes first is not fixed.
            const string sql =
                @"select [PictureId]
                            from [Pictures]
                            where [PictureFileName] = @PictureFileName";
            using (var comm = new SqlCommand(sql, connection))
            {
                // The file name is bound with a size of 255.
                comm.Parameters.AddValue("@PictureFileName", 255, pictureFileName);

                using (var reader = comm.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.ReadInt32("PictureId");
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }

        ///<summary>
        /// Gets all Product Names based on subcategory / symbol preference
        ///</summary>
        ///
        ///<param name="productId">The productId.</param>
        ///
        ///<exception cref="SqlException">A database exception occurred during the operation.</exception>
        ///<exception cref="InvalidOperationException">A database operation is already in use, or the connection is closed.</exception>
        public List<string> GetProductNames(int? productId)
        {
            List<string> productNames = new List<string>();
            // The names returned are for every object in the same subcategory as the given
            // product. They are sorted by common name even when botanical or Spanish names are
            // shown, so those lists may not be in alphabetical order. With a null or unknown
            // product ID the subquery finds nothing and the list is empty.
            const string sql =
                @"select CommonName, BotanicalName, SpanishName
  from Objects
 where SubCategoryID = (select SubCategoryID from Objects where ObjectID = @ObjectID)
 order by CommonName";
            using (var comm = new SqlCommand(sql, connection))
            {
                comm.Parameters.AddValue("@ObjectID", productId);

                using (var reader = comm.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string name = reader.ReadString("CommonName");
                        string botanical = reader.ReadString("BotanicalName");
                        string spanish = reader.ReadString("SpanishName");
                        // 0 shows the common name, 1 the botanical name and 2 the Spanish name.
                        // Any other setting falls back to the common name, as do 1 and 2 when
                        // their name is blank.
                        switch (Settings.ShowSymbolAs())
                        {
                            case DisplaySymbolAs.CommonName:
                                productNames.Add(name);
                                break;
                            case DisplaySymbolAs.Botanical:
                                productNames.Add(string.IsNullOrWhiteSpace(botanical) ? name : botanical);
                                break;
                            case DisplaySymbolAs.Spanish:
                                productNames.Add(string.IsNullOrWhiteSpace(spanish) ? name : spanish);
                                break;
                            default:
                                productNames.Add(name);
                                break;
                        }
                    }
                }
            }
            return productNames;
        }
        /// <summary>
        /// Update the Prices of Products
        /// </summary>
        public void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IEntityPriceSetting priceSetting, bool isMainThread)
        {
            // The SET list is built from the change flags in a fixed order. The parameters added
            // further down are guarded by the same flags, so a column added here needs its
            // matching parameter there.
            string sql = @"update [Prices] set ";
            bool bAddComma = false;

            if (priceSetting.changeCostFlag)
            {
                sql += "[Cost] = @Cost";
                bAddComma = true;
            }

            if (priceSetting.changeDeliveryPriceFlag)
            {
                if (bAddComma)
                    sql += ", ";
                sql += "[DeliveryCharge] = @DeliveryCharge";
                bAddComma = true;
            }

            if (priceSetting.changeGuaranteePriceFlag)
            {
                if (bAddComma)
                    sql += ", ";
                sql += "[GuaranteeCharge] = @GuaranteeCharge";
                bAddComma = true;
            }

            if (priceSetting.changeInstallPriceFlag)
            {
                if (bAddComma)
                    sql += ", ";
                sql += "[InstallationCharge] = @InstallationCharge";
                bAddComma = true;
            }

            if (priceSetting.changeLaborHoursFlag)
            {
                if (bAddComma)
                    sql += ", ";
                sql += "[LaborHours] = @LaborHours";
                bAddComma = true;
            }

            if (priceSetting.changeLaborPriceFlag)
            {
                if (bAddComma)
                    sql += ", ";
                sql += "[LaborCharge] = @LaborCharge";
                bAddComma = true;
            }

            if (priceSetting.changeListPriceFlag)
            {
                if (bAddComma)
                    sql += ", ";
                sql += "[ListPrice] = @ListPrice";
                bAddComma = true;
            }

            // Every selected price row must match one of the sizes, and then its product, its
            // subcategory or its category; the three ID lists are joined with "or". For example,
            // products [5] and subcategories [2, 3] give "o.[ObjectID] = 5 or s.[SubcategoryID] in
            // (2, 3)".
            sql += @" where [PriceID] in 
                       ( select distinct [PriceID] 
                       from [Prices] as p
                       inner join [Objects] as o on o.[ObjectID] = p.[ObjectID]
                       inner join [Subcategories] as s on s.[SubcategoryID] = o.[SubcategoryID]
                       inner join [Categories] as c on c.[CategoryID] = s.[CategoryID]
                       where replace(replace(p.[SizeOrUnit], '&amp;#39;', ''''), '&amp;quot;', '""') in (";

            bool bFirstSize = true;
            List<string> sizeValues = new List<string>();
            foreach (string sizeStr in priceSetting.SizeOrUnits)
            {
                if (!bFirstSize)
                    sql += ", ";
                else
                    bFirstSize = false;
                // The parameter number is the count of values already collected, so the names run
                // @SizeOrUnit0, @SizeOrUnit1 and so on. This is the same numbering the binding
                // loop below uses.
                sql += "@SizeOrUnit" + sizeValues.Count;
                // Entity text left in a size string is turned back into an apostrophe or a double
                // quote before binding, so the value compares against the stored text, which the
                // query decodes the same way.
                sizeValues.Add(sizeStr.Replace("&amp;#39;", "'").Replace("&amp;quot;", "\""));
            }

            sql += ") and(";
            // Product, subcategory and category IDs are ints, so they are written straight into
            // the SQL text. Only the sizes and the new values are passed as parameters.
            if (products.Count > 0)
            {
                // A single ID uses "=" and several use "in (...)"; both select the same rows.
                if (products.Count == 1)
                {
                    sql += string.Format(" o.[ObjectID] = {0}", products[0]);
                }
                else
                {
                    sql += string.Format(" o.[ObjectID] in (");
                    bool bFirst = true;
                    for (int i = 0; i < products.Count; i++)
                    {
                        if (!bFirst)
                            sql += ", ";
                        sql += string.Format("{0}", products[i]);
                        bFirst = false;
                    }
                    sql += ")";
                }
            }

            if (subcategories.Count > 0)
            {
                // "or" is written only when an earlier ID list has already added a clause.
                if (products.Count > 0)
                    sql += @" or";
                if (subcategories.Count == 1)
                {
                    sql += string.Format(" s.[SubcategoryID] = {0}", subcategories[0]);
                }
                else
                {
                    sql += string.Format(" s.[SubcategoryID] in (");
                    bool bFirst = true;
                    for (int i = 0; i < subcategories.Count; i++)
                    {
                        if (!bFirst)
                            sql += ", ";
                        sql += string.Format("{0}", subcategories[i]);
                        bFirst = false;
                    }
                    sql += ")";
                }
            }
            if (categories.Count > 0)
            {
                // The category clause follows the product and subcategory clauses, so it needs
                // "or" if either of them was written.
                if (products.Count > 0 || subcategories.Count > 0)
                    sql += @" or";
                if (categories.Count == 1)
                {
                    sql += string.Format(" c.[CategoryID] = {0}", categories[0]);
                }
                else
                {
                    sql += string.Format(" c.[CategoryID] in (");
                    bool bFirst = true;
                    for (int i = 0; i < categories.Count; i++)
                    {
                        if (!bFirst)
                            sql += ", ";
                        sql += string.Format("{0}", categories[i]);
                        bFirst = false;
                    }
                    sql += ")";
                }
            }
            sql += "))";
            using (var comm = new SqlCommand(sql, connection))
            {
                // The names must line up with the @SizeOrUnit placeholders written above, which
                // are numbered from 0 in the same order.
                for (int i = 0; i < sizeValues.Count; i++)
                {
                    comm.Parameters.AddValue("@SizeOrUnit" + i, 50, sizeValues[i]);
                }

                // Each value is bound under the same flag that put its column in the SET list.
                if (priceSetting.changeCostFlag)
                {
                    comm.Parameters.AddValue("@Cost", priceSetting.Cost);
                }

                if (priceSetting.changeDeliveryPriceFlag)
                {
                    comm.Parameters.AddValue("@DeliveryCharge", priceSetting.DeliveryCharge);
                }

                if (priceSetting.changeGuaranteePriceFlag)
                {
                    comm.Parameters.AddValue("@GuaranteeCharge", priceSetting.GuaranteeCharge);
                }

                if (priceSetting.changeInstallPriceFlag)
                {
                    comm.Parameters.AddValue("@InstallationCharge", priceSetting.InstallationCharge);
                }


                if (priceSetting.changeLaborHoursFlag)
                {
                    comm.Parameters.AddValue("@LaborHours", priceSetting.LaborHours);
                }

                if (priceSetting.changeLaborPriceFlag)
                {
                    comm.Parameters.AddValue("@LaborCharge", priceSetting.LaborCharge);
                }

                if (priceSetting.changeListPriceFlag)
                {
                    comm.Parameters.AddValue("@ListPrice", priceSetting.ListPrice);
                }

                comm.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
