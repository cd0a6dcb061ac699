/*
 * Reads and writes the object database over ODBC: category and subcategory names with their
 * translations, labor rates (list, lookup, in-use check, insert, update, delete) and products with
 * their picture paths. Every public method opens its own OdbcConnection from
 * Settings.ObjectDatabaseConnectionString, runs one or two commands on it and disposes everything
 * through using blocks, so calls share no connection or reader state and need no particular order.
 * Result objects come from ServiceLocator.Current, or EntityFactory for full products, and are
 * filled column by column through reader extension methods. The four product-image queries pass
 * their rows through ReadEntityProductImage, which turns a subcategory folder and a picture file
 * name into one image path. The single-row lookups and the insert throw
 * NordetroRecordNotFoundException instead of returning null.
 */
namespace Nordetro.PROLandscape.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using Nordetro.PROLandscape.Repositories.Exceptions;
    using Nordetro.PROLandscape.Repositories.Models;
    using Nordetro.PROLandscape.Repositories.Properties;
    using Nordetro.PROLandscape.Repositories.Utilities;
    using System.Data.Odbc;

    /// <summary>
    /// Performs database access for the object database (.mdb).
    /// </summary>
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Gets a list of all of the categories and subcategories.
        /// </summary>
        /// <returns>A list of <see cref="IEntityCategorySubcategorySummary"/>.</returns>
        public List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList()
        {
            // A fresh connection is made for each call; the using block closes it even when a read
            // throws, and the list is returned only after the reader and command have been
            // disposed.
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityCategorySubcategorySummary> summaryList = new List<IEntityCategorySubcategorySummary>();

                // Access SQL needs each additional join nested in its own parentheses, hence six
                // opening brackets for six joins. SubcategoryTranslation is joined on the same
                // LocaleID as CategoryTranslation, so both names in a row come from one locale;
                // with no locale filter, a category and subcategory pair appears once for each
                // locale in which both have a translation, and a pair lacking either translation
                // is dropped by the inner joins.
                string sql = "select C.CategoryID,\r\n" +
                             "       T1.Name as CategoryName,\r\n" +
                             "       S.SubcategoryID,\r\n" +
                             "       T2.Name as SubcategoryName,\r\n" +
                             "       C.Updateable as CategoryUpdateable,\r\n" +
                             "       S.Updateable as SubcategoryUpdateable\r\n" +
                             "  from (((((( Subcategories as S\r\n" +
                             " inner join Categories as C on C.CategoryID = S.CategoryID )\r\n" +
                             " inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID )\r\n" +
                             " inner join Locale as L on L.LocaleID = CT.LocaleID )\r\n" +
                             " inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )\r\n" +
                             " inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID and ST.LocaleID = L.LocaleID )\r\n" +
                             " inner join [Translation] as T2 on T2.TranslationID = ST.TranslationID )\r\n" +
                             " order by C.CategoryID, S.SubcategoryID";

                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        // Rows arrive sorted by category and then subcategory, so all
                        // subcategories of one category sit next to each other in the returned
                        // list.
                        while (reader.Read())
                        {
                            // A summary is requested from the service locator for each row, and
                            // every property is set from the current row before it is added.
                            IEntityCategorySubcategorySummary summary = ServiceLocator.Current.Get<IEntityCategorySubcategorySummary>();

                            summary.CategoryId = reader.ReadInt32("CategoryID");
                            summary.SubcategoryId = reader.ReadInt32("SubcategoryID");
                            summary.CategoryName = reader.ReadString("CategoryName");
                            summary.SubcategoryName = reader.ReadString("SubcategoryName");
                            // The two Updateable flags are kept apart, so a category and its
                            // subcategory can carry different values in the same row.
                            summary.CategoryUpdateable = reader.ReadBoolean("CategoryUpdateable");
                            summary.SubcategoryUpdateable = reader.ReadBoolean("SubcategoryUpdateable");

                            summaryList.Add(summary);
                        }
                    }
                }

                // An empty result gives an empty list, not null.
                return summaryList;
            }
        }

        /// <summary>
        /// Gets the labor rate for the given rate Id.
        /// </summary>
        /// <param name="rateid">Id of the rate.</param>
        /// <returns>An instance of <see cref="IEntityLaborRate"/>.</returns>
        /// <exception cref="NordetroRecordNotFoundException">If no labor rate can be found for the given rate Id.</exception>
        public IEntityLaborRate GetLaborRate(int rateid)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // The entity is obtained before the query runs but is returned only once a row is
                // found; otherwise it is dropped and the exception below is thrown.
                IEntityLaborRate labor = ServiceLocator.Current.Get<IEntityLaborRate>();

                // ODBC binds parameters by position to each ?, not by name; the "@RateID" string
                // passed to AddValue is only a label, so the order of AddValue calls must match
                // the order of the placeholders.
                using (OdbcCommand command = new OdbcCommand("select [RateID], [Description], [Rate]  from [LaborRate] where [RateID] = ?", connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@RateID", rateid);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is read; any further rows with the same RateID would
                        // be ignored.
                        if (reader.Read())
                        {
                            labor.RateId = reader.ReadInt32("RateID");
                            labor.Description = reader.ReadString("Description");
                            labor.Rate = reader.ReadDecimal("Rate");

                            // Returning from inside the using blocks still disposes the reader,
                            // command and connection.
                            return labor;
                        }
                    }
                }

                // Reached only when the reader had no row, for example GetLaborRate(7) when
                // LaborRate holds no RateID 7; the reader and command are already closed by then.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_LaborRateNotFound);
            }
        }

        /// <summary>
        /// Gets the list of all labor rates.
        /// </summary>
        /// <returns>A list of <see cref="IEntityLaborRate"/>.</returns>
        public List<IEntityLaborRate> GetLaborRates()
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityLaborRate> rateList = new List<IEntityLaborRate>();

                // Sorted by Description rather than RateID, so the list order follows the
                // description text, not the id.
                using (OdbcCommand command = new OdbcCommand("select [RateID], [Description], [Rate] from [LaborRate] order by [Description]", connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            IEntityLaborRate rate = ServiceLocator.Current.Get<IEntityLaborRate>();

                            rate.RateId = reader.ReadInt32("RateID");
                            rate.Description = reader.ReadString("Description");
                            rate.Rate = reader.ReadDecimal("Rate");

                            rateList.Add(rate);
                        }
                    }
                }

                return rateList;
            }
        }

        /// <summary>
        /// Determines if the given rate is in use.
        /// </summary>
        /// <param name="rateid">Id of the rate to check.</param>
        /// <returns>True if the rate is in use, false if it is not.</returns>
        public bool IsLaborRateInUse(int rateid)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // Stays 0 if a count query returns no row, which counts as not in use.
                int inUse = 0;

                // Subcategories are checked first; a rate referenced by any subcategory is in use
                // whatever Objects holds.
                using (OdbcCommand command = new OdbcCommand("select count(*) as InUse from Subcategories where RateID = ?", connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@RateId", rateid);
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            inUse = reader.ReadInt32("InUse");
                        }
                    }
                }

                // The Objects count runs only when no subcategory references the rate, so one
                // query is enough when a subcategory matches. Example: 0 subcategory rows and 3
                // object rows give inUse = 3 and a result of true; 0 and 0 give false.
                if (inUse == 0)
                {
                    using (OdbcCommand command = new OdbcCommand("select count(*) as InUse from Objects where RateID = ?", connection))
                    {
                        SqlExtensions.AddValue(command.Parameters, "@RateId", rateid);
                        using (OdbcDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                inUse = reader.ReadInt32("InUse");
                            }
                        }
                    }
                }

                if (inUse > 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Updates a labor rate.
        /// </summary>
        /// <param name="rate">An instance of <see cref="IEntityLaborRate"/>.</param>
        public void UpdateLaborRate(IEntityLaborRate rate)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // The placeholders run Description, Rate, RateID, so the three AddValue calls
                // below must stay in that order. The affected row count is not checked, so an
                // unknown RateId updates nothing and the method returns normally.
                using (OdbcCommand command = new OdbcCommand("update LaborRate set Description = ?, Rate = ? where RateID = ?", connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@Description", 255, rate.Description);
                    SqlExtensions.AddValue(command.Parameters, "@Rate", rate.Rate);
                    SqlExtensions.AddValue(command.Parameters, "@RateID", rate.RateId);

                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts a labor rate.
        /// </summary>
        /// <param name="rate">An instance of <see cref="IEntityLaborRate"/>.</param>
        /// <returns>The id of the new row.</returns>
        /// <exception cref="NordetroRecordNotFoundException">If no id is returned for the new row.</exception>
        public int InsertLaborRate(IEntityLaborRate rate)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // RateID is left out of the insert and read back afterwards with @@Identity; the
                // AddValue calls below must follow the Description, Rate order of the
                // placeholders.
                using (OdbcCommand command = new OdbcCommand("insert into LaborRate ( Description, Rate ) values ( ?, ?)", connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@Description", 255, rate.Description);
                    SqlExtensions.AddValue(command.Parameters, "@Rate", rate.Rate);

                    // The insert runs here, before the identity query below; no transaction wraps
                    // the two steps.
                    command.ExecuteNonQuery();
                }

                // @@Identity returns the last identity generated on this connection, so it must
                // run on the same open connection right after the insert; on a new connection it
                // would not return this row's id.
                using (OdbcCommand command = new OdbcCommand("select @@Identity", connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // GetValue returns an untyped object, so Convert.ToInt32 turns it into
                            // an int; the id is also written back into the passed rate, so the
                            // caller's object carries its new key as well as receiving it as the
                            // return value.
                            rate.RateId = System.Convert.ToInt32(reader.GetValue(0));
                            return rate.RateId;
                        }
                    }
                }

                // Reached only if the identity query yields no row; the insert has already been
                // executed by then and is not undone.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        /// <summary>
        /// Deletes a labor rate.
        /// </summary>
        /// <param name="rateid">The Id of the labor rate to delete.</param>
        public void DeleteLaborRate(int rateid)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // No in-use check is made here, as IsLaborRateInUse is a separate call, and the
                // deleted row count is not returned, so deleting an unknown id completes silently.
                using (OdbcCommand command = new OdbcCommand("delete from LaborRate where RateID = ?", connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@RateID", rateid);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Gets all of the products for a subcategory.
        /// </summary>
        /// <param name="subcategoryId">The SubcategoryId to search for.</param>
        /// <returns>List of <see cref="IEntityProductImage"/> instances.</returns>
        public List<IEntityProductImage> GetProductsBySubcategory(int subcategoryId)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityProductImage> productList = new List<IEntityProductImage>();

                // The left outer join keeps products that have no Pictures row, with the picture
                // columns NULL; the where clause then keeps either the picture with PictureIndex 1
                // or that NULL row. The Subcategories join supplies the folder in s.ImagePath, and
                // only this query selects p.Thumbnail.
                string sql = "select o.ObjectId, CommonName, BotanicalName, SpanishName, s.ImagePath, p.PictureFileName, p.Thumbnail, p.[Default], o.[Updateable]\r\n" +
                             "  from (([Objects] as o\r\n" +
                             " inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )\r\n" +
                             " left outer join [Pictures] as p on p.ObjectId = o.ObjectID )\r\n" +
                             " where o.[SubcategoryId] = ?\r\n" +
                             "   and ( p.PictureIndex = 1 or p.PictureIndex is NULL )\r\n" +
                             " order by [CommonName]";

                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@SubcategoryId", subcategoryId);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // ReadEntityProductImage does not read Thumbnail because the other
                            // image queries do not select it, so it is set here from the column
                            // only this query returns.
                            IEntityProductImage image = ReadEntityProductImage(reader);
                            image.Thumbnail = reader.ReadBytes("Thumbnail");

                            productList.Add(image);
                        }
                    }
                }

                // A subcategory with no matching products gives an empty list, not null.
                return productList;
            }
        }

        /// <summary>
        /// Reads an <see cref="IEntityProductImage"/> instance.
        /// </summary>
        /// <param name="reader"><see cref="OdbcDataReader"/> containing the values to read.</param>
        /// <returns>An instance of <see cref="IEntityProductImage"/>.</returns>
        private static IEntityProductImage ReadEntityProductImage(OdbcDataReader reader)
        {
            // Shared by GetProductsBySubcategory, GetProductImages, GetProductImage and
            // GetProducts; the reader must sit on a row whose columns include ObjectId,
            // BotanicalName, CommonName, SpanishName, ImagePath, PictureFileName, Default and
            // Updateable.
            IEntityProductImage image = ServiceLocator.Current.Get<IEntityProductImage>();

            image.ProductId = reader.ReadInt32("ObjectId");
            image.BotanicalName = reader.ReadString("BotanicalName");
            image.ProductName = reader.ReadString("CommonName");
            image.SpanishName = reader.ReadString("SpanishName");

            string imagePath = reader.ReadString("ImagePath");
            string pictureFileName = reader.ReadString("PictureFileName");

            // A blank folder or file name yields an empty path, and this test comes first, so even
            // a full file name is dropped when the folder is blank: ImagePath "" with
            // "C:\pics\oak.jpg" gives "".
            if (string.IsNullOrWhiteSpace(imagePath) || string.IsNullOrWhiteSpace(pictureFileName))
            {
                image.ImagePath = string.Empty;
            }
            else if (pictureFileName.Contains(":") || pictureFileName.Contains("\\"))
            {
                // A file name containing a colon or a backslash is used unchanged, without the
                // subcategory folder: "C:\pics\oak.jpg" stays as it is, and so does "sub\oak.jpg".
                image.ImagePath = pictureFileName;
            }
            else
            {
                // Otherwise the folder and file name are joined: "Images\Trees" and "oak.jpg" give
                // "Images\Trees\oak.jpg", with Path.Combine adding the separator only when the
                // folder lacks one.
                image.ImagePath = Path.Combine(imagePath, pictureFileName);
            }

            // Default is read unconditionally, so every query passed to this method must select
            // p.[Default]. Every query in this class that uses it does so.
            image.Default = reader.ReadBoolean("Default");
            // Updateable is read from the Objects row, so it belongs to the product, not to the
            // picture.
            image.Updateable = reader.ReadBoolean("Updateable");

            return image;
        }

        /// <summary>
        /// Gets all of the product images for a productid.
        /// </summary>
        /// <param name="productId">The product id to look up.</param>
        /// <returns>List of <see cref="IEntityProductImage"/> instances.</returns>
        public List<IEntityProductImage> GetProductImages(int? productId)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityProductImage> images = new List<IEntityProductImage>();

                // Pictures is joined with an inner join, so a product with no pictures, or an
                // unknown id, gives an empty list rather than an exception. Rows come in
                // PictureIndex order, lowest first, and each row repeats the product's names with
                // a different picture.
                string sql = "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]\r\n" +
                             "                            from (([Objects] as o\r\n" +
                             "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )\r\n" +
                             "                           inner join [Pictures] as p on p.ObjectId = o.ObjectID )\r\n" +
                             "                           where o.[ObjectId] = ?\r\n" +
                             "                           order by p.[PictureIndex]";

                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    SqlExtensions.AddValue(command.Parameters, "@ObjectId", productId);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            images.Add(ReadEntityProductImage(reader));
                        }
                    }
                }

                return images;
            }
        }

        /// <summary>
        /// Gets a single image for a product.
        /// </summary>
        /// <param name="productId">The product id to look up.</param>
        /// <param name="pictureId">The picture id to find.</param>
        /// <returns>An instance of <see cref="IEntityProductImage"/>.</returns>
        public IEntityProductImage GetProductImage(int? productId, int pictureId)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // Both placeholders must match, so the picture has to belong to the given product;
                // a PictureId that belongs to another product finds no row and ends in the
                // exception below.
                string sql = "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]\r\n" +
                             "                            from (([Objects] as o\r\n" +
                             "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )\r\n" +
                             "                           inner join [Pictures] as p on p.ObjectId = o.ObjectID )\r\n" +
                             "                           where o.[ObjectId] = ?\r\n" +
                             "                             and p.PictureId = ?";

                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    // ObjectId is added before PictureId to match the placeholder order in the
                    // where clause.
                    SqlExtensions.AddValue(command.Parameters, "@ObjectId", productId);
                    SqlExtensions.AddValue(command.Parameters, "@PictureId", pictureId);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            return ReadEntityProductImage(reader);
                        }
                    }
                }

                // The same object-not-found message is used whether the product or the picture is
                // the part that does not match.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
            }
        }

        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <returns>A list of <see cref="IEntityProductImage"/>.</returns>
        public List<IEntityProductImage> GetProducts()
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityProductImage> images = new List<IEntityProductImage>();

                // PictureIndex = 1 sits in the inner join condition, so only products with a
                // picture at index 1 are returned. There is no where clause, so every subcategory
                // is covered, and no order by, so row order is whatever the database returns;
                // Thumbnail is not selected.
                string sql = "select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]\r\n" +
                             "                            from (([Objects] as o\r\n" +
                             "                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )\r\n" +
                             "                           inner join [Pictures] as p on p.ObjectId = o.ObjectID and p.PictureIndex = 1 )";

                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            images.Add(ReadEntityProductImage(reader));
                        }
                    }
                }

                return images;
            }
        }

        /// <summary>
        /// Gets all products.
        /// </summary>
        /// <returns>A list of <see cref="IEntityProduct"/>.</returns>
        public List<IEntityProduct> GetAllProducts()
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityProduct> products = new List<IEntityProduct>();

                // Reads the Objects table alone with no joins, so each product is listed without
                // regard to pictures; every column named in the select must match a name read
                // below.
                string sql = "select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], \r\n" +
                             "                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], \r\n" +
                             "                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  \r\n" +
                             "                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], \r\n" +
                             "                                 [Planter] \r\n" +
                             "                            from [Objects]\r\n" +
                             "                            order by [CommonName]";

                using (OdbcCommand command = new OdbcCommand(sql, connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Products come from EntityFactory, unlike the other entities in this
                            // class, which come from ServiceLocator.Current.
                            IEntityProduct product = EntityFactory.Get<IEntityProduct>();
                            product.ProductId = reader.ReadInt32("ObjectId");
                            product.SubcategoryId = reader.ReadInt32("SubcategoryId");
                            product.CommonName = reader.ReadString("CommonName");
                            product.BotanicalName = reader.ReadString("BotanicalName");
                            product.TypicalHeight = reader.ReadString("TypicalHeight");
                            product.MaximumHeight = reader.ReadString("MaximumHeight");
                            product.ClimateZones = reader.ReadString("ClimateZones");
                            product.FlowerColor = reader.ReadString("FlowerColor");
                            product.FlowerSeason = reader.ReadString("FlowerSeason");
                            product.Sun = reader.ReadString("Sun");
                            product.Width = reader.ReadString("Width");
                            product.Color = reader.ReadString("Color");
                            product.Soil = reader.ReadString("Soil");
                            product.Classification = reader.ReadString("Classification");
                            product.Description = reader.ReadString("Description");
                            product.ImageContributor = reader.ReadString("ImageContributor");
                            product.ContributorWebSite = reader.ReadString("ContributorWebSite");
                            product.CareInformation = reader.ReadString("CareInformation");
                            // Columns that may hold no value are read with the nullable readers:
                            // GrowthSpeed as a short, LaborType, RateId, CostMethod and PLOID as
                            // ints, and Multiplier as a double.
                            product.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
                            product.Favorites = reader.ReadBoolean("Favorites");
                            product.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                            product.LinkToExternal = reader.ReadString("LinkToExternal");
                            product.HorticopiaId = reader.ReadString("HorticopiaId");
                            product.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
                            product.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
                            product.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
                            product.SpanishName = reader.ReadString("SpanishName");
                            product.LaborType = reader.ReadNullableInt32("LaborType");
                            // RateId ties the product to a LaborRate row; it is one of the two
                            // references that IsLaborRateInUse counts.
                            product.RateId = reader.ReadNullableInt32("RateId");
                            product.Updateable = reader.ReadBoolean("Updateable");
                            product.CostMethod = reader.ReadNullableInt32("CostMethod");
                            product.Multiplier = reader.ReadNullableDouble("Multiplier");
                            product.ItemId = reader.ReadString("ItemId");
                            product.PLOID = reader.ReadNullableInt32("PLOID");
                            product.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                            product.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                            product.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                            product.Planter = reader.ReadBoolean("Planter");

                            products.Add(product);
                        }
                    }
                }

                return products;
            }
        }
    }
}
