/*
 * Provides data access for three tables in the object database: Prices, Favorites (a tree of
 * folders) and FavoritesDetail (items filed in a folder). Each method opens its own ODBC
 * connection from Settings.ObjectDatabaseConnectionString, runs one or more parameterised commands
 * and lets the using blocks close everything, so no connection or transaction is shared between
 * calls. Row-to-entity mapping goes through the reader extension helpers, and new entities come
 * from ServiceLocator rather than being constructed directly. Single-row reads throw
 * NordetroRecordNotFoundException instead of returning null. Inserts read back the generated key
 * with select @@Identity and write it into the entity passed in.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Returns a fully populated price, or throws NordetroRecordNotFoundException when no row
        /// has this PriceId. It never returns null.
        /// </summary>
        public IEntityPrice GetPrice(int? PriceId)
        {
            // The connection lives only for this call, and the using block closes it even when the
            // method returns from inside the reader loop or throws.
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();

                // The entity is obtained before the query runs, so a lookup that finds no row
                // still creates an instance and then discards it.
                IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();

                using (OdbcCommand sqlcmd = new OdbcCommand(@"select [ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
                                 [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours] 
                            from [Prices] 
                           where [PriceId] = ?", dbconn))
                {
                    // System.Data.Odbc binds parameters by position, not by name: the one value
                    // added here fills the single ? in the where clause, and the "@PriceId" label
                    // is not used for matching.
                    sqlcmd.Parameters.AddValue("@PriceId", PriceId);

                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        // Only the first row is read; the where clause on PriceId is expected to
                        // match at most one row.
                        if (reader.Read())
                        {
                            // PriceId is copied from the argument rather than read from the row,
                            // because the select list does not include that column.
                            price.PriceId = PriceId;
                            price.ObjectId = reader.ReadInt32("ObjectId");
                            price.SKU = reader.ReadString("SKU");
                            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                            price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
                            price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
                            price.ListPrice = reader.ReadNullableDecimal("ListPrice");
                            price.NetPrice = reader.ReadNullableDecimal("NetPrice");
                            price.Cost = reader.ReadNullableDecimal("Cost");
                            price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
                            price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
                            price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
                            price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
                            price.Taxable = reader.ReadBoolean("Taxable");
                            price.Supplier = reader.ReadString("Supplier");
                            // Discount and LaborHours are read as nullable doubles, while the
                            // money columns above are read as nullable decimals.
                            price.Discount = reader.ReadNullableDouble("Discount");
                            price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                            price.Availability = reader.ReadBoolean("Availability");
                            price.LaborHours = reader.ReadNullableDouble("LaborHours");
                            return price;
                        }
                    }
                }
            }
            // Reached only when Read returned false; by then the reader, command and connection
            // have all been disposed by their using blocks.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
        }

        /// <summary>
        /// Updates nine price and charge columns on every row whose SKU matches, not on a single
        /// PriceId. ObjectId, flags, Supplier and Discount are left unchanged. No affected-row
        /// count is checked, so an unknown SKU makes no change and raises no error.
        /// </summary>
        public void UpdatePriceSpecial(IEntityPrice Price)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand(@"
update [Prices] set [SizeOrUnit] = ?
	  ,[ListPrice] = ?
	  ,[NetPrice] = ?
	  ,[Cost] = ?
	  ,[DeliveryCharge] = ?
	  ,[InstallationCharge] = ?
	  ,[GuaranteeCharge] = ?
	  ,[LaborCharge] = ?
	  ,[LaborHours] = ?
 where [SKU] = ?", dbconn))
                {
                    // The values are added in the same order as the ? marks in the statement, with
                    // SKU last for the where clause; reordering either side would write values
                    // into the wrong columns.
                    sqlcmd.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
                    sqlcmd.Parameters.AddValue("@ListPrice", Price.ListPrice);
                    sqlcmd.Parameters.AddValue("@NetPrice", Price.NetPrice);
                    sqlcmd.Parameters.AddValue("@Cost", Price.Cost);
                    sqlcmd.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
                    sqlcmd.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
                    sqlcmd.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
                    sqlcmd.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
                    sqlcmd.Parameters.AddValue("@LaborHours", Price.LaborHours);
                    sqlcmd.Parameters.AddValue("@SKU", 50, Price.SKU);
                    sqlcmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Overwrites all eighteen data columns of the row identified by Price.PriceId with the
        /// entity's current values. The affected-row count is ignored, so a PriceId with no row
        /// changes nothing and reports nothing.
        /// </summary>
        public void UpdatePrice(IEntityPrice Price)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand(@"update [Prices] set 
			[ObjectId] = ?
			,[SKU] = ?
			,[SizeOrUnit] = ?
			,[DefaultSizeOrUnit] = ?
			,[EnglishOrMetric] = ?
			,[ListPrice] = ?
			,[NetPrice] = ?
			,[Cost] = ?
			,[DeliveryCharge] = ?
			,[InstallationCharge] = ?
			,[GuaranteeCharge] = ?
			,[LaborCharge] = ?
			,[Taxable] = ?
			,[Supplier] = ?
			,[Discount] = ?
			,[ChangedFlag] = ?
			,[Availability] = ?
			,[LaborHours] = ?
			where [PriceId] = ?", dbconn))
                {
                    // Positional binding: this list must follow the set clause order exactly, and
                    // PriceId must stay last because it fills the ? in the where clause.
                    sqlcmd.Parameters.AddValue("@ObjectId", Price.ObjectId);
                    sqlcmd.Parameters.AddValue("@SKU", 50, Price.SKU);
                    sqlcmd.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
                    sqlcmd.Parameters.AddValue("@DefaultSizeOrUnit", Price.DefaultSizeOrUnit);
                    sqlcmd.Parameters.AddValue("@EnglishOrMetric", Price.EnglishOrMetric);
                    sqlcmd.Parameters.AddValue("@ListPrice", Price.ListPrice);
                    sqlcmd.Parameters.AddValue("@NetPrice", Price.NetPrice);
                    sqlcmd.Parameters.AddValue("@Cost", Price.Cost);
                    sqlcmd.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
                    sqlcmd.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
                    sqlcmd.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
                    sqlcmd.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
                    sqlcmd.Parameters.AddValue("@Taxable", Price.Taxable);
                    sqlcmd.Parameters.AddValue("@Supplier", 50, Price.Supplier);
                    sqlcmd.Parameters.AddValue("@Discount", Price.Discount);
                    sqlcmd.Parameters.AddValue("@ChangedFlag", Price.ChangedFlag);
                    sqlcmd.Parameters.AddValue("@Availability", Price.Availability);
                    sqlcmd.Parameters.AddValue("@LaborHours", Price.LaborHours);
                    sqlcmd.Parameters.AddValue("@PriceId", Price.PriceId);
                    sqlcmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts a new Prices row from the entity, then stores the generated key in Price.PriceId
        /// and also returns it. Any PriceId already on the entity is not part of the insert.
        /// </summary>
        public int? InsertPrice(IEntityPrice Price)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand(@"insert into [Prices] ([ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
                                                [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours])
                                        values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", dbconn))
                {
                    // Same column order as UpdatePrice minus PriceId; the eighteen values must
                    // line up one-to-one with the eighteen ? marks in the values list.
                    sqlcmd.Parameters.AddValue("@ObjectId", Price.ObjectId);
                    sqlcmd.Parameters.AddValue("@SKU", 50, Price.SKU);
                    sqlcmd.Parameters.AddValue("@SizeOrUnit", 50, Price.SizeOrUnit);
                    sqlcmd.Parameters.AddValue("@DefaultSizeOrUnit", Price.DefaultSizeOrUnit);
                    sqlcmd.Parameters.AddValue("@EnglishOrMetric", Price.EnglishOrMetric);
                    sqlcmd.Parameters.AddValue("@ListPrice", Price.ListPrice);
                    sqlcmd.Parameters.AddValue("@NetPrice", Price.NetPrice);
                    sqlcmd.Parameters.AddValue("@Cost", Price.Cost);
                    sqlcmd.Parameters.AddValue("@DeliveryCharge", Price.DeliveryCharge);
                    sqlcmd.Parameters.AddValue("@InstallationCharge", Price.InstallationCharge);
                    sqlcmd.Parameters.AddValue("@GuaranteeCharge", Price.GuaranteeCharge);
                    sqlcmd.Parameters.AddValue("@LaborCharge", Price.LaborCharge);
                    sqlcmd.Parameters.AddValue("@Taxable", Price.Taxable);
                    sqlcmd.Parameters.AddValue("@Supplier", 50, Price.Supplier);
                    sqlcmd.Parameters.AddValue("@Discount", Price.Discount);
                    sqlcmd.Parameters.AddValue("@ChangedFlag", Price.ChangedFlag);
                    sqlcmd.Parameters.AddValue("@Availability", Price.Availability);
                    sqlcmd.Parameters.AddValue("@LaborHours", Price.LaborHours);
                    sqlcmd.ExecuteNonQuery();
                }

                // @@Identity reports the last identity value generated on this connection, so it
                // must run on the same open dbconn as the insert; on a fresh connection it would
                // not return this row's key.
                using (OdbcCommand sqlcmd = new OdbcCommand("select @@Identity", dbconn))
                {
                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // Convert.ToInt32 accepts whatever numeric type the driver returns for
                            // the identity value.
                            Price.PriceId = Convert.ToInt32(reader.GetValue(0));
                            return Price.PriceId;
                        }
                    }
                }
            }
            // Reached only when the identity query returns no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes the price row with this id; the statement affects no row if the id is unknown,
        /// and no error is raised in that case.
        /// </summary>
        public void DeletePrice(int? PriceId)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand("delete from [Prices] where [PriceId] = ?", dbconn))
                {
                    sqlcmd.Parameters.AddValue("@PriceId", PriceId);
                    sqlcmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Throws NordetroRecordNotFoundException when no folder has this FolderId. A null ParentId
        /// on the result marks a root folder.
        /// </summary>
        public IEntityFavorite GetFavorite(int FolderId)
        {
            // A folder row holds only its parent link, name and creation date; items in the folder
            // live in FavoritesDetail.
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand("select [ParentId], [Name], [CreateDate] from [Favorites] where [FolderId] = ?", dbconn))
                {
                    // The "@FavoriteId" label differs from the column name, but ODBC binds the
                    // value by position, so it fills the single ? placeholder.
                    sqlcmd.Parameters.AddValue("@FavoriteId", FolderId);
                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // Unlike GetPrice, the entity is created only after a row is found.
                            IEntityFavorite favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                            // FolderId comes from the argument because the select list omits it.
                            favorite.FolderId = FolderId;
                            favorite.ParentId = reader.ReadNullableInt32("ParentId");
                            favorite.Name = reader.ReadString("Name");
                            favorite.CreateDate = reader.ReadDateTime("CreateDate");
                            return favorite;
                        }
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
        }

        /// <summary>
        /// Looks up a folder by exact name. If several folders share a name, only the first row the
        /// database returns is used, and the query sets no ordering, so which one is returned is
        /// not fixed.
        /// </summary>
        public IEntityFavorite GetFavoriteByName(string folderName)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [Name] = ?", dbconn))
                {
                    // Name parameters in this file are added with the extra numeric argument 120,
                    // while the Prices text fields use 50.
                    sqlcmd.Parameters.AddValue("@Name", 120, folderName);
                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            IEntityFavorite favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                            favorite.FolderId = reader.ReadInt32("FolderId");
                            favorite.ParentId = reader.ReadNullableInt32("ParentId");
                            favorite.Name = reader.ReadString("Name");
                            favorite.CreateDate = reader.ReadDateTime("CreateDate");
                            return favorite;
                        }
                    }
                }
            }
            // A missing name raises the same exception type as GetFavorite, with the
            // Error_InsertError message.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Returns the direct children of one folder only, not deeper descendants. An empty list,
        /// never null, means the folder has no children or does not exist.
        /// </summary>
        public List<IEntityFavorite> GetChildFavorites(int folderid)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                List<IEntityFavorite> favorites = new List<IEntityFavorite>();
                // Folders whose ParentId is NULL never satisfy ParentId = ?, so root folders are
                // never returned here; GetRootFavorites covers them.
                using (OdbcCommand sqlcmd = new OdbcCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] = ?", dbconn))
                {
                    sqlcmd.Parameters.AddValue("@ParentId", folderid);
                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntityFavorite favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                            favorite.FolderId = reader.ReadInt32("FolderId");
                            favorite.ParentId = reader.ReadNullableInt32("ParentId");
                            favorite.Name = reader.ReadString("Name");
                            favorite.CreateDate = reader.ReadDateTime("CreateDate");
                            favorites.Add(favorite);
                        }
                    }
                }

                return favorites;
            }
        }

        /// <summary>
        /// Returns every top-level folder, meaning every row with a NULL ParentId; the list is
        /// empty when there are none.
        /// </summary>
        public List<IEntityFavorite> GetRootFavorites()
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                List<IEntityFavorite> favorites = new List<IEntityFavorite>();
                // The is NULL test is written literally because comparing a column with a NULL
                // parameter through = would match no rows.
                using (OdbcCommand sqlcmd = new OdbcCommand("select [FolderId], [ParentId], [Name], [CreateDate] from [Favorites] where [ParentId] is NULL", dbconn))
                {
                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntityFavorite favorite = ServiceLocator.Current.Get<IEntityFavorite>();
                            favorite.FolderId = reader.ReadInt32("FolderId");
                            favorite.ParentId = reader.ReadNullableInt32("ParentId");
                            favorite.Name = reader.ReadString("Name");
                            favorite.CreateDate = reader.ReadDateTime("CreateDate");
                            favorites.Add(favorite);
                        }
                    }
                }

                return favorites;
            }
        }

        /// <summary>
        /// Writes ParentId, Name and CreateDate for the folder with this FolderId. Setting ParentId
        /// to null turns the folder into a root folder, and another id moves it under that parent.
        /// CreateDate is overwritten with whatever the entity holds.
        /// </summary>
        public void UpdateFavorite(IEntityFavorite favorite)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand("update [Favorites] set [ParentId] = ?, [Name] = ?, [CreateDate] = ? where [FolderId] = ?", dbconn))
                {
                    // Positional binding: the three set values come first and FolderId last,
                    // matching the ? order in the statement.
                    sqlcmd.Parameters.AddValue("@ParentId", favorite.ParentId);
                    sqlcmd.Parameters.AddValue("@Name", 120, favorite.Name);
                    sqlcmd.Parameters.AddValue("@CreateDate", favorite.CreateDate);
                    sqlcmd.Parameters.AddValue("@FolderId", favorite.FolderId);
                    sqlcmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Creates a folder under favorite.ParentId, where null creates a root folder, then writes
        /// the new key into favorite.FolderId and returns it.
        /// </summary>
        public int InsertFavorite(IEntityFavorite favorite)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                // The stored creation time is taken from the local clock here. favorite.CreateDate
                // is ignored and is not updated to the stored value, so the caller's object may
                // differ from the row until it is read again.
                DateTime CreateDate = DateTime.Now;
                using (OdbcCommand sqlcmd = new OdbcCommand(@"insert into [Favorites] ( [ParentId], [Name], [CreateDate] ) values ( ?, ?, ?)", dbconn))
                {
                    sqlcmd.Parameters.AddValue("@ParentId", favorite.ParentId);
                    sqlcmd.Parameters.AddValue("@Name", 120, favorite.Name);
                    sqlcmd.Parameters.AddValue("@CreateDate", CreateDate);
                    sqlcmd.ExecuteNonQuery();
                }

                // Runs on the same connection as the insert so that @@Identity reports this
                // insert's key.
                using (OdbcCommand creader = new OdbcCommand("select @@Identity", dbconn))
                {
                    using (OdbcDataReader reader = creader.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            favorite.FolderId = Convert.ToInt32(reader.GetValue(0));
                            return favorite.FolderId;
                        }
                    }
                }
            }
            // Reached only when the identity query yields no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes a folder together with its whole subtree, depth first. For folder 1 with child 2
        /// and grandchild 3, the order is: details of 3, folder 3, details of 2, folder 2, details
        /// of 1, folder 1. The steps run as separate commands with no transaction, so a failure
        /// partway leaves the deeper levels already deleted.
        /// </summary>
        public void DeleteFavorite(int FolderId)
        {
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                // Child ids are collected into a list first, and the reader is closed before any
                // recursion starts, so this connection never has an open reader while the nested
                // deletes run.
                List<int> childfolderids = new List<int>();

                using (OdbcCommand childreader = new OdbcCommand("select [FolderId] from [Favorites] where [ParentId] = ?", dbconn))
                {
                    childreader.Parameters.AddValue("@ParentId", FolderId);
                    using (OdbcDataReader reader = childreader.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            childfolderids.Add(reader.GetInt32(0));
                        }
                    }
                }
                foreach (int childfolderid in childfolderids)
                {
                    // Each recursive call opens its own connection while this one stays open, so a
                    // tree N levels deep holds N connections open at once at the deepest point.
                    DeleteFavorite(childfolderid);
                }
                // Items are removed before the folder row, so no FavoritesDetail row is left
                // pointing at a deleted FolderId.
                using (OdbcCommand fdelcmd = new OdbcCommand("delete from FavoritesDetail where FolderId = ?", dbconn))
                {
                    fdelcmd.Parameters.AddValue("@FolderId", FolderId);
                    fdelcmd.ExecuteNonQuery();
                }
                // Runs last, after all descendants and this folder's own items are gone.
                using (OdbcCommand fldelcmd = new OdbcCommand("delete from Favorites where FolderId = ?", dbconn))
                {
                    fldelcmd.Parameters.AddValue("@FolderId", FolderId);
                    fldelcmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Throws NordetroRecordNotFoundException when no item has this ItemId. ObjectId and
        /// PictureId are both nullable, so either one may be absent.
        /// </summary>
        public IEntityFavoriteDetail GetFavoriteDetail(int itemid)
        {
            // Reads one item from FavoritesDetail by its ItemId; the returned entity carries the
            // owning FolderId.
            using (OdbcConnection dbconn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                dbconn.Open();
                using (OdbcCommand sqlcmd = new OdbcCommand("select [FolderId], [ObjectId], [PictureId], [CreateDate] from [FavoritesDetail] where [ItemId] = ?", dbconn))
                {
                    sqlcmd.Parameters.AddValue("@ItemId", itemid);
                    using (OdbcDataReader reader = sqlcmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            IEntityFavoriteDetail favoritedetail = ServiceLocator.Current.Get<IEntityFavoriteDetail>();
                            // ItemId is taken from the argument because the select list does not
                            // include it.
                            favoritedetail.ItemId = itemid;
                            favoritedetail.FolderId = reader.ReadInt32("FolderId");
                            favoritedetail.ObjectId = reader.ReadNullableInt32("ObjectId");
                            favoritedetail.PictureId = reader.ReadNullableInt32("PictureId");
                            favoritedetail.CreateDate = reader.ReadDateTime("CreateDate");
                            return favoritedetail;
                        }
                    }
                }
            }
            // Uses the same not-found message as GetFavorite.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_FavorteNotFound);
        }

    }
}
