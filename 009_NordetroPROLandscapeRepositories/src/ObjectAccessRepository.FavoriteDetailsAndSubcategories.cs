/*
 * Reads and writes favorite-folder entries, subcategory names and paths, poly-type rows and quote
 * picture listings in the object database over ODBC. Every method opens its own connection from
 * Settings.ObjectDatabaseConnectionString, runs SQL with positional ? placeholders, and disposes
 * the connection before returning, so no connection or transaction spans two of these methods.
 * Each result row is mapped into a fresh entity from ServiceLocator.Current, using the reader
 * helper methods for typed and nullable columns. Single-record lookups throw
 * NordetroRecordNotFoundException when no row comes back, while list queries return an empty list.
 * The quote thumbnail methods first get object ids from QuoteAccessRepository and then run one
 * picture query per id.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Data.OleDb;

using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository
    {
        #region IObjectRepository Members

        /// <summary>
        /// Finds a favorite entry by joining FavoritesDetail to Objects and Pictures and matching
        /// the object's CommonName and the picture's PictureFileName. Only the first row read is
        /// mapped, so if several entries match, the rest are ignored. Only the five FavoritesDetail
        /// columns are filled, not the name, path or thumbnail fields that GetFavoriteDetails also
        /// sets.
        /// </summary>
        public IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                // The inner joins mean an entry whose ObjectId or PictureId has no matching
                // Objects or Pictures row can never be found by this lookup.
                using (OdbcCommand cmd = new OdbcCommand(@"select F.[ItemId], [FolderId], F.[ObjectId], F.[PictureId], [CreateDate] 
                          from (([FavoritesDetail] as F
                          inner join [Objects] as O on F.[ObjectId] = O.ObjectId)
                          inner join [Pictures] as P on F.[PictureId] = P.PictureId)
                          where [CommonName] = ?
                          and [PictureFileName] = ?", odbcConn))
                {
                    // ODBC binds ? placeholders by position, not by the names given here, so these
                    // two calls must stay in the same order as CommonName and PictureFileName in
                    // the where clause.
                    cmd.Parameters.AddValue("@CommonName", 50, commonName);
                    cmd.Parameters.AddValue("@PictureFileName", 255, pictureFileName);

                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        if (odbcRdr.Read())
                        {
                            IEntityFavoriteDetail entity = ServiceLocator.Current.Get<IEntityFavoriteDetail>();

                            entity.ItemId = odbcRdr.ReadInt32("ItemId");
                            entity.FolderId = odbcRdr.ReadInt32("FolderId");
                            // Read with the nullable helper to match the entity's nullable
                            // properties, although the inner joins mean any row returned here has
                            // ids that matched an object and a picture.
                            entity.ObjectId = odbcRdr.ReadNullableInt32("ObjectId");
                            entity.PictureId = odbcRdr.ReadNullableInt32("PictureId");
                            entity.CreateDate = odbcRdr.ReadDateTime("CreateDate");

                            return entity;
                        }
                    }
                }

                // Reached only when the reader had no row; the reader and command are already
                // closed, and the connection is disposed as the exception leaves its using block.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
            }
        }
        
        /// <summary>
        /// Lists every entry in one folder, with display data from the joined object, picture and
        /// subcategory, sorted by CommonName. Entries lacking a matching object, picture, or object
        /// subcategory are dropped by the inner joins, and an unknown folder id yields an empty
        /// list rather than an exception.
        /// </summary>
        public List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntityFavoriteDetail> entityList = new List<IEntityFavoriteDetail>();

                // ImagePath comes from the object's subcategory, the same column
                // UpdateSubcategoryPath writes, so changing a subcategory's path changes it for
                // every favorite whose object belongs to that subcategory.
                using (OdbcCommand cmd = new OdbcCommand(@"select fd.[ItemId], [FolderId], fd.[ObjectId], fd.[PictureId], [CreateDate], [CommonName], p.[PictureFileName], p.Thumbnail, s.[ImagePath], o.[BotanicalName], o.[Classification], o.[PLOID], p.[PLPID]
                          from ((([FavoritesDetail] as fd
                          inner join [Objects] as o on o.ObjectId = fd.ObjectId)
                          inner join [Pictures] as p on p.PictureId = fd.PictureId)
                          inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId)
                          where [FolderId] = ?
                          order by [CommonName]", odbcConn))
                {
                    cmd.Parameters.AddValue("@FolderId", folderid);

                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        while (odbcRdr.Read())
                        {
                            IEntityFavoriteDetail entity = ServiceLocator.Current.Get<IEntityFavoriteDetail>();

                            entity.ItemId = odbcRdr.ReadInt32("ItemId");
                            entity.FolderId = odbcRdr.ReadInt32("FolderId");
                            entity.ObjectId = odbcRdr.ReadNullableInt32("ObjectId");
                            entity.PictureId = odbcRdr.ReadNullableInt32("PictureId");
                            entity.CreateDate = odbcRdr.ReadDateTime("CreateDate");
                            entity.CommonName = odbcRdr.ReadString("CommonName");
                            entity.PictureFileName = odbcRdr.ReadString("PictureFileName");
                            entity.ImagePath = odbcRdr.ReadString("ImagePath");
                            entity.BotanicalName = odbcRdr.ReadString("BotanicalName");
                            entity.Classification = odbcRdr.ReadString("Classification");
                            entity.Thumbnail = odbcRdr.ReadBytes("Thumbnail");
                            // PLOID comes from Objects and PLPID from Pictures; both are read with
                            // the non-nullable helper.
                            entity.PLOID = odbcRdr.ReadInt32("PLOID");
                            entity.PLPID = odbcRdr.ReadInt32("PLPID");

                            entityList.Add(entity);
                        }
                    }
                }

                return entityList;
            }
        }

        /// <summary>
        /// Overwrites all four editable columns of the row whose ItemId equals detail.ItemId,
        /// including CreateDate taken from the caller's object. The affected row count is not
        /// checked, so an ItemId with no row changes nothing and raises no error.
        /// </summary>
        public void UpdateFavoriteDetail(IEntityFavoriteDetail detail)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                using (OdbcCommand cmd = new OdbcCommand(@"update [FavoritesDetail] set [FolderId] = ?, [ObjectId] = ?, [PictureId] = ?, [CreateDate] = ? where [ItemId] = ?", odbcConn))
                {
                    // Added in placeholder order: FolderId, ObjectId, PictureId, CreateDate, then
                    // ItemId for the where clause. Reordering these calls would bind values to the
                    // wrong placeholders.
                    cmd.Parameters.AddValue("@FolderId", detail.FolderId);
                    cmd.Parameters.AddValue("@ObjectId", detail.ObjectId);
                    cmd.Parameters.AddValue("@PictureId", detail.PictureId);
                    cmd.Parameters.AddValue("@CreateDate", detail.CreateDate);
                    cmd.Parameters.AddValue("@ItemId", detail.ItemId);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a favorite entry and returns its new ItemId, also storing it in detail.ItemId so
        /// the caller's object refers to the new row. The insert and the identity read run on one
        /// open connection, one after the other.
        /// </summary>
        public int InsertFavoriteDetail(IEntityFavoriteDetail detail)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                using (OdbcCommand cmd = new OdbcCommand(@"insert into [FavoritesDetail] ( [FolderId], [ObjectId], [PictureId], [CreateDate] ) values ( ?, ?, ?, ?)", odbcConn))
                {
                    cmd.Parameters.AddValue("@FolderId", detail.FolderId);
                    cmd.Parameters.AddValue("@ObjectId", detail.ObjectId);
                    cmd.Parameters.AddValue("@PictureId", detail.PictureId);
                    // DateTime.Now replaces whatever detail.CreateDate holds, and
                    // detail.CreateDate is not updated to this value, so the caller's object keeps
                    // its old date.
                    cmd.Parameters.AddValue("@CreateDate", DateTime.Now);

                    cmd.ExecuteNonQuery();
                }

                // @@Identity returns the last identity value generated on the current connection,
                // so this query must run on the same open connection right after the insert; a
                // separate connection would not report the new row's id.
                using (OdbcCommand cmd = new OdbcCommand(@"select @@Identity", odbcConn))
                {
                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        if (odbcRdr.Read())
                        {
                            // Convert.ToInt32 accepts whichever numeric type the driver returns
                            // for the identity value, but a DBNull value would make it throw
                            // InvalidCastException.
                            detail.ItemId = Convert.ToInt32(odbcRdr.GetValue(0));

                            return detail.ItemId;
                        }
                    }
                }

                // Reached only when the identity query returned no row; the insert above has
                // already run and is not undone.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        /// <summary>
        /// Removes the entry with the given ItemId. A missing id deletes nothing and raises no
        /// error, since the affected row count is not checked.
        /// </summary>
        public void DeleteFavoriteDetail(int itemid)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                using (OdbcCommand cmd = new OdbcCommand(@"delete from FavoritesDetail where ItemId = ?", odbcConn))
                {
                    cmd.Parameters.AddValue("@ItemId", itemid);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Saves only item.ImagePath for the subcategory with item.SubcategoryId; the other fields
        /// of the path item, such as SubcategoryPathName, are not written.
        /// </summary>
        public void UpdateSubcategoryPath(IEntitySubcategoryPathItem item)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                using (OdbcCommand cmd = new OdbcCommand(@"update Subcategories set ImagePath = ? where SubcategoryID = ?", odbcConn))
                {
                    // ImagePath must be added before SubcategoryId to match the placeholder order
                    // in the update statement.
                    cmd.Parameters.AddValue("@ImagePath", 230, item.ImagePath);
                    cmd.Parameters.AddValue("@SubcategoryId", item.SubcategoryId);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Lists subcategory ids with translated names across all categories, sorted by
        /// SubcategoryID. The query yields one row per SubcategoryTranslation link that has
        /// Translation and Locale rows, with no locale filter, so a subcategory translated into two
        /// locales appears twice, once per name, and one with no translation is left out.
        /// </summary>
        public List<IEntitySubcategoryName> GetSubcategoryNames()
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntitySubcategoryName> entityList = new List<IEntitySubcategoryName>();

                using (OdbcCommand cmd = new OdbcCommand(@"select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable 
         from ((( Subcategories as S 
        inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID ) 
        inner join [Translation] as T on T.TranslationID = ST.TranslationID ) 
        inner join Locale as L on L.LocaleID = ST.LocaleID ) 
        order by S.SubcategoryID", odbcConn))
                {
                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        while (odbcRdr.Read())
                        {
                            IEntitySubcategoryName entity = ServiceLocator.Current.Get<IEntitySubcategoryName>();

                            entity.SubcategoryId = odbcRdr.ReadInt32("SubcategoryID");
                            entity.SubcategoryName = odbcRdr.ReadString("SubcategoryName");
                            // Updateable is read as a boolean column for each row.
                            entity.Updateable = odbcRdr.ReadBoolean("Updateable");

                            entityList.Add(entity);
                        }
                    }
                }

                return entityList;
            }
        }

        /// <summary>
        /// Same query and mapping as the parameterless overload, limited to subcategories whose
        /// CategoryId equals the argument, with the same one-row-per-translation result; an unknown
        /// category gives an empty list.
        /// </summary>
        public List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntitySubcategoryName> entityList = new List<IEntitySubcategoryName>();

                using (OdbcCommand cmd = new OdbcCommand(@"select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable 
         from ((( Subcategories as S 
        inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID ) 
        inner join [Translation] as T on T.TranslationID = ST.TranslationID ) 
        inner join Locale as L on L.LocaleID = ST.LocaleID ) 
        where s.CategoryId = ?
        order by S.SubcategoryID", odbcConn))
                {
                    // Single positional placeholder bound to the category id in the where clause.
                    cmd.Parameters.AddValue("@CategoryID", CategoryId);
                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        while (odbcRdr.Read())
                        {
                            IEntitySubcategoryName entity = ServiceLocator.Current.Get<IEntitySubcategoryName>();

                            entity.SubcategoryId = odbcRdr.ReadInt32("SubcategoryID");
                            entity.SubcategoryName = odbcRdr.ReadString("SubcategoryName");
                            entity.Updateable = odbcRdr.ReadBoolean("Updateable");

                            entityList.Add(entity);
                        }
                    }
                }

                return entityList;
            }
        }

        /// <summary>
        /// Lists every subcategory with its category and both names, taking names only from
        /// translations whose LocaleID is 1033, for the category and for the subcategory alike,
        /// sorted by CategoryID then SubcategoryID. A subcategory drops out if it or its category
        /// lacks a translation with that LocaleID; if a category has two such translations and the
        /// subcategory one, the joins produce two rows for it.
        /// </summary>
        public List<IEntitySubcategoryPathItem> GetSubcategoryPaths()
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntitySubcategoryPathItem> entityList = new List<IEntitySubcategoryPathItem>();

                using (OdbcCommand cmd = new OdbcCommand(@"select C.CategoryID,
       T1.Name as CategoryName,
       S.SubcategoryID,
       T2.Name as SubcategoryName,
       S.SubcategoryPathName,
       S.ImagePath
  from ((((( Subcategories as S
 inner join Categories as C on C.CategoryID = S.CategoryID )
 inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID  )
 inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )
 inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  )
 inner join [Translation] as T2 on T2.TranslationID = ST.TranslationID )
 where CT.LocaleID = 1033
   and ST.LocaleID = 1033
 order by C.CategoryID, S.SubcategoryID", odbcConn))
                {
                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        while (odbcRdr.Read())
                        {
                            IEntitySubcategoryPathItem entity = ServiceLocator.Current.Get<IEntitySubcategoryPathItem>();

                            // The returned items carry SubcategoryId and ImagePath, the two fields
                            // UpdateSubcategoryPath reads, so an item can be edited and passed
                            // back to it.
                            entity.CategoryId = odbcRdr.ReadInt32("CategoryID");
                            entity.CategoryName = odbcRdr.ReadString("CategoryName");
                            entity.SubcategoryId = odbcRdr.ReadInt32("SubcategoryID");
                            entity.SubcategoryName = odbcRdr.ReadString("SubcategoryName");
                            entity.SubcategoryPathName = odbcRdr.ReadString("SubcategoryPathName");
                            entity.ImagePath = odbcRdr.ReadString("ImagePath");

                            entityList.Add(entity);
                        }
                    }
                }

                return entityList;
            }
        }

        /// <summary>
        /// Loads one subcategory's settings by id together with a translated name. The translation
        /// join has no locale filter, so when several translations exist only the first row the
        /// reader returns is mapped and supplies Name. An unknown id, or a subcategory with no
        /// translation row, throws NordetroRecordNotFoundException.
        /// </summary>
        public IEntitySubcategory GetSubcategory(int id)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                using (OdbcCommand cmd = new OdbcCommand(@"select s.[SubcategoryId],
       [CategoryId],
	it.[Name],
	[SubcategoryDiscount],
	[ImagePath],
	[PlannerSLB],
	[LaborType],
	[RateId],
	[Updateable],
	[SubcategoryPathName],
	[CostMethod],
	[Multiplier]
  from ((([Subcategories] as s
 inner join [SubcategoryTranslation] as st on st.[SubcategoryId] = s.[SubcategoryId] )
 inner join [Locale] as l on l.[LocaleId] = st.[LocaleId] )
 inner join [Translation] as it on it.[TranslationId] = st.[TranslationId] )
 where s.[SubcategoryId] = ?", odbcConn))
                {
                    cmd.Parameters.AddValue("@SubcategoryId", id);

                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        if (odbcRdr.Read())
                        {
                            IEntitySubcategory entity = ServiceLocator.Current.Get<IEntitySubcategory>();

                            entity.SubcategoryId = odbcRdr.ReadInt32("SubcategoryId");
                            entity.CategoryId = odbcRdr.ReadInt32("CategoryId");
                            entity.Name = odbcRdr.ReadString("Name");
                            // Column names differ from entity properties here: SubcategoryDiscount
                            // maps to Discount and SubcategoryPathName to PathName. Discount and
                            // Multiplier are nullable doubles, while LaborType, RateId and
                            // CostMethod are nullable ints.
                            entity.Discount = odbcRdr.ReadNullableDouble("SubcategoryDiscount");
                            entity.ImagePath = odbcRdr.ReadString("ImagePath");
                            entity.PlannerSLB = odbcRdr.ReadString("PlannerSLB");
                            entity.LaborType = odbcRdr.ReadNullableInt32("LaborType");
                            entity.RateId = odbcRdr.ReadNullableInt32("RateId");
                            entity.Updateable = odbcRdr.ReadBoolean("Updateable");
                            entity.PathName = odbcRdr.ReadString("SubcategoryPathName");
                            entity.CostMethod = odbcRdr.ReadNullableInt32("CostMethod");
                            entity.Multiplier = odbcRdr.ReadNullableDouble("Multiplier");

                            return entity;
                        }
                    }
                }

                throw new NordetroRecordNotFoundException(ErrorStrings.Error_SubcategoryNotFound);
            }
        }

        /// <summary>
        /// Returns every PolyType row with no ordering applied. SubcategoryIdList is kept as the
        /// stored string; nothing here parses it or checks it against Subcategories.
        /// </summary>
        public List<IEntityPolyType> GetPolyTypes()
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntityPolyType> entityList = new List<IEntityPolyType>();

                using (OdbcCommand cmd = new OdbcCommand(@"select [PolyId], [PolyGroup], [SubcategoryIdList] from [PolyType]", odbcConn))
                {
                    using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                    {
                        while (odbcRdr.Read())
                        {
                            IEntityPolyType entity = ServiceLocator.Current.Get<IEntityPolyType>();

                            entity.PolyId = odbcRdr.ReadInt32("PolyId");
                            entity.PolyGroup = odbcRdr.ReadString("PolyGroup");
                            entity.SubcategoryIdList = odbcRdr.ReadString("SubcategoryIdList");

                            entityList.Add(entity); 
                        }
                    }
                }

                return entityList;
            }
        }

        /// <summary>
        /// Writes PolyGroup and SubcategoryIdList back to the row with polyType.PolyId; PolyId
        /// itself is only used to pick the row, and the affected row count is not checked.
        /// </summary>
        public void UpdatePolyType(IEntityPolyType polyType)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();

                using (OdbcCommand cmd = new OdbcCommand(@"update PolyType set PolyGroup = ?, SubcategoryIdList = ? where PolyId = ?", odbcConn))
                {
                    // Parameter order must match the placeholders: PolyGroup, SubcategoryIdList,
                    // then PolyId for the where clause.
                    cmd.Parameters.AddValue("@PolyGroup", 50, polyType.PolyGroup);
                    cmd.Parameters.AddValue("@SubcategoryIdList", 50, polyType.SubcategoryIdList);
                    cmd.Parameters.AddValue("@PolyId", polyType.PolyId);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Builds picture listings for the object ids in QuoteAccessRepository.GetProductList().
        /// Each id, in list order, gets its own picture query whose rows are appended, so results
        /// are grouped by product and sorted by PictureId inside each group. For example, a product
        /// list of 7 then 3 yields all of object 7's pictures, then object 3's, and an id listed
        /// twice adds its pictures twice.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails()
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntityThumbnail> entityList = new List<IEntityThumbnail>();
                List<Int32?> productList = null;

                // The quote repository is disposed as soon as the id list is read, before any
                // picture query runs on this method's own connection.
                using (QuoteAccessRepository quoteRepository = new QuoteAccessRepository())
                {
                    productList = quoteRepository.GetProductList();
                }

                foreach (Int32? id in productList)
                {

                    // Only pictures with a non-null PictureFileName are returned, and a picture
                    // whose object has no matching subcategory is dropped by the inner join. A new
                    // command is built for each id on the one open connection.
                    using (OdbcCommand cmd = new OdbcCommand(@"select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]
   from (([Pictures] as P
   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )
   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )
  where [PictureFileName] is not null
    and O.ObjectId = ?
  order by [PictureId]", odbcConn))
                    {
                        cmd.Parameters.AddValue("@ObjectId", id);

                        using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                        {
                            while (odbcRdr.Read())
                            {
                                IEntityThumbnail entity = ServiceLocator.Current.Get<IEntityThumbnail>();

                                entity.PictureId = odbcRdr.ReadInt32("PictureId");
                                entity.ImagePath = odbcRdr.ReadString("ImagePath");
                                entity.PictureFileName = odbcRdr.ReadString("PictureFileName");
                                entity.PictureIndex = odbcRdr.ReadInt32("PictureIndex");
                                // Thumbnail and BigThumbnail are set to null rather than read, so
                                // the entities returned here carry no image bytes, only ids, file
                                // name, subcategory image path and picture index.
                                entity.Thumbnail = null;
                                entity.BigThumbnail = null;
                                entityList.Add(entity);
                            }
                        }
                    }
                }
                return entityList;
            }
        }

        /// <summary>
        /// Same per-id picture query and mapping as the parameterless overload, but the ids come
        /// from GetProductList(quoteid), so only that quote's products are listed, grouped in the
        /// order that list gives.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails(int quoteid)
        {
            using (var odbcConn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                odbcConn.Open();
                List<IEntityThumbnail> entityList = new List<IEntityThumbnail>();
                List<Int32?> productList = null;

                using (QuoteAccessRepository quoteRepository = new QuoteAccessRepository())
                {
                    productList = quoteRepository.GetProductList(quoteid);
                }

                // Each id costs one query on the shared connection, so the number of round trips
                // grows with the length of the quote's product list.
                foreach (Int32? id in productList)
                {
                    using (OdbcCommand cmd = new OdbcCommand(@"select [PictureId], S.[ImagePath], P.[PictureFileName], P.[PictureIndex], P.[Thumbnail], P.[BigThumbnail]
   from (([Pictures] as P
   inner join [Objects] as O on O.[ObjectId] = P.[ObjectId] )
   inner join [Subcategories] as S on S.[SubcategoryId] = O.[SubcategoryId] )
  where [PictureFileName] is not null
    and O.ObjectId = ?
  order by [PictureId]", odbcConn))
                    {
                        cmd.Parameters.AddValue("@ObjectId", id);

                        using (OdbcDataReader odbcRdr = cmd.ExecuteReader())
                        {
                            while (odbcRdr.Read())
                            {
                                IEntityThumbnail entity = ServiceLocator.Current.Get<IEntityThumbnail>();

                                entity.PictureId = odbcRdr.ReadInt32("PictureId");
                                entity.ImagePath = odbcRdr.ReadString("ImagePath");
                                entity.PictureFileName = odbcRdr.ReadString("PictureFileName");
                                entity.PictureIndex = odbcRdr.ReadInt32("PictureIndex");
                                entity.Thumbnail = null;
                                entity.BigThumbnail = null;
                                entityList.Add(entity);
                            }
                        }
                    }
                }
                return entityList;
            }
        }
        #endregion
    }
}
