/*
 * Reads and writes saved greenhouses, their items and layers, a tree of favorite folders with
 * their detail rows, and quote report templates, all through parameterized SQL on the class's
 * shared connection field. Each result row is mapped onto an entity obtained from
 * ServiceLocator.Current and filled through the reader helper methods. Single-row lookups throw
 * NordetroRecordNotFoundException when nothing matches, while list methods return an empty list.
 * Favorite folders form a tree through ParentId, with NULL marking a root, and DeleteFavorite
 * walks that tree depth-first. Both insert methods read back SCOPE_IDENTITY() and write the new
 * key onto the passed entity as well as returning it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// Returns id and name summaries for the Greenhouses rows whose GeneratedBy equals 3,
        /// sorted by Name; the list is empty when no row has that value.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetAssemblyList()
        {
            var output = new List<IEntityGreenhouseSummary>();
            // Both the command and the reader sit in using blocks, so each is disposed when the
            // loop ends or a read throws.
            using (var cmd = new SqlCommand("select [GreenhouseID], [Name] \r\n" +
                                            "from [Greenhouses] \r\n" +
                                            "where [GeneratedBy] = 3 \r\n" +
                                            "order by [Name]", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Each row gets its own entity from the service locator, so the list never
                    // holds one shared instance twice.
                    var greenhouseSummary = ServiceLocator.Current.Get<IEntityGreenhouseSummary>();
                    greenhouseSummary.GreenhouseId = reader.ReadInt32("GreenhouseID");
                    greenhouseSummary.Name = reader.ReadString("Name");
                    output.Add(greenhouseSummary);
                }
            }
            // The reader is already disposed here, so the caller gets a fully materialized list
            // rather than a live cursor.
            return output;
        }


        /// <summary>
        /// Loads one saved greenhouse's header fields by id. Throws NordetroRecordNotFoundException
        /// if no row matches, so callers never get null.
        /// </summary>
        public IEntityGreenhouse GetGreenhouse(int greenhouseId)
        {
            // Only header columns are selected; the greenhouse's items are loaded separately
            // through GetGreenhouseItems.
            using (var cmd = new SqlCommand("select [Name], [GeneratedBy], [ProjectThumbnail], [ProjectTime], [LengthLabel], [AreaLabel], [VolumeLabel] from Greenhouses where GreenhouseId = @GreenhouseId", this.connection))
            {
                cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var greenhouse = ServiceLocator.Current.Get<IEntityGreenhouse>();
                        // The id is copied from the argument rather than read back, which is why
                        // GreenhouseId is not in the select list.
                        greenhouse.GreenhouseId = greenhouseId;
                        greenhouse.Name = reader.ReadString("Name");
                        greenhouse.GeneratedBy = reader.ReadInt32("GeneratedBy");
                        // The thumbnail is read as a byte array through the ReadBytes helper, so
                        // the whole image is loaded with the header.
                        greenhouse.ProjectThumbnail = reader.ReadBytes("ProjectThumbnail");
                        greenhouse.ProjectTime = reader.ReadInt32("ProjectTime");
                        greenhouse.LengthLabel = reader.ReadString("LengthLabel");
                        greenhouse.AreaLabel = reader.ReadString("AreaLabel");
                        greenhouse.VolumeLabel = reader.ReadString("VolumeLabel");

                        return greenhouse;
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_GreenhouseNotFound);
                    }
                }
            }
        }

        // Favorites Folders
        public IEntityFavorite GetFavorite(int FolderId)
        {
            // Looks up one folder by its key, and the returned entity carries the argument as its
            // FolderId.
            using (var cmd = new SqlCommand("select [ParentId], [Name], [CreateDate] from [Favorites] where [FolderId] = @FolderId", this.connection))
            {
                cmd.Parameters.AddValue("@FolderId", FolderId);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                        favorite.FolderId = FolderId;
                        // ParentId is read as nullable because root folders store NULL there,
                        // which is what GetRootFavorites filters on.
                        favorite.ParentId = reader.ReadNullableInt32("ParentId");
                        favorite.Name = reader.ReadString("Name");
                        favorite.CreateDate = reader.ReadDateTime("CreateDate");
                        return favorite;
                    }
                    else
                    {
                        // The missing-row case throws instead of returning null, matching
                        // GetGreenhouse.
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// The name match is plain equality with no ORDER BY, so if several folders share a name,
        /// which one reaches the first Read is not fixed by the query.
        /// </summary>
        public IEntityFavorite GetFavoriteByName(string folderName)
        {
            using (var cmd = new SqlCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [Name] = @Name", this.connection))
            {
                // This overload passes 120 along with the value, and the same helper call is used
                // for Name in UpdateFavorite and InsertFavorite.
                cmd.Parameters.AddValue("@Name", 120, folderName);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                        // Unlike GetFavorite, the key is unknown to the caller here, so FolderId
                        // is read from the row.
                        favorite.FolderId = reader.ReadInt32("FolderId");
                        favorite.ParentId = reader.ReadNullableInt32("ParentId");
                        favorite.Name = reader.ReadString("Name");
                        favorite.CreateDate = reader.ReadDateTime("CreateDate");
                        return favorite;
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Returns only the direct children of one folder, sorted by Name; grandchildren need
        /// further calls, as DeleteFavorite makes.
        /// </summary>
        public List<IEntityFavorite> GetChildFavorites(int folderid)
        {
            var output = new List<IEntityFavorite>();
            using (var cmd = new SqlCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] = @ParentId order by [Name]", this.connection))
            {
                // Passing a root's FolderId finds its children; there is no way to ask for roots
                // here, since "= @ParentId" never matches NULL, which is why GetRootFavorites uses
                // "is NULL".
                cmd.Parameters.AddValue("@ParentId", folderid);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                        favorite.FolderId = reader.ReadInt32("FolderId");
                        favorite.ParentId = reader.ReadNullableInt32("ParentId");
                        favorite.Name = reader.ReadString("Name");
                        favorite.CreateDate = reader.ReadDateTime("CreateDate");
                        output.Add(favorite);
                    }
                }
            }
            return output;
        }

        public List<IEntityFavorite> GetRootFavorites()
        {
            var output = new List<IEntityFavorite>();
            // Unlike GetChildFavorites, this query has no ORDER BY, so roots come back in whatever
            // order the server returns them.
            using (var cmd = new SqlCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] is NULL", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                {
                    while (reader.Read())
                    {
                        var favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                        favorite.FolderId = reader.ReadInt32("FolderId");
                        favorite.ParentId = reader.ReadNullableInt32("ParentId");
                        favorite.Name = reader.ReadString("Name");
                        favorite.CreateDate = reader.ReadDateTime("CreateDate");
                        output.Add(favorite);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Rewrites every column, CreateDate included, from the entity, so the caller must pass a
        /// fully loaded favorite and not just the fields it changed.
        /// </summary>
        public void UpdateFavorite(IEntityFavorite favorite)
        {
            using (var cmd = new SqlCommand("update [Favorites] set [ParentId] = @ParentId, [Name] = @Name, [CreateDate] = @CreateDate where [FolderId] = @FolderId", this.connection))
            {
                cmd.Parameters.AddValue("@ParentId", favorite.ParentId);
                cmd.Parameters.AddValue("@Name", 120, favorite.Name);
                cmd.Parameters.AddValue("@CreateDate", favorite.CreateDate);
                cmd.Parameters.AddValue("@FolderId", favorite.FolderId);
                // The affected-row count is ignored, so an unknown FolderId updates nothing and
                // raises no error.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a folder row and returns its new key; a null ParentId on the entity is how a
        /// root folder is created.
        /// </summary>
        public int InsertFavorite(IEntityFavorite favorite)
        {
            // The entity's own CreateDate is ignored and the local clock time is stored instead,
            // whereas InsertFavoriteDetail stores the value the caller supplies.
            var createDate = DateTime.Now;
            // The insert and the SCOPE_IDENTITY() select run as one batch, so the identity read
            // back is the one produced by this insert in this scope.
            using (var cmd = new SqlCommand("insert into [Favorites] ( [ParentId], " +
                                            "[Name], [CreateDate] ) values ( @ParentId, @Name, @CreateDate) " +
                                            "select SCOPE_IDENTITY() as FolderId", this.connection))
            {
                cmd.Parameters.AddValue("@ParentId", favorite.ParentId);
                cmd.Parameters.AddValue("@Name", 120, favorite.Name);
                cmd.Parameters.AddValue("@CreateDate", createDate);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // The new key is written onto the passed entity as well as returned, so
                        // the caller's object matches the stored row.
                        favorite.FolderId = reader.ReadInt32("FolderId");
                        return favorite.FolderId;
                    }

                    else
                    {
                        // Reaching here means the batch produced no identity row; this is reported
                        // with the not-found exception type carrying Error_InsertError.
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
                    }
                }
            }


        }

        /// <summary>
        /// Lists report templates for the current locale where ReportTypeID is 2, ordered by
        /// Sequence so callers can present them in stored order.
        /// </summary>
        public List<IEntityReport> GetQuoteReportList()
        {
            // GetLocale is called once before the query and its value is bound as @LocaleID, so
            // every row returned belongs to that one locale.
            var locale = this.GetLocale();
            var output = new List<IEntityReport>();
            using (var cmd = new SqlCommand("select Sequence, ReportName, ReportTemplate from ReportTemplates where LocaleID = @LocaleID and ReportTypeID = 2 order by Sequence", connection))
            {
                cmd.Parameters.AddValue("@LocaleID", locale);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Only Sequence, name and template text are filled; the locale and type
                        // ids used in the filter are not copied onto the entity.
                        var report = ServiceLocator.Current.Get<IEntityReport>();

                        report.Sequence = reader.ReadInt32("Sequence");
                        report.Name = reader.ReadString("ReportName");
                        report.Template = reader.ReadString("ReportTemplate");
                        output.Add(report);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Deletes a folder together with its whole subtree, depth-first: children first, then this
        /// folder's detail rows, then the folder row itself.
        /// </summary>
        public void DeleteFavorite(int FolderId)
        {
            // Child ids are gathered into a list and the reader is closed before recursing,
            // because each recursive call runs new commands on the same connection while an open
            // reader would still hold it.
            var children = new List<int>();
            using (var cmd = new SqlCommand("select [FolderId] from [Favorites] where [ParentId] = @ParentId", this.connection))
            {
                cmd.Parameters.AddValue("@ParentId", FolderId);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        children.Add(reader.ReadInt32("FolderId"));
                    }
                }
            }

            // delete child folders (recursively)
            foreach (var childFolder in children)
            {
                // Each child is removed with its own subtree before this folder goes, so no
                // Favorites row is left pointing at a deleted ParentId. For a folder A holding B,
                // which holds C, the order is C's details, C, B's details, B, A's details, A.
                DeleteFavorite(childFolder);
            }
            // delete contents of this folder
            using (var cmd = new SqlCommand("delete from FavoritesDetail where FolderId = @FolderId", this.connection))
            {
                cmd.Parameters.AddValue("@FolderId", FolderId);
                // Detail rows of this folder are removed before the folder row, so no
                // FavoritesDetail row keeps a FolderId that no longer exists.
                cmd.ExecuteNonQuery();
            }
            // delete this folder

            using (var cmd = new SqlCommand("delete from Favorites where FolderId = @FolderId", this.connection))
            {
                cmd.Parameters.AddValue("@FolderId", FolderId);
                // No transaction wraps the steps, so each delete takes effect as it runs, and an
                // exception partway leaves the rows already removed deleted.
                cmd.ExecuteNonQuery();
            }
        }

        // Favorites Detail
        public IEntityFavoriteDetail GetFavoriteDetail(int itemid)
        {
            // Reads one detail row by ItemId without joins, so it is found even when its ObjectId
            // or PictureId is NULL.
            using (var cmd = new SqlCommand("select [FolderId], [ObjectId], [PictureId], [CreateDate] from [FavoritesDetail] where [ItemId] = @ItemId", this.connection))
            {
                cmd.Parameters.AddValue("@ItemId", itemid);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var detail = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                        // ItemId comes from the argument, and ObjectId and PictureId are read as
                        // nullable because a detail may lack either one.
                        detail.ItemId = itemid;
                        detail.FolderId = reader.ReadInt32("FolderId");
                        detail.ObjectId = reader.ReadNullableInt32("ObjectId");
                        detail.PictureId = reader.ReadNullableInt32("PictureId");
                        detail.CreateDate = reader.ReadDateTime("CreateDate");
                        return detail;
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Finds a detail by the linked object's CommonName and picture's PictureFileName; the
        /// inner joins mean only details with both links set and resolvable can match.
        /// </summary>
        public IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName)
        {
            using (var cmd = new SqlCommand("select F.[ItemId], [FolderId], F.[ObjectId], F.[PictureId], [CreateDate] \r\n" +
                                            "                          from [FavoritesDetail] as F\r\n" +
                                            "                          inner join [Objects] as O on F.[ObjectId] = O.ObjectId\r\n" +
                                            "                          inner join [Pictures] as P on F.[PictureId] = P.PictureId\r\n" +
                                            "                          where [CommonName] = @CommonName\r\n" +
                                            "                          and [PictureFileName] = @PictureFileName", this.connection))
            {
                // Each text parameter is passed with its own number to the helper, 50 for the
                // common name and 255 for the file name.
                cmd.Parameters.AddValue("@CommonName", 50, commonName);
                cmd.Parameters.AddValue("@PictureFileName", 255, pictureFileName);
                using (var reader = cmd.ExecuteReader())
                {
                    // Only the first matching row is used; with no ORDER BY, which one that is
                    // when several match is not fixed by the query.
                    if (reader.Read())
                    {
                        var detail = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                        detail.ItemId = reader.ReadInt32("ItemId");
                        detail.FolderId = reader.ReadInt32("FolderId");
                        detail.ObjectId = reader.ReadNullableInt32("ObjectId");
                        detail.PictureId = reader.ReadNullableInt32("PictureId");
                        detail.CreateDate = reader.ReadDateTime("CreateDate");
                        return detail;
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
                    }
                }
            }
        }

        /// <summary>
        /// Returns a folder's details enriched with object, picture and subcategory fields, sorted
        /// by CommonName.
        /// </summary>
        public List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid)
        {
            var output = new List<IEntityFavoriteDetail>();
            // All three joins are inner, so a detail whose ObjectId or PictureId is NULL, or whose
            // object has no matching Subcategories row, is left out even though GetFavoriteDetail
            // would still find it by ItemId.
            using (var cmd = new SqlCommand("select fd.[ItemId], [FolderId], fd.[ObjectId], fd.[PictureId], [CreateDate], [CommonName], p.[PictureFileName], s.[ImagePath], o.[BotanicalName], o.[Classification], o.[PLOID], p.[PLPID]\r\n" +
                                            "                          from [FavoritesDetail] as fd\r\n" +
                                            "                          inner join [Objects] as o on o.ObjectId = fd.ObjectId\r\n" +
                                            "                          inner join [Pictures] as p on p.PictureId = fd.PictureId\r\n" +
                                            "                          inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId\r\n" +
                                            "                          where [FolderId] = @FolderId\r\n" +
                                            "                          order by [CommonName]", this.connection))
            {
                cmd.Parameters.AddValue("@FolderId", folderid);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var detail = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                        detail.ItemId = reader.ReadInt32("ItemId");
                        detail.FolderId = reader.ReadInt32("FolderId");
                        detail.ObjectId = reader.ReadNullableInt32("ObjectId");
                        detail.PictureId = reader.ReadNullableInt32("PictureId");
                        detail.CreateDate = reader.ReadDateTime("CreateDate");
                        detail.CommonName = reader.ReadString("CommonName");
                        detail.PictureFileName = reader.ReadString("PictureFileName");
                        detail.ImagePath = reader.ReadString("ImagePath");
                        detail.BotanicalName = reader.ReadString("BotanicalName");
                        detail.Classification = reader.ReadString("Classification");
                        // PLOID and PLPID are read with ReadInt32, not the nullable reader used
                        // for ObjectId and PictureId.
                        detail.PLOID = reader.ReadInt32("PLOID");
                        detail.PLPID = reader.ReadInt32("PLPID");
                        output.Add(detail);
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Overwrites every column for the given ItemId, so moving a detail to another folder means
        /// changing FolderId on a loaded entity and calling this.
        /// </summary>
        public void UpdateFavoriteDetail(IEntityFavoriteDetail detail)
        {
            using (var cmd = new SqlCommand("update [FavoritesDetail] set [FolderId] = @FolderId, [ObjectId] = @ObjectId, [PictureId] = @PictureId, [CreateDate] = @CreateDate where [ItemId] = @ItemId", this.connection))
            {
                cmd.Parameters.AddValue("@FolderId", detail.FolderId);
                cmd.Parameters.AddValue("@ObjectId", detail.ObjectId);
                cmd.Parameters.AddValue("@PictureId", detail.PictureId);
                cmd.Parameters.AddValue("@CreateDate", detail.CreateDate);
                cmd.Parameters.AddValue("@ItemId", detail.ItemId);
                // As in UpdateFavorite, an unknown ItemId updates nothing and is not reported.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts a detail row and returns its new key using the same insert-then-SCOPE_IDENTITY()
        /// batch as InsertFavorite.
        /// </summary>
        public int InsertFavoriteDetail(IEntityFavoriteDetail detail)
        {
            using (var cmd = new SqlCommand("insert into [FavoritesDetail] ( [FolderId], [ObjectId], [PictureId], [CreateDate] ) values ( @FolderId, @ObjectId, @PictureId, @CreateDate) " +
                                            " select SCOPE_IDENTITY() as ItemId", this.connection))
            {
                cmd.Parameters.AddValue("@FolderId", detail.FolderId);
                cmd.Parameters.AddValue("@ObjectId", detail.ObjectId);
                cmd.Parameters.AddValue("@PictureId", detail.PictureId);
                // The caller's CreateDate is stored as given, so it must be set before the call.
                cmd.Parameters.AddValue("@CreateDate", detail.CreateDate);
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // The new key is also written onto the passed entity, so the caller can
                        // reuse it in UpdateFavoriteDetail or DeleteFavoriteDetail.
                        detail.ItemId = reader.ReadInt32("ItemId");
                        return detail.ItemId;
                    }
                    else
                    {
                        throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
                    }
                }
            }
        }

        public void DeleteFavoriteDetail(int itemid)
        {
            // Removes a single detail row; an unknown ItemId deletes nothing and raises no error.
            using (var cmd = new SqlCommand("delete from FavoritesDetail where ItemId = @ItemId", this.connection))
            {
                cmd.Parameters.AddValue("@ItemId", itemid);
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Returns each distinct Layer value used by one greenhouse's items; with no ORDER BY the
        /// order of the names is not fixed.
        /// </summary>
        public List<string> GetDistinctLayers(int greenhouseId)
        {
            var output = new List<string>();

            using (var cmd = new SqlCommand("select distinct Layer from GreenhouseItems where GreenhouseId = @GreenhouseId", connection))
            {
                cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // The value is read by ordinal 0, the only selected column, through
                        // SqlDataReader.GetString rather than the ReadString helper used elsewhere
                        // in this class.
                        output.Add(reader.GetString(0));
                    }
                }
            }

            return output;
        }

        /// <summary>
        /// Loads every item row of one greenhouse in no fixed order, returning an empty list when
        /// the greenhouse has none or does not exist.
        /// </summary>
        public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
        {
            var output = new List<IEntityGreenhouseItem>();
            using (var cmd = new SqlCommand("SELECT [GreenhouseItemID]\r\n" +
                                            "      ,[GreenhouseId]\r\n" +
                                            "      ,[ObjectId]\r\n" +
                                            "      ,[Size]\r\n" +
                                            "      ,[PosX]\r\n" +
                                            "      ,[PosY]\r\n" +
                                            "      ,[Layer]\r\n" +
                                            "      ,[Perimeter]\r\n" +
                                            "      ,[Area]\r\n" +
                                            "      ,[Volume]\r\n" +
                                            "      ,[Type]\r\n" +
                                            "      ,[Zone]\r\n" +
                                            "      ,[PriceId]\r\n" +
                                            "      ,[PictureId]\r\n" +
                                            "      ,[WGKit]\r\n" +
                                            "      ,[WGLocation]\r\n" +
                                            "  FROM [dbo].[GreenhouseItems] where GreenhouseId = @GreenhouseId", connection))
            {
                // The same greenhouse id filters both this query and GetDistinctLayers, so the
                // layers listed there are the Layer values of the items returned here.
                cmd.Parameters.AddValue("@GreenhouseId", greenhouseId);
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var item = ServiceLocator.Current.Get<IEntityGreenhouseItem>();
                        item.GreenhouseItemID = reader.ReadInt32("GreenhouseItemID");
                        item.GreenhouseId = reader.ReadInt32("GreenhouseId");
                        // Optional numeric columns such as ObjectId, PosX, PosY, Perimeter, Area,
                        // Volume, PriceId, PictureId and WGKit go through the nullable readers, so
                        // a NULL there reaches the entity as null rather than zero.
                        item.ObjectId = reader.ReadNullableInt32("ObjectId");
                        item.Size = reader.ReadString("Size");
                        item.PosX = reader.ReadNullableDouble("PosX");
                        item.PosY = reader.ReadNullableDouble("PosY");
                        item.Layer = reader.ReadString("Layer");
                        item.Perimeter = reader.ReadNullableDouble("Perimeter");
                        item.Area = reader.ReadNullableDouble("Area");
                        item.Volume = reader.ReadNullableDouble("Volume");
                        item.Type = reader.ReadString("Type");
                        item.Zone = reader.ReadString("Zone");
                        item.PriceId = reader.ReadNullableInt32("PriceId");
                        item.PictureId = reader.ReadNullableInt32("PictureId");
                        item.WGKit = reader.ReadNullableInt32("WGKit");
                        item.WGLocation = reader.ReadString("WGLocation");
                        // Each item is added as soon as it is filled, so the list follows the
                        // reader's row order.
                        output.Add(item);
                    }
                }
            }
            return output;
        }
    }
}
