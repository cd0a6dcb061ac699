/*
 * Reads and writes plant data in the object database: it clears and sets which price is the
 * default size, looks up object and picture ids by name or id, lists a product's pictures and
 * inserts symbols. Each method opens its own OdbcConnection from
 * Settings.ObjectDatabaseConnectionString, runs its commands, and disposes the connection before
 * returning, so no connection state is shared between calls. OdbcCommand binds parameters by
 * position to the ? markers, so the order of the AddValue calls must match the order of the
 * markers in the SQL. The single-value lookups throw NordetroRecordNotFoundException when no row
 * comes back instead of returning a default.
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

    /// <summary>
    /// The ObjectAccessRepository contains methods for retrieving and saving data for Plants.
    /// </summary>
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Makes the prices matching sizeorunit the default for every object in the subcategory,
        /// with two updates run in sequence on one connection and no transaction.
        /// </summary>
        public void SetDefaultSize(int subcategoryid, string sizeorunit)
        {
            // Turn off the Default flag for all prices for the subcategory.
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                // Both updates share this connection; if the second one fails, the first has
                // already cleared the flags, and the subcategory is left with no default.
                cn.Open();
                using (var cm = new OdbcCommand(@"update Prices
   set DefaultSizeOrUnit = 0
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.SubcategoryId = ?
                      and DefaultSizeOrUnit = 1)", cn))
                {
                    // Binds to the single ? marker; the parameter name is ignored by ODBC.
                    cm.Parameters.AddValue("@SubcategoryId", subcategoryid);
                    cm.ExecuteNonQuery();
                }

                // Next, turn the Default size On for the specified size. This is being done as a separate step
                // because the SizeOrUnit strings could be numeric values from a sizeLookup, and due to the poor
                // design of the query builder we won't be able to specify @SizeOrUnit when netegativeOne may
                // be passed as the value.
                using (var cm = new OdbcCommand(@"update Prices
   set DefaultSizeOrUnit = 1
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.SubcategoryId = ?
                      and p.SizeOrUnit = ?)", cn))
                {
                    // If no price in the subcategory has this SizeOrUnit, nothing is set and the
                    // subcategory ends up with no default at all.
                    cm.Parameters.AddValue("@SubcategoryId", subcategoryid);
                    // The matching is per subcategory, not per object. For example, if objects A
                    // and B in subcategory 7 both have a price with SizeOrUnit "1 gal", both
                    // prices become defaults.
                    cm.Parameters.AddValue("@SizeOrUnit", 50, sizeorunit);
                    cm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Same clear-then-set sequence as SetDefaultSize, but limited to one object's prices
        /// through o.ObjectId instead of the whole subcategory.
        /// </summary>
        public void SetDefaultSizeByProduct(int? productid, string sizeorunit)
        {
            // Turn off the Default flag for all prices for the product.
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                using (var cm = new OdbcCommand(@"update Prices
   set DefaultSizeOrUnit = 0
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.ObjectId = ?
                      and DefaultSizeOrUnit = 1)", cn))
                {
                    // productid is nullable and is passed through to the parameter as it is.
                    cm.Parameters.AddValue("@ObjectId", productid);
                    cm.ExecuteNonQuery();
                }

                // Next, turn the Default size On for the specified size. This is being done as a separate step
                // because the SizeOrUnit strings could be numeric values from a sizeLookup, and due to the poor
                // design of the query builder we won't be able to specify @SizeOrUnit when netegativeOne may
                // be passed as the value.
                using (var cm = new OdbcCommand(@"update Prices
   set DefaultSizeOrUnit = 1
 where PriceId in (select PriceId
                     from [Prices] as p
                    inner join [Objects] as o on o.ObjectId = p.ObjectId
                    where o.ObjectId = ?
                      and p.SizeOrUnit = ?)", cn))
                {
                    // The second statement has two ? markers, so the ObjectId parameter must be
                    // added before SizeOrUnit.
                    cm.Parameters.AddValue("@ObjectId", productid);
                    cm.Parameters.AddValue("@SizeOrUnit", 50, sizeorunit);
                    cm.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the ObjectId of the object with this exact CommonName, or throws
        /// NordetroRecordNotFoundException if there is none.
        /// </summary>
        public int GetProductIdByName(string commonName)
        {
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                using (var cm = new OdbcCommand(@"select [ObjectId]
                            from [Objects]
                            where [CommonName] = ?", cn))
                {
                    cm.Parameters.AddValue("@CommonName", 50, commonName);
                    using (var dr = cm.ExecuteReader())
                    {
                        // Only the first row is read. The query has no ORDER BY, so when several
                        // objects share a name, which id comes back is not fixed by this code.
                        if (dr.Read())
                        {
                            // Returning from inside the using blocks still disposes the reader,
                            // the command and the connection.
                            return dr.ReadInt32("ObjectId");
                        }
                    }
                }
            }
            // Reached only when the reader returned no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
        }

        /// <summary>
        /// Look up the picture with the specified file name.
        /// </summary>
        /// <param name="pictureFileName">the PictureName.</param>
        /// <returns>the pictureId for the specified name</returns>
        public int GetPictureIdByName(string pictureFileName)
        {
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                using (var cm = new OdbcCommand(@"select [PictureId]
                            from [Pictures]
                            where [PictureFileName] = ?", cn))
                {
                    // The file name is bound as the only positional parameter, so a lookup that
                    // matches no row falls through to the throw below.
                    cm.Parameters.AddValue("@PictureFileName", 255, pictureFileName);
                    using (var dr = cm.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // If several rows share the file name, only the first one read is
                            // returned.
                            return dr.ReadInt32("PictureId");
                        }
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }

        /// <summary>
        /// Throws NordetroRecordNotFoundException rather than returning null when the id is absent.
        /// </summary>
        public string GetPictureNameById(int pictureId)
        {
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                using (var cm = new OdbcCommand(@"select [PictureFileName]
                            from [Pictures]
                            where [PictureId] = ?", cn))
                {
                    // pictureId is matched against the PictureId column.
                    cm.Parameters.AddValue("@PictureId", pictureId);
                    using (var dr = cm.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // Only the first matching row is read.
                            return dr.ReadString("PictureFileName");
                        }
                    }
                }
            }
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_PictureNotFound);
        }



        /// <summary>
        /// Get_s the Product pictures.
        /// </summary>
        /// <param name="ProductId">The Product id.</param>
        public List<IEntityPicture> GetProductPictures(int? ProductId)
        {
            // Returns every picture row for the object, ordered by PictureIndex, or an empty list
            // when there is none; the method does not throw for a missing product.
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                var retval = new List<IEntityPicture>();

                using (var cm = new OdbcCommand(@"select [PictureId], [ObjectId], [PictureFileName], [PictureIndex], [PictureSeason], [ChangedFlag], [Thumbnail], [Favorites], [BigThumbnail], [Default], [PLPID]
from [Pictures] where [ObjectId] = ? order by PictureIndex", cn))
                {
                    // ProductId is nullable and is bound to the single ? marker as given.
                    cm.Parameters.AddValue("@ObjectId", ProductId);
                    using (var dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each item is obtained from ServiceLocator rather than constructed
                            // here, so the concrete type depends on what is registered for
                            // IEntityPicture.
                            var item = ServiceLocator.Current.Get<IEntityPicture>();
                            item.PictureId = dr.ReadInt32("PictureId");
                            item.ObjectId = dr.ReadInt32("ObjectID");
                            item.PictureFileName = dr.ReadString("PictureFileName");
                            item.PictureIndex = dr.ReadInt32("PictureIndex");
                            item.PictureSeason = dr.ReadInt32("PictureSeason");
                            item.ChangedFlag = dr.ReadBoolean("ChangedFlag");
                            item.Thumbnail = dr.ReadBytes("Thumbnail");
                            item.Favorites = dr.ReadBoolean("Favorites");
                            item.BigThumbnail = dr.ReadBytes("BigThumbnail");
                            item.Default = dr.ReadBoolean("Default");
                            // PLPID is the only column read as nullable; the other columns go
                            // through non-nullable readers.
                            item.PLPID = dr.ReadNullableInt32("PLPID");

                            retval.Add(item);
                        }
                    }
                }
                return retval;
            }
        }

        #region Symbols

        /// <summary>
        /// Inserts a symbol row, then reads back its generated id. The id is written to
        /// symbol.SymbolId and also returned.
        /// </summary>
        public int InsertSymbol(IEntitySymbol symbol)
        {
            using (var cn = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                cn.Open();
                using (var cm = new OdbcCommand(@"insert into [Symbols] (ObjectID, SymbolImageIndex, SymbolSizeLength, SymbolSizeWidth, SymbolImported, ChangedFlag) values (?, ?, ?, ?, ?, ?)", cn))
                {
                    // The six parameters must stay in the same order as the six columns in the
                    // insert list.
                    cm.Parameters.AddValue("@ObjectId", symbol.ObjectId);
                    cm.Parameters.AddValue("@SymbolImageIndex", symbol.SymbolImageIndex);
                    cm.Parameters.AddValue("@SymbolSizeLength", 16, symbol.SymbolSizeLength);
                    cm.Parameters.AddValue("@SymbolSizeWidth", 16, symbol.SymbolSizeWidth);
                    cm.Parameters.AddValue("@SymbolImported", symbol.SymbolImported);
                    cm.Parameters.AddValue("@ChangedFlag", symbol.ChangedFlag);
                    cm.ExecuteNonQuery();
                }

                // @@Identity is scoped to the session, so it has to run on the same open
                // connection as the insert to get that insert's id.
                using (var cm = new OdbcCommand(@"select @@Identity", cn))
                using (var dr = cm.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Convert.ToInt32 accepts whatever numeric type the driver returns for the
                        // identity, such as decimal or long.
                        symbol.SymbolId = Convert.ToInt32(dr.GetValue(0));
                        return symbol.SymbolId;
                    }
                }
                // Thrown only if the identity query returns no row.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }



        #endregion

    }

}
