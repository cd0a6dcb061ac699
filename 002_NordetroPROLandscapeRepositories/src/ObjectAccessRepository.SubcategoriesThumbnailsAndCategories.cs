/*
 * Reads and writes favorites, subcategories, categories, poly types and picture records through
 * ODBC commands on the shared `this.connection` of the partial repository. Each method builds one
 * parameterized SQL statement. It binds values in placeholder order, runs it, and maps reader rows
 * into entity objects obtained from `ServiceLocator.Current`. Single-record lookups throw
 * `NordetroRecordNotFoundException` when no row comes back, while list queries return an empty
 * list. The thumbnail methods return picture metadata with the image bytes cleared, so a caller
 * can generate images and write them back through `UpdateThumbnail` by `PictureId`.
 */
namespace Nordetro.PROLandscape.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Data.Odbc;
    using Nordetro.PROLandscape.Repositories.Exceptions;
    using Nordetro.PROLandscape.Repositories.Models;
    using Nordetro.PROLandscape.Repositories.Properties;
    using Nordetro.PROLandscape.Repositories.Utilities;

    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Overwrites every column of an existing favorites detail row identified by
        /// `detail.ItemId`, including `CreateDate` taken from the entity. No row count is checked,
        /// so an unknown `ItemId` silently updates nothing.
        /// </summary>
        public void UpdateFavoriteDetail(IEntityFavoriteDetail detail)
        {
            // ODBC binds `?` placeholders by position, not by the parameter names given below, so
            // the `AddValue` calls must stay in the same order as the placeholders.
            using (OdbcCommand Command = new OdbcCommand("update [FavoritesDetail] " +
                "set [FolderId] = ?, [ObjectId] = ?, [PictureId] = ?, [CreateDate] = ? " +
                "where [ItemId] = ?",
                this.connection))
            {
                Command.Parameters.AddValue("@FolderId", detail.FolderId);
                Command.Parameters.AddValue("@ObjectId", detail.ObjectId);
                Command.Parameters.AddValue("@PictureId", detail.PictureId);
                Command.Parameters.AddValue("@CreateDate", detail.CreateDate);
                // `ItemId` is added last because its placeholder is the one in the where clause,
                // after the four set values.
                Command.Parameters.AddValue("@ItemId", detail.ItemId);
                Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a favorites detail row and returns its new identity, also writing that id back
        /// into `detail.ItemId`. The `CreateDate` on the entity is ignored; the row is stamped with
        /// the local time of the insert.
        /// </summary>
        public int InsertFavoriteDetail(IEntityFavoriteDetail detail)
        {
            using (OdbcCommand Command = new OdbcCommand("insert into [FavoritesDetail] ( [FolderId], [ObjectId], [PictureId], [CreateDate] ) " +
                "values ( ?, ?, ?, ?)",
                this.connection))
            {
                Command.Parameters.AddValue("@FolderId", detail.FolderId);
                Command.Parameters.AddValue("@ObjectId", detail.ObjectId);
                Command.Parameters.AddValue("@PictureId", detail.PictureId);
                // Uses `DateTime.Now` rather than `detail.CreateDate`, so the stored date is
                // always the moment of insertion.
                Command.Parameters.AddValue("@CreateDate", DateTime.Now);
                Command.ExecuteNonQuery();
            }

            // `@@Identity` reports the last identity value generated on this connection, so it
            // must run on the same `this.connection` directly after the insert. Another insert on
            // that connection in between would return the wrong id.
            using (OdbcCommand Command = new OdbcCommand("select @@Identity",
                this.connection))
            {
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    if (Data.Read())
                    {
                        // `Convert.ToInt32` is used because the identity may come back as a
                        // non-Int32 numeric type; for example a decimal 42 becomes 42.
                        detail.ItemId = Convert.ToInt32(Data.GetValue(0));
                        return detail.ItemId;
                    }
                }
            }

            // Reached only when the identity query returns no row; the insert itself has already
            // been executed at that point.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes the favorites detail row with the given item id. Deleting an id that does not
        /// exist affects no rows and raises nothing.
        /// </summary>
        public void DeleteFavoriteDetail(int itemid)
        {
            using (OdbcCommand Command = new OdbcCommand("delete from FavoritesDetail " +
                 "where ItemId = ?",
                this.connection))
            {
                Command.Parameters.AddValue("@ItemId", itemid);
                Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes only the `ImagePath` of one subcategory, keyed by `SubcategoryId`. The other
        /// subcategory columns are left untouched.
        /// </summary>
        public void UpdateSubcategoryPath(IEntitySubcategoryPathItem item)
        {
            using (OdbcCommand Command = new OdbcCommand("update Subcategories set ImagePath = ? where SubcategoryID = ?",
                this.connection))
            {
                // The extra numeric argument is passed through to the `AddValue` helper along with
                // the path value. Order still matters: `ImagePath` fills the first placeholder and
                // `SubcategoryId` the second.
                Command.Parameters.AddValue("@ImagePath", 230, item.ImagePath);
                Command.Parameters.AddValue("@SubcategoryId", item.SubcategoryId);
                Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Lists subcategory ids with their translated names and `Updateable` flag, ordered by
        /// `SubcategoryID`. Because of the inner joins, a subcategory lacking a translation or
        /// locale row is left out.
        /// </summary>
        public List<IEntitySubcategoryName> GetSubcategoryNames()
        {
            List<IEntitySubcategoryName> items = new List<IEntitySubcategoryName>();

            // No locale is filtered here, so a subcategory with translations in several locales
            // produces one list entry per translation. For example, two locales give two entries
            // sharing the same `SubcategoryId`.
            using (OdbcCommand Command = new OdbcCommand("select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable " +
                "from ((( Subcategories as S " +
                "inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID )" +
                "inner join [Translation] as T on T.TranslationID = ST.TranslationID )" +
                "inner join Locale as L on L.LocaleID = ST.LocaleID ) " +
                "order by S.SubcategoryID",
                this.connection))
            {
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    while (Data.Read())
                    {
                        // A fresh entity instance is requested from the service locator for every
                        // row. Reusing one instance would make every list entry point at the last
                        // row's values.
                        IEntitySubcategoryName item = ServiceLocator.Current.Get<IEntitySubcategoryName>();
                        item.SubcategoryId = Data.ReadInt32("SubcategoryID");
                        item.SubcategoryName = Data.ReadString("SubcategoryName");
                        item.Updateable = Data.ReadBoolean("Updateable");
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Same query and mapping as the parameterless overload, narrowed to the subcategories of a
        /// single category. An unknown category id yields an empty list.
        /// </summary>
        public List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId)
        {
            List<IEntitySubcategoryName> items = new List<IEntitySubcategoryName>();

            using (OdbcCommand Command = new OdbcCommand("select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable " +
                "from ((( Subcategories as S " +
                "inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID )" +
                "inner join [Translation] as T on T.TranslationID = ST.TranslationID )" +
                "inner join Locale as L on L.LocaleID = ST.LocaleID ) " +
                "where s.CategoryId = ?\r\n" +
                "order by S.SubcategoryID",
                this.connection))
            {
                // The single positional parameter fills the `s.CategoryId = ?` placeholder.
                Command.Parameters.AddValue("@CategoryID", CategoryId);
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    while (Data.Read())
                    {
                        IEntitySubcategoryName item = ServiceLocator.Current.Get<IEntitySubcategoryName>();
                        item.SubcategoryId = Data.ReadInt32("SubcategoryID");
                        item.SubcategoryName = Data.ReadString("SubcategoryName");
                        item.Updateable = Data.ReadBoolean("Updateable");
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Returns category and subcategory names alongside the subcategory's `SubcategoryPathName`
        /// and `ImagePath`, sorted by category and then subcategory. These items carry the
        /// `ImagePath` that `UpdateSubcategoryPath` writes back.
        /// </summary>
        public List<IEntitySubcategoryPathItem> GetSubcategoryPaths()
        {
            List<IEntitySubcategoryPathItem> items = new List<IEntitySubcategoryPathItem>();

            // Both the category translation and the subcategory translation are restricted to
            // LocaleID 1033. This gives at most one row per subcategory when each has one
            // translation in that locale. Subcategories missing a translation there, or lacking a
            // category, are dropped by the inner joins.
            using (OdbcCommand Command = new OdbcCommand("select C.CategoryID,\r\n" +
                "       T1.Name as CategoryName,\r\n" +
                "       S.SubcategoryID,\r\n" +
                "       T2.Name as SubcategoryName,\r\n" +
                "       S.SubcategoryPathName,\r\n" +
                "       S.ImagePath\r\n" +
                "  from ((((( Subcategories as S\r\n" +
                " inner join Categories as C on C.CategoryID = S.CategoryID )\r\n" +
                " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID  )\r\n" +
                " inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )\r\n" +
                " inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  )\r\n" +
                " inner join [Translation] as T2 on T2.TranslationID = ST.TranslationID )\r\n" +
                " where CT.LocaleID = 1033\r\n" +
                "   and ST.LocaleID = 1033\r\n" +
                " order by C.CategoryID, S.SubcategoryID",
                this.connection))
            {
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    while (Data.Read())
                    {
                        IEntitySubcategoryPathItem item = ServiceLocator.Current.Get<IEntitySubcategoryPathItem>();
                        item.CategoryId = Data.ReadInt32("CategoryID");
                        item.CategoryName = Data.ReadString("CategoryName");
                        item.SubcategoryId = Data.ReadInt32("SubcategoryID");
                        item.SubcategoryName = Data.ReadString("SubcategoryName");
                        item.SubcategoryPathName = Data.ReadString("SubcategoryPathName");
                        item.ImagePath = Data.ReadString("ImagePath");
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Loads one subcategory by id with its translated name and pricing-related fields. Throws
        /// `NordetroRecordNotFoundException` when no row matches.
        /// </summary>
        public IEntitySubcategory GetSubcategory(int id)
        {
            // No locale filter or ordering is applied. If several translations exist, only the
            // first row the reader returns is used, so the `Name` chosen is whichever translation
            // the database yields first.
            using (OdbcCommand Command = new OdbcCommand("select s.[SubcategoryId],\r\n" +
                "       [CategoryId],\r\n" +
                "\tit.[Name],\r\n" +
                "\t[SubcategoryDiscount],\r\n" +
                "\t[ImagePath],\r\n" +
                "\t[PlannerSLB],\r\n" +
                "\t[LaborType],\r\n" +
                "\t[RateId],\r\n" +
                "\t[Updateable],\r\n" +
                "\t[SubcategoryPathName],\r\n" +
                "\t[CostMethod],\r\n" +
                "\t[Multiplier]\r\n" +
                "  from ((([Subcategories] as s\r\n" +
                " inner join [SubcategoryTranslation] as st on st.[SubcategoryId] = s.[SubcategoryId] )\r\n" +
                " inner join [Locale] as l on l.[LocaleId] = st.[LocaleId] )\r\n" +
                " inner join [Translation] as it on it.[TranslationId] = st.[TranslationId] )\r\n" +
                " where s.[SubcategoryId] = ?",
                this.connection))
            {
                Command.Parameters.AddValue("@SubcategoryId", id);
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    if (Data.Read())
                    {
                        IEntitySubcategory item = ServiceLocator.Current.Get<IEntitySubcategory>();
                        item.SubcategoryId = Data.ReadInt32("SubcategoryId");
                        item.CategoryId = Data.ReadInt32("CategoryId");
                        item.Name = Data.ReadString("Name");
                        // Discount, labor type, rate id, cost method and multiplier are read
                        // through the nullable readers, so database nulls become null rather than
                        // throwing or turning into zero.
                        item.Discount = Data.ReadNullableDouble("SubcategoryDiscount");
                        item.ImagePath = Data.ReadString("ImagePath");
                        item.PlannerSLB = Data.ReadString("PlannerSLB");
                        item.LaborType = Data.ReadNullableInt32("LaborType");
                        item.RateId = Data.ReadNullableInt32("RateId");
                        item.Updateable = Data.ReadBoolean("Updateable");
                        item.PathName = Data.ReadString("SubcategoryPathName");
                        item.CostMethod = Data.ReadNullableInt32("CostMethod");
                        item.Multiplier = Data.ReadNullableDouble("Multiplier");
                        return item;
                    }
                }
            }

            // Reached only when the reader returns no row for the id, including when the
            // subcategory exists but has no joined translation and locale.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_SubcategoryNotFound);
        }

        /// <summary>
        /// Returns every poly type row unfiltered and in database order. `SubcategoryIdList` is
        /// kept as the raw stored string without being split or parsed.
        /// </summary>
        public List<IEntityPolyType> GetPolyTypes()
        {
            List<IEntityPolyType> items = new List<IEntityPolyType>();

            using (OdbcCommand Command = new OdbcCommand("select [PolyId], [PolyGroup], [SubcategoryIdList] from [PolyType]",
                this.connection))
            {
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    while (Data.Read())
                    {
                        IEntityPolyType item = ServiceLocator.Current.Get<IEntityPolyType>();
                        item.PolyId = Data.ReadInt32("PolyId");
                        item.PolyGroup = Data.ReadString("PolyGroup");
                        item.SubcategoryIdList = Data.ReadString("SubcategoryIdList");
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Rewrites `PolyGroup` and `SubcategoryIdList` for the poly type identified by `PolyId`.
        /// The numeric argument given with both strings is passed through to the `AddValue` helper
        /// unchanged.
        /// </summary>
        public void UpdatePolyType(IEntityPolyType polyType)
        {
            using (OdbcCommand Command = new OdbcCommand("update PolyType set PolyGroup = ?, SubcategoryIdList = ? where PolyId = ?",
                this.connection))
            {
                Command.Parameters.AddValue("@PolyGroup", 50, polyType.PolyGroup);
                Command.Parameters.AddValue("@SubcategoryIdList", 50, polyType.SubcategoryIdList);
                Command.Parameters.AddValue("@PolyId", polyType.PolyId);
                Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Collects thumbnail metadata for the products returned by
        /// `QuoteAccessRepository.GetProductList`. It runs one picture query per product id, so the
        /// number of database round trips grows with the product count.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails()
        {
            List<IEntityThumbnail> items = new List<IEntityThumbnail>();

            List<int> objectlist = null;
            // The quote repository is disposed as soon as the product id list is fetched, before
            // any picture query runs on this repository's own connection.
            using (QuoteAccessRepository QuoteRepo = new QuoteAccessRepository())
            {
                objectlist = QuoteRepo.GetProductList();
            }

            foreach (int objectid in objectlist)
            {
                // `Thumbnail` and `BigThumbnail` are selected but never read, because the mapping
                // below sets both to null. Only pictures with a non-null file name whose object
                // and subcategory both join are returned.
                using (OdbcCommand Command = new OdbcCommand("select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]\r\n" +
                    "   from (([Pictures] as P\r\n" +
                    "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )\r\n" +
                    "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )\r\n" +
                    "  where [PictureFileName] is not null\r\n" +
                    "    and O.ObjectId = ?\r\n" +
                    "  order by [PictureId]",
                    this.connection))
                {
                    Command.Parameters.AddValue("@ObjectId", objectid);
                    using (OdbcDataReader Data = Command.ExecuteReader())
                    {
                        while (Data.Read())
                        {
                            IEntityThumbnail item = ServiceLocator.Current.Get<IEntityThumbnail>();
                            item.PictureId = Data.ReadInt32("PictureId");
                            item.ImagePath = Data.ReadString("ImagePath");
                            item.PictureFileName = Data.ReadString("PictureFileName");
                            item.PictureIndex = Data.ReadInt32("PictureIndex");
                            // Image bytes are deliberately left null, so callers get only the file
                            // name, path and index needed to locate or regenerate the images.
                            item.Thumbnail = null;
                            item.BigThumbnail = null;
                            items.Add(item);
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Same per-product thumbnail lookup as the parameterless overload, but the product id list
        /// comes from `GetProductList(quoteid)`. Results follow the order of that list, and within
        /// each product they are sorted by `PictureId`.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails(int quoteid)
        {
            List<IEntityThumbnail> items = new List<IEntityThumbnail>();

            List<int> objectlist = null;
            using (QuoteAccessRepository QuoteRepo = new QuoteAccessRepository())
            {
                // The repository is disposed as soon as the list is returned; the loop below only
                // uses the ids already copied into `objectlist`.
                objectlist = QuoteRepo.GetProductList(quoteid);
            }

            foreach (int objectid in objectlist)
            {
                using (OdbcCommand Command = new OdbcCommand("select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]\r\n" +
                    "   from (([Pictures] as P\r\n" +
                    "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )\r\n" +
                    "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )\r\n" +
                    "  where [PictureFileName] is not null\r\n" +
                    "    and O.ObjectId = ?\r\n" +
                    "  order by [PictureId]",
                    this.connection))
                {
                    Command.Parameters.AddValue("@ObjectId", objectid);
                    using (OdbcDataReader Data = Command.ExecuteReader())
                    {
                        while (Data.Read())
                        {
                            IEntityThumbnail item = ServiceLocator.Current.Get<IEntityThumbnail>();
                            item.PictureId = Data.ReadInt32("PictureId");
                            item.ImagePath = Data.ReadString("ImagePath");
                            item.PictureFileName = Data.ReadString("PictureFileName");
                            item.PictureIndex = Data.ReadInt32("PictureIndex");
                            item.Thumbnail = null;
                            item.BigThumbnail = null;
                            items.Add(item);
                        }
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Returns metadata for every picture with a file name across all objects, in one query
        /// sorted by `PictureId`. Pictures whose object or subcategory row is missing are excluded
        /// by the inner joins.
        /// </summary>
        public List<IEntityThumbnail> GetThumbnails()
        {
            List<IEntityThumbnail> items = new List<IEntityThumbnail>();
            using (OdbcCommand Command = new OdbcCommand("select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex]\r\n" +
                "   from (([Pictures] as P\r\n" +
                "   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )\r\n" +
                "   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )\r\n" +
                "  where [PictureFileName] is not null\r\n" +
                "  order by [PictureId]",
                this.connection))
            {
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    while (Data.Read())
                    {
                        IEntityThumbnail item = ServiceLocator.Current.Get<IEntityThumbnail>();
                        item.PictureId = Data.ReadInt32("PictureId");
                        item.ImagePath = Data.ReadString("ImagePath");
                        item.PictureFileName = Data.ReadString("PictureFileName");
                        item.PictureIndex = Data.ReadInt32("PictureIndex");
                        // The image columns are not selected here, so both byte fields are set to
                        // null explicitly. A caller can then fill them and pass the item to
                        // `UpdateThumbnail`.
                        item.Thumbnail = null;
                        item.BigThumbnail = null;
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Stores both image byte values for one picture, matched by `PictureId`. The rest of the
        /// picture row is not touched, and the two byte values are written exactly as they are set
        /// on the entity.
        /// </summary>
        public void UpdateThumbnail(IEntityThumbnail thumbnail)
        {
            using (OdbcCommand Command = new OdbcCommand("update Pictures set Thumbnail = ?, BigThumbnail = ? where PictureId = ?",
                this.connection))
            {
                Command.Parameters.AddValue("@Thumbnail", thumbnail.Thumbnail);
                Command.Parameters.AddValue("@BigThumbnail", thumbnail.BigThumbnail);
                Command.Parameters.AddValue("@PictureId", thumbnail.PictureId);
                Command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Loads one category with its translated name and `Updateable` flag. Throws
        /// `NordetroRecordNotFoundException` when nothing matches the id.
        /// </summary>
        public IEntityCategoryItem GetCategory(int CategoryId)
        {
            // There is no locale filter or ordering, so when a category has several translations
            // only the first row read is mapped. A category without any translation row is treated
            // as not found.
            using (OdbcCommand Command = new OdbcCommand("select C.CategoryID,\r\n" +
                "       T1.[Name] as CategoryName,\r\n" +
                "       C.Updateable\r\n" +
                "  from ((( Categories as C\r\n" +
                " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID )\r\n" +
                " inner join Locale as L on L.LocaleID = CT.LocaleID )\r\n" +
                " inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )\r\n" +
                " where C.CategoryID = ?",
                this.connection))
            {
                Command.Parameters.AddValue("@CategoryId", CategoryId);
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    if (Data.Read())
                    {
                        IEntityCategoryItem item = ServiceLocator.Current.Get<IEntityCategoryItem>();
                        item.CategoryId = Data.ReadInt32("CategoryID");
                        item.CategoryName = Data.ReadString("CategoryName");
                        item.Updateable = Data.ReadBoolean("Updateable");
                        return item;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_CategoryNotFound);
        }

        /// <summary>
        /// Lists all categories with translated names, sorted by `CategoryID`. With no locale
        /// filter, a category with several translations appears once per translation.
        /// </summary>
        public List<IEntityCategoryItem> GetCategoryList()
        {
            List<IEntityCategoryItem> items = new List<IEntityCategoryItem>();

            using (OdbcCommand Command = new OdbcCommand("select C.CategoryID,\r\n" +
                "       T1.[Name] as CategoryName,\r\n" +
                "       C.Updateable\r\n" +
                "  from ((( Categories as C\r\n" +
                " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID )\r\n" +
                " inner join Locale as L on L.LocaleID = CT.LocaleID )\r\n" +
                " inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )\r\n" +
                " order by C.CategoryID",
                this.connection))
            {
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    while (Data.Read())
                    {
                        IEntityCategoryItem item = ServiceLocator.Current.Get<IEntityCategoryItem>();
                        item.CategoryId = Data.ReadInt32("CategoryID");
                        item.CategoryName = Data.ReadString("CategoryName");
                        item.Updateable = Data.ReadBoolean("Updateable");
                        items.Add(item);
                    }
                }
            }

            return items;
        }

        /// <summary>
        /// Loads the full picture record, including both image byte arrays, for the picture at the
        /// given index of an object. Throws `NordetroRecordNotFoundException` when that object and
        /// index pair has no row.
        /// </summary>
        public IEntityPicture GetPicture(int objectid, int index)
        {
            using (OdbcCommand Command = new OdbcCommand("select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]\r\n" +
                "from [Pictures] where [ObjectId] = ? and [PictureIndex] = ?",
                this.connection))
            {
                // Placeholder order is `ObjectId` first and `PictureIndex` second, matching the
                // where clause.
                Command.Parameters.AddValue("@ObjectId", objectid);
                Command.Parameters.AddValue("@PictureIndex", index);
                using (OdbcDataReader Data = Command.ExecuteReader())
                {
                    // Only the first matching row is mapped; any further rows with the same object
                    // and index are ignored.
                    if (Data.Read())
                    {
                        IEntityPicture item = ServiceLocator.Current.Get<IEntityPicture>();
                        item.PictureId = Data.ReadInt32("PictureId");
                        item.ObjectId = Data.ReadInt32("ObjectID");
                        item.PictureFileName = Data.ReadString("PictureFileName");
                        item.PictureIndex = Data.ReadInt32("PictureIndex");
                        item.PictureSeason = Data.ReadInt32("PictureSeason");
                        item.ChangedFlag = Data.ReadBoolean("ChangedFlag");
                        item.Thumbnail = Data.ReadBytes("Thumbnail");
                        item.Favorites = Data.ReadBoolean("Favorites");
                        item.BigThumbnail = Data.ReadBytes("BigThumbnail");
                        item.Default = Data.ReadBoolean("Default");
                        // `PLPID` is the only nullable column read here. `PictureSeason` and the
                        // flag columns go through the non-nullable readers.
                        item.PLPID = Data.ReadNullableInt32("PLPID");

                        return item;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }
    }
}
