/*
 * Runs parameterized SQL on the shared `connection` field to read and write pictures, labor rates,
 * subcategory names, prices, favorite folders and the items filed in those folders. Each method
 * builds a SqlCommand, binds its values through the AddValue extension, and copies reader columns
 * onto entity objects resolved from ServiceLocator.Current instead of constructing them directly.
 * Single-row lookups and inserts throw NordetroRecordNotFoundException when the reader returns no
 * row, while list methods return an empty list. Inserts read SCOPE_IDENTITY in the same batch and
 * write the new key back onto the entity they were given. Deletes that span related tables remove
 * dependent rows before the row they point at.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Inserts one Pictures row built from the entity and returns its new key, which is also
        /// stored in picture.PictureId. The INSERT and the SELECT SCOPE_IDENTITY() run as one batch
        /// on the same connection, so the identity read back is the one this insert generated, not
        /// one from another session. If the reader produces no row, an insert-error
        /// NordetroRecordNotFoundException is thrown and no sentinel value is returned.
        /// </summary>
        public int InsertPicture(IEntityPicture picture)
        {
            using (SqlCommand cmd = new SqlCommand(@"insert into [Pictures] ( [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID])
                                           values ( @ObjectId, @PictureFileName, @PictureIndex, @PictureSeason, @ChangedFlag, @Thumbnail, @Favorites, @BigThumbnail, @Default, @PLPID)
                             select SCOPE_IDENTITY() as PictureId", connection))
                {
                    cmd.Parameters.AddValue("@ObjectID", picture.ObjectId);
                    cmd.Parameters.AddValue("@PictureFileName", 255, picture.PictureFileName);
                    cmd.Parameters.AddValue("@PictureIndex", picture.PictureIndex);
                    cmd.Parameters.AddValue("@PictureSeason", picture.PictureSeason);
                    cmd.Parameters.AddValue("@ChangedFlag", picture.ChangedFlag);
                    cmd.Parameters.AddValue("@Thumbnail", picture.Thumbnail);
                    cmd.Parameters.AddValue("@Favorites", picture.Favorites);
                    cmd.Parameters.AddValue("@BigThumbnail", picture.BigThumbnail);
                    cmd.Parameters.AddValue("@Default", picture.Default);
                    cmd.Parameters.AddValue("@PLPID", picture.PLPID);
                    // The INSERT statement produces no result set of its own, so the first row
                    // this reader sees comes from the SELECT that follows it in the batch.
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            picture.PictureId = rdr.ReadInt32("PictureId");
                            return picture.PictureId;
                        }
                    }
                }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }
        /// <summary>
        /// Loads a single labor rate by key. The entity is resolved from ServiceLocator before the
        /// query runs, so a missing id still resolves an instance, which is discarded when the
        /// not-found exception is thrown after the reader comes back empty.
        /// </summary>
        public IEntityLaborRate GetLaborRate(int rateid)
        {
            IEntityLaborRate dao = ServiceLocator.Current.Get<IEntityLaborRate>();
            using (SqlCommand cmd = new SqlCommand(@"select RateId, Description, Rate  from LaborRate where RateId = @RateId", connection))
            {
                cmd.Parameters.AddValue("@RateId", rateid);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        dao.RateId = rdr.ReadInt32("RateID");
                        dao.Description = rdr.ReadString("Description");
                        dao.Rate = rdr.ReadDecimal("Rate");
                        return dao;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_LaborRateNotFound);
        }
        /// <summary>
        /// Reports whether any Subcategories row or Objects row references the rate. Example: 0
        /// subcategories and 3 objects make InUse 0 after the first query and 3 after the second,
        /// so the result is true. With 0 and 0 the result is false. If a count reader yields no
        /// row, InUse keeps the value it already had.
        /// </summary>
        public bool IsLaborRateInUse(int rateid)
        {
            Int32 InUse = 0;
            using (SqlCommand cmd = new SqlCommand(@"select count(*) as InUse from Subcategories where RateId = @RateId", connection))
            {
                cmd.Parameters.AddValue("@RateId", rateid);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                        InUse = rdr.ReadInt32("InUse");
                }
            }
            // The Objects count runs only when the Subcategories count is zero. Any positive first
            // count already decides the answer, so a rate that subcategories use costs only one
            // query.
            if (InUse == 0)
            {
                using (SqlCommand cmd = new SqlCommand(@"select count(*) as InUse from Objects where RateId = @RateId", connection))
                {
                    cmd.Parameters.AddValue("@RateId", rateid);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                            InUse = rdr.ReadInt32("InUse");
                    }
                }
            }
            if (InUse > 0)
                return true;
            return false;
        }
        /// <summary>
        /// Returns every labor rate sorted by Description, with a fresh entity for each row. An
        /// empty LaborRate table gives an empty list, not null.
        /// </summary>
        public List<IEntityLaborRate> GetLaborRates()
        {
            List<IEntityLaborRate> rateList = new List<IEntityLaborRate>();
            using (SqlCommand cmd = new SqlCommand(@"select [RateId], [Description], [Rate] from [LaborRate] order by [Description]", connection))
            {
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        IEntityLaborRate item = ServiceLocator.Current.Get<IEntityLaborRate>();
                        item.RateId = rdr.ReadInt32("RateId");
                        item.Description = rdr.ReadString("Description");
                        item.Rate = rdr.ReadDecimal("Rate");
                        rateList.Add(item);
                    }
                }
            }
            return rateList;
        }
        /// <summary>
        /// Overwrites Description and Rate on the row whose RateID matches rate.RateId. If no row
        /// has that id, nothing changes and no error is raised, because the ExecuteNonQuery row
        /// count is not checked.
        /// </summary>
        public void UpdateLaborRate(IEntityLaborRate rate)
        {
            using (SqlCommand cmd = new SqlCommand(@"update LaborRate set Description = @Description, Rate = @Rate where RateID = @RateId", connection))
            {
                cmd.Parameters.AddValue("@Description", 255, rate.Description);
                cmd.Parameters.AddValue("@Rate", rate.Rate);
                cmd.Parameters.AddValue("@RateId", rate.RateId);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Inserts a rate with a key assigned by the database, writes that key into rate.RateId and
        /// returns it. It uses the same single-batch SCOPE_IDENTITY pattern as InsertPicture and
        /// throws the insert-error exception when no identity row comes back.
        /// </summary>
        public int InsertLaborRate(IEntityLaborRate rate)
        {
            using (SqlCommand cmd = new SqlCommand(@"insert into LaborRate ( Description, Rate ) values ( @Description, @Rate)  
                          select SCOPE_IDENTITY() as [Identity]", connection))
            {
                cmd.Parameters.AddValue("@Description", 255, rate.Description);
                cmd.Parameters.AddValue("@Rate", rate.Rate);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        rate.RateId = rdr.ReadInt32("Identity");
                        return rate.RateId;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }
        /// <summary>
        /// Deletes the LaborRate row by key. It does not call IsLaborRateInUse and does not touch
        /// the Subcategories or Objects rows that may reference the rate.
        /// </summary>
        public void DeleteLaborRate(int rateid)
        {
            using (SqlCommand cmd = new SqlCommand(@"delete from LaborRate where RateId = @RateId", connection))
            {
                cmd.Parameters.AddValue("@RateId", rateid);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Lists the subcategories of one category with their translated names and Updateable
        /// flags, ordered by SubcategoryID. Each joined SubcategoryTranslation row becomes its own
        /// item, so a subcategory with translations in two locales appears twice under the same id.
        /// The Locale join applies no filter and only requires that the translation's LocaleID
        /// exists in Locale.
        /// </summary>
        public List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId)
        {
            List<IEntitySubcategoryName> subcatList = new List<IEntitySubcategoryName>();
            using (SqlCommand cmd = new SqlCommand(@"select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable 
  from Subcategories as S 
 inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  
 inner join [Translation] as T on T.TranslationID = ST.TranslationID  
 inner join Locale as L on L.LocaleID = ST.LocaleID  
 where S.CategoryId = @CategoryId
 order by S.SubcategoryID", connection))
            {
                cmd.Parameters.AddValue("@CategoryId", CategoryId);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        IEntitySubcategoryName item = ServiceLocator.Current.Get<IEntitySubcategoryName>();
                        item.SubcategoryId = rdr.ReadInt32("SubcategoryID");
                        item.SubcategoryName = rdr.ReadString("SubcategoryName");
                        item.Updateable = rdr.ReadBoolean("Updateable");
                        subcatList.Add(item);
                    }
                }
            }
            return subcatList;
        }
        /// <summary>
        /// Uses the same joins and mapping as the overload that takes a category id, but without
        /// the CategoryId condition, so it returns subcategories from every category.
        /// </summary>
        public List<IEntitySubcategoryName> GetSubcategoryNames()
        {
            List<IEntitySubcategoryName> subcatList = new List<IEntitySubcategoryName>();
            using (SqlCommand cmd = new SqlCommand(@"select S.SubcategoryID, T.[Name] as SubcategoryName, Updateable 
  from Subcategories as S 
 inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID  
 inner join [Translation] as T on T.TranslationID = ST.TranslationID  
 inner join Locale as L on L.LocaleID = ST.LocaleID  
 order by S.SubcategoryID", connection))
            {
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        IEntitySubcategoryName item = ServiceLocator.Current.Get<IEntitySubcategoryName>();
                        item.SubcategoryId = rdr.ReadInt32("SubcategoryID");
                        item.SubcategoryName = rdr.ReadString("SubcategoryName");
                        item.Updateable = rdr.ReadBoolean("Updateable");
                        subcatList.Add(item);
                    }
                }
            }
            return subcatList;
        }
        /// <summary>
        /// Removes a price together with its Greenhouseitems rows. The Greenhouseitems rows that
        /// reference the PriceId are deleted first, so the Prices row is deleted last, after
        /// nothing points at it.
        /// </summary>
        public void DeletePrice(int? PriceId)
        {
            using (SqlCommand cmd = new SqlCommand(@"delete from [Greenhouseitems] where [PriceId] = @PriceId", connection))
            {
                cmd.Parameters.AddValue("@PriceId", PriceId);
                cmd.ExecuteNonQuery();
            }
            using (SqlCommand cmd = new SqlCommand(@"delete from [Prices] where [PriceId] = @PriceId", connection))
            {
                cmd.Parameters.AddValue("@PriceId", PriceId);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Loads one favorite folder by key. FolderId is copied from the argument because the query
        /// does not select it. ParentId is read as nullable because a top-level folder has NULL
        /// there, which is the condition GetRootFavorites uses. If no row matches, the
        /// favorite-not-found exception is thrown.
        /// </summary>
        public IEntityFavorite GetFavorite(int FolderId)
        {
            using (SqlCommand cmd = new SqlCommand(@"select [ParentId], [Name], [CreateDate] from [Favorites] where [FolderId] = @FolderId", connection))
            {
                cmd.Parameters.AddValue("@FolderId", FolderId);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        IEntityFavorite dao = ServiceLocator.Current.Get<IEntityFavorite>();
                        dao.FolderId = FolderId;
                        dao.ParentId = rdr.ReadNullableInt32("ParentId");
                        dao.Name = rdr.ReadString("Name");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        return dao;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
        }
        /// <summary>
        /// Finds a folder by Name anywhere in the tree, since the query does not filter by parent.
        /// When several folders share a name, the reader's first row is returned, and without an
        /// ORDER BY, which row comes first is not fixed.
        /// </summary>
        public IEntityFavorite GetFavoriteByName(string folderName)
        {
            using (SqlCommand cmd = new SqlCommand(@"select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [Name] = @Name", connection))
            {
                cmd.Parameters.AddValue("@Name", 120, folderName);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        IEntityFavorite dao = ServiceLocator.Current.Get<IEntityFavorite>();
                        dao.FolderId = rdr.ReadInt32("FolderId");
                        dao.ParentId = rdr.ReadNullableInt32("ParentId");
                        dao.Name = rdr.ReadString("Name");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        return dao;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
        }
        /// <summary>
        /// Returns only the direct children of folderid, sorted by Name. Deeper levels are not
        /// included, so walking the tree takes one call per level. A leaf folder or an unknown id
        /// gives an empty list.
        /// </summary>
        public List<IEntityFavorite> GetChildFavorites(int folderid)
        {
            List<IEntityFavorite> daoList = new List<IEntityFavorite>();
            using (SqlCommand cmd = new SqlCommand(@"select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] = @ParentId order by [Name]", connection))
            {
                cmd.Parameters.AddValue("@ParentId", folderid);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        IEntityFavorite dao = ServiceLocator.Current.Get<IEntityFavorite>();
                        dao.FolderId = rdr.ReadInt32("FolderId");
                        dao.ParentId = rdr.ReadNullableInt32("ParentId");
                        dao.Name = rdr.ReadString("Name");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        daoList.Add(dao);
                    }
                }
            }
            return daoList;
        }
        /// <summary>
        /// Returns the folders whose ParentId is NULL, the top of the favorites tree. Unlike
        /// GetChildFavorites this query has no ORDER BY, so rows come back in whatever order the
        /// server returns them.
        /// </summary>
        public List<IEntityFavorite> GetRootFavorites()
        {
            List<IEntityFavorite> daoList = new List<IEntityFavorite>();
            using (SqlCommand cmd = new SqlCommand(@"select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] is NULL", connection))
            {
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        IEntityFavorite dao = ServiceLocator.Current.Get<IEntityFavorite>();
                        dao.FolderId = rdr.ReadInt32("FolderId");
                        dao.ParentId = rdr.ReadNullableInt32("ParentId");
                        dao.Name = rdr.ReadString("Name");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        daoList.Add(dao);
                    }
                }
            }
            return daoList;
        }
        /// <summary>
        /// Overwrites ParentId, Name and CreateDate on the row with the entity's FolderId. The
        /// entity's CreateDate replaces the stored value, and a null ParentId moves the folder to
        /// the top level. A FolderId with no matching row changes nothing and raises no error.
        /// </summary>
        public void UpdateFavorite(IEntityFavorite favorite)
        {
            using (SqlCommand cmd = new SqlCommand(@"update [Favorites] set [ParentId] = @ParentId, [Name] = @Name, [CreateDate] = @CreateDate where [FolderId] = @FolderId", connection))
            {
                cmd.Parameters.AddValue("@ParentId", favorite.ParentId);
                cmd.Parameters.AddValue("@Name", 120, favorite.Name);
                cmd.Parameters.AddValue("@CreateDate", favorite.CreateDate);
                cmd.Parameters.AddValue("@FolderId", favorite.FolderId);
                cmd.ExecuteNonQuery();
            }
        }
        public int InsertFavorite(IEntityFavorite favorite)
        {
            // The creation time is the local DateTime.Now taken here, and favorite.CreateDate is
            // ignored. This timestamp is not copied back to the entity; only FolderId is written
            // back after the insert.
            DateTime d = System.DateTime.Now;
            using (SqlCommand cmd = new SqlCommand(@"insert into [Favorites] ( [ParentId], [Name], [CreateDate] ) values ( @ParentId, @Name, @CreateDate) select SCOPE_IDENTITY() as FolderId", connection))
            {
                cmd.Parameters.AddValue("@ParentId", favorite.ParentId);
                cmd.Parameters.AddValue("@Name", 120, favorite.Name);
                cmd.Parameters.AddValue("@CreateDate", d);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        favorite.FolderId = rdr.ReadInt32("FolderId");
                        return favorite.FolderId;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }
        /// <summary>
        /// Deletes a folder together with its whole subtree and the items filed in each folder,
        /// working from the leaves up. Example: folder 1 has children 2 and 3, and folder 2 has
        /// child 4. The call removes 4, then 2, then 3, then 1, and clears each folder's
        /// FavoritesDetail rows before removing that folder's Favorites row. Recursion is as deep
        /// as the folder tree below FolderId.
        /// </summary>
        public void DeleteFavorite(int FolderId)
        {
            // delete sub-folders first
            List<int> childFolders = new List<int>();
            // The child ids are collected into a list, and the reader is closed before any
            // recursive call. A SqlConnection without multiple active result sets allows only one
            // open data reader at a time, and each recursive call runs new commands on this same
            // connection.
            using (SqlCommand cmd = new SqlCommand(@"select [FolderId] from [Favorites] where [ParentId] = @ParentId", connection))
            {
                cmd.Parameters.AddValue("@ParentId", FolderId);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                        childFolders.Add(rdr.ReadInt32("FolderId"));
                }
            }
            // use a foreach loop to recursively delete subfolders
            foreach (int item in childFolders)
                this.DeleteFavorite(item);
            // A folder's item rows are removed before the folder row itself, so no FavoritesDetail
            // row is left pointing at a deleted folder.
            using (SqlCommand cmd = new SqlCommand(@"delete from FavoritesDetail where FolderId = @FolderId", connection))
            {
                cmd.Parameters.AddValue("@FolderId", FolderId);
                cmd.ExecuteNonQuery();
            }
            using (SqlCommand cmd = new SqlCommand(@"delete from Favorites where FolderId = @FolderId", connection))
            {
                cmd.Parameters.AddValue("@FolderId", FolderId);
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Loads one favorite item by key. ItemId comes from the argument rather than the row, and
        /// ObjectId and PictureId are read as nullable. If no row matches, the favorite-not-found
        /// exception is thrown.
        /// </summary>
        public IEntityFavoriteDetail GetFavoriteDetail(int itemid)
        {
            using (SqlCommand cmd = new SqlCommand(@"select [FolderId], [ObjectId], [PictureId], [CreateDate] from [FavoritesDetail] where [ItemId] = @ItemId", connection))
            {
                cmd.Parameters.AddValue("@ItemId", itemid);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        IEntityFavoriteDetail dao = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                        dao.ItemId = itemid;
                        dao.FolderId = rdr.ReadInt32("FolderId");
                        dao.ObjectId = rdr.ReadNullableInt32("ObjectId");
                        dao.PictureId = rdr.ReadNullableInt32("PictureId");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        return dao;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
        }
        /// <summary>
        /// Finds a favorite item by the object's CommonName and the picture's file name, across all
        /// folders. The inner joins mean an item whose ObjectId or PictureId is NULL, or has no
        /// matching row, can never be found this way. When several items match, the first row read
        /// is returned.
        /// </summary>
        public IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName)
        {
            using (SqlCommand cmd = new SqlCommand(@"select F.[ItemId], [FolderId], F.[ObjectId], F.[PictureId], [CreateDate] 
                          from [FavoritesDetail] as F
                          inner join [Objects] as O on F.[ObjectId] = O.ObjectId
                          inner join [Pictures] as P on F.[PictureId] = P.PictureId
                          where [CommonName] = @CommonName
                          and [PictureFileName] = @PictureFileName", connection))
            {
                cmd.Parameters.AddValue("@CommonName", 50, commonName);
                cmd.Parameters.AddValue("@PictureFileName", 255, pictureFileName);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    if (rdr.Read())
                    {
                        IEntityFavoriteDetail dao = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                        dao.ItemId = rdr.ReadInt32("ItemId");
                        dao.FolderId = rdr.ReadInt32("FolderId");
                        dao.ObjectId = rdr.ReadNullableInt32("ObjectId");
                        dao.PictureId = rdr.ReadNullableInt32("PictureId");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        return dao;
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
        }
        /// <summary>
        /// Returns the items in one folder, each filled with columns from its object, picture and
        /// subcategory, sorted by CommonName. All three joins are inner joins, so an item missing
        /// any of those rows is left out, even though ObjectId and PictureId are read as nullable.
        /// An empty or unknown folder gives an empty list.
        /// </summary>
        public List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid)
        {
            List<IEntityFavoriteDetail> daoList = new List<IEntityFavoriteDetail>();
            using (SqlCommand cmd = new SqlCommand(@"select fd.[ItemId], [FolderId], fd.[ObjectId], fd.[PictureId], [CreateDate], [CommonName], p.[PictureFileName], s.[ImagePath], o.[BotanicalName], o.[Classification], o.[PLOID], p.[PLPID]
                          from [FavoritesDetail] as fd
                          inner join [Objects] as o on o.ObjectId = fd.ObjectId
                          inner join [Pictures] as p on p.PictureId = fd.PictureId
                          inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId
                          where [FolderId] = @FolderId
                          order by [CommonName]", connection))
            {
                cmd.Parameters.AddValue("@FolderId", folderid);
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        IEntityFavoriteDetail dao = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                        dao.ItemId = rdr.ReadInt32("ItemId");
                        dao.FolderId = rdr.ReadInt32("FolderId");
                        dao.ObjectId = rdr.ReadNullableInt32("ObjectId");
                        dao.PictureId = rdr.ReadNullableInt32("PictureId");
                        dao.CreateDate = rdr.ReadDateTime("CreateDate");
                        dao.CommonName = rdr.ReadString("CommonName");
                        dao.PictureFileName = rdr.ReadString("PictureFileName");
                        dao.ImagePath = rdr.ReadString("ImagePath");
                        dao.BotanicalName = rdr.ReadString("BotanicalName");
                        dao.Classification = rdr.ReadString("Classification");
                        dao.PLOID = rdr.ReadInt32("PLOID");
                        dao.PLPID = rdr.ReadInt32("PLPID");
                        daoList.Add(dao);
                    }
                }
            }
            return daoList;
        }
    }
}
