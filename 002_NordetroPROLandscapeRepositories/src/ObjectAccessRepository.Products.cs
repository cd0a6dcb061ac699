/*
 * Reads plant products, their pictures and priced SKUs from an ODBC data source (the Objects,
 * Subcategories, Pictures and Prices tables) and maps each result row onto entity objects. Every
 * public method builds an OdbcCommand on the shared `connection` field, runs a reader and either
 * collects every row into a list or maps only the first row. The single-record lookups throw
 * NordetroRecordNotFoundException when no row comes back, while the list methods return an empty
 * list instead. The three image queries project the same eight columns and share
 * ReadEntityProductImage, which also builds the image file path. The three product queries repeat
 * one column-to-property mapping inline. These methods do not open `connection` themselves, so it
 * must already be open before any of them is called.
 */
#region "using"

using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

#endregion

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {

        #region private static IEntityProductImage ReadEntityProductImage(OdbcDataReader reader): Creates the product image entity from the database

        /// <summary>
        ///  Creates the product image entity from the object access database
        /// </summary>
        private static IEntityProductImage ReadEntityProductImage(OdbcDataReader reader)
        {
            // Read the values from the reader
            var image = ServiceLocator.Current.Get<IEntityProductImage>();
            // The column names read here must match the select lists of GetProductImages,
            // GetProductImage and GetProducts, which all project the same eight columns; a column
            // dropped from one query makes this helper fail for that query.
            image.ProductId = reader.ReadInt32("ObjectId");
            image.BotanicalName = reader.ReadString("BotanicalName");
            // The CommonName column is stored in ProductName on the image entity, while the
            // product entities keep it in CommonName.
            image.ProductName = reader.ReadString("CommonName");
            image.SpanishName = reader.ReadString("SpanishName");
            // Get folder and filename and correct the folder name so that it contains the absolute path to the image
            var folder = reader.ReadString("ImagePath");      
            var filename = reader.ReadString("PictureFileName"); 
            // A blank part gives an empty string rather than null. This test comes first, so a
            // blank folder also empties the path when the file name is already absolute: folder ""
            // with file name "D:\pics\rose.jpg" yields "".
            if (string.IsNullOrWhiteSpace(folder) || string.IsNullOrWhiteSpace(filename))
            {
                image.ImagePath = string.Empty;
            }
            else if (filename.Contains(":") || filename.Contains("\\"))
            {
                image.ImagePath = filename; // If file contains ':' or '\\' then assume that it contains the correct absolute path already
            }
            else
            {
                // Path.Combine adds a separator only when the folder lacks one: "C:\Images" with
                // "rose.jpg" gives "C:\Images\rose.jpg", and "C:\Images\" with "rose.jpg" gives
                // the same result.
                image.ImagePath = Path.Combine(folder, filename);
            }
            // Default is read from the Pictures row and Updateable from the Objects row, so
            // Updateable is the same for every picture of one product.
            image.Default = reader.ReadBoolean("Default");
            image.Updateable = reader.ReadBoolean("Updateable");
            return image;
        }

        #endregion

        #region public IEnumerable<IEntityProductImage> GetProductImages(int productId): Gets the product and the default image

        /// <summary>
        ///  Gets the product and the default image
        /// </summary>
        public List<IEntityProductImage> GetProductImages(int productId)
        {
            // Stays empty, and is returned that way without an exception, when the product does
            // not exist or has no pictures.
            var productImages = new List<IEntityProductImage>();
            // Both joins are inner joins, so a product whose SubcategoryId matches no subcategory
            // returns no rows at all. Each picture of the product gives one row, ordered by
            // PictureIndex.
            using (var command = new OdbcCommand(
                   @"select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]
                            from (([Objects] as o
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )
                           inner join [Pictures] as p on p.ObjectId = o.ObjectID )
                           where o.[ObjectId] = ?
                           order by p.[PictureIndex]", connection))
            {
                // The ? marker in ODBC command text is bound by position, not by name, so this
                // parameter fills the single marker whatever its name.
                command.Parameters.AddValue("@ObjectId", productId);
                using (var reader = command.ExecuteReader())
                {
                    // Each row becomes one image entity, so the list holds as many entries as the
                    // product has joined pictures.
                    while (reader.Read())
                    {
                        // Read the values from the reader
                        productImages.Add(ReadEntityProductImage(reader));
                    }
                }
            }

            // The caller receives the pictures in PictureIndex order, as set by the query.
            return productImages;
        }

        #endregion

        #region public IEntityProductImage GetProductImage(int productId, int pictureId): Gets the product and the specified image

        /// <summary>
        ///  Gets the product and the specified image
        /// </summary>
        public IEntityProductImage GetProductImage(int productId, int pictureId)
        {
            // Uses the same projection and joins as GetProductImages, with an extra filter on
            // PictureId, so a picture belonging to another product returns no row.
            using (var command = new OdbcCommand(
                   @"select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]
                            from (([Objects] as o
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )
                           inner join [Pictures] as p on p.ObjectId = o.ObjectID )
                           where o.[ObjectId] = ?
                             and p.PictureId = ?", connection))
            {
                // The markers are positional: ObjectId must be added first and PictureId second,
                // matching their order in the where clause.
                command.Parameters.AddValue("@ObjectId", productId);
                command.Parameters.AddValue("@PictureId", pictureId);
                using (var reader = command.ExecuteReader())
                {
                    // Only the first row is mapped. With no row the reader and command are
                    // disposed and control falls through to the not-found exception below.
                    if (reader.Read())
                    {
                        // Read the values from the reader
                        return ReadEntityProductImage(reader);
                    }
                }
            }

            // Throw an exception if the record is not found
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
        }

        #endregion

        #region public IEntityProductImage GetProducts(): Gets the basic information about products including the first product image

        /// <summary>
        ///  Gets the basic information about products including the first product image
        /// </summary>
        public List<IEntityProductImage> GetProducts()
        {
            // Stays empty when no product has a picture at index 1.
            var productImages = new List<IEntityProductImage>();
            // The PictureIndex = 1 test sits in the join condition, so a product with no picture
            // at index 1 is left out entirely. A product with two pictures at index 1 would appear
            // twice. With no order by, the row order is whatever the driver returns.
            using (var command = new OdbcCommand(
                  @"select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]
                            from (([Objects] as o
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )
                           inner join [Pictures] as p on p.ObjectId = o.ObjectID and p.PictureIndex = 1 )", connection))
            {
                // This query has no parameters, so the command runs as built.
                using (var reader = command.ExecuteReader())
                {
                    // Each row is mapped through the same helper as the picture queries, so
                    // ImagePath follows the same folder and file name rules.
                    while (reader.Read())
                    {
                        // Read the values from the reader
                        productImages.Add(ReadEntityProductImage(reader));
                    }
                }
            }

            return productImages;
        }

        #endregion

        #region public IEntityProductsForQuote GetAllProducts(): Gets all the basic information about all products available 

        /// <summary>
        /// Reads every row of Objects with no join, so products without pictures or without a
        /// matching subcategory are still returned, sorted by CommonName.
        /// </summary>
        public List<IEntityProduct> GetAllProducts()
        {
            // Stays empty only when the Objects table has no rows.
            var products = new List<IEntityProduct>();
            using (var command = new OdbcCommand(
                   @"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects]
                            order by [CommonName]", connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Read the values from the reader
                        var product = EntityFactory.Get<IEntityProduct>();
                        // A fresh entity comes from EntityFactory for every row, so each list
                        // entry is a separate object. GetProduct instead gets its entity from
                        // ServiceLocator.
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
                        // Columns that may hold nulls use the nullable readers, and their
                        // properties stay null rather than becoming zero. GrowthSpeed is read as a
                        // 16-bit value, the other nullable numbers as 32-bit.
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
                        product.RateId = reader.ReadNullableInt32("RateId");
                        product.Updateable = reader.ReadBoolean("Updateable");
                        product.CostMethod = reader.ReadNullableInt32("CostMethod");
                        // Multiplier is read as a nullable double, unlike ListPrice in the SKU
                        // query, which is read as a decimal.
                        product.Multiplier = reader.ReadNullableDouble("Multiplier");
                        product.ItemId = reader.ReadString("ItemId");
                        product.PLOID = reader.ReadNullableInt32("PLOID");
                        product.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                        product.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                        product.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                        product.Planter = reader.ReadBoolean("Planter");
                        // This column list and property mapping appear again in GetProduct and
                        // GetSubcategoryProducts; a change to the Objects columns must be made in
                        // all three select lists and mappings.
                        products.Add(product);
                    }
                }
            }

            // The list keeps the CommonName order set by the query.
            return products;
        }

        #endregion

        #region public IEntity Price: Gets all the products with SKU

        /// <summary>
        /// Returns one entry per Prices row, not per product, so a product priced in several sizes
        /// appears once for each SKU.
        /// </summary>
        public List<IEntitySKUProduct> GetProductsBySKU()
        {
            var productsbysku = new List<IEntitySKUProduct>();
            // Rows with a null SKU are filtered out, and the inner join drops any price whose
            // ObjectId has no Objects row. Rows are sorted by SKU text, so "A10" sorts before
            // "A9".
            using (var command = new OdbcCommand(
                   @"select p.[PriceId], p.[SKU], o.[CommonName], o.[BotanicalName], p.[SizeOrUnit], p.[ListPrice]
                            from [Prices] as p
                           inner join [Objects] as o on o.[ObjectId] = p.[ObjectId]
                            where p.[SKU] is not null
                            order by p.[SKU]", connection))
            {
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Read the values from the reader
                        var productBySKU = EntityFactory.Get<IEntitySKUProduct>();
                        // PriceId identifies the price row, since one product can own several SKU
                        // rows.
                        productBySKU.PriceId = reader.ReadInt32("PriceId");
                        productBySKU.SKU = reader.ReadString("SKU");
                        productBySKU.CommonName = reader.ReadString("CommonName");
                        productBySKU.BotanicalName = reader.ReadString("BotanicalName");
                        productBySKU.SizeOrUnit = reader.ReadString("SizeOrUnit");
                        // ListPrice is read as a decimal, so stored prices keep their exact
                        // decimal value.
                        productBySKU.ListPrice = reader.ReadDecimal("ListPrice");
                        productsbysku.Add(productBySKU);
                    }
                }
            }

            // Empty when no price row carries a SKU.
            return productsbysku;
        }

        #endregion

        #region public IEntityProduct GetProduct(int ProductId): Gets all products for a specific ProductId

        /// <summary>
        ///  Gets all products for a specific ProductId
        /// </summary>
        public IEntityProduct GetProduct(int ProductId)
        {
            // The entity is created before the query runs, and ProductId is set from the argument
            // because the select list leaves out ObjectId.
            var product = ServiceLocator.Current.Get<IEntityProduct>();
            product.ProductId = ProductId;
            using (var command = new OdbcCommand(
                   @"select [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                           where [ObjectId] = ?", connection))
            {
                // Fills the single positional ? marker in the where clause.
                command.Parameters.AddValue("@ObjectId", ProductId);
                using (var reader = command.ExecuteReader())
                {
                    // Only the first matching row is mapped. With no row the entity created above
                    // is discarded and the not-found exception is thrown.
                    if (reader.Read())
                    {
                        // Read the values from the reader
                        product.SubcategoryId = reader.ReadInt32("SubcategoryId");
                        // The same mapping as GetAllProducts, except that ProductId was already
                        // set from the argument and is not read from the row.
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
                        // Returning inside the using blocks still disposes the reader and the
                        // command before the caller gets the entity.
                        return product;
                    }
                }
            }

            // Throw an exception if the record is not found
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
        }

        #endregion

        #region public IEntityProduct GetSubcategoryProducts(int subcategoryid): Gets all products for a specific SubcategoryId

        /// <summary>
        ///  Gets all products for a specific SubcategoryId
        /// </summary>
        public List<IEntityProduct> GetSubcategoryProducts(int SubcategoryId)
        {
            // Returned empty, with no exception, when no product carries this SubcategoryId.
            var products = new List<IEntityProduct>();
            // The same column list as GetAllProducts, limited to one subcategory and sorted by
            // CommonName.
            using (var command = new OdbcCommand(
                   @"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                            where [SubcategoryId] = ?
                            order by [CommonName]", connection))
            {
                // Fills the single positional ? marker; the name given here plays no part in
                // binding.
                command.Parameters.AddValue("@SubcategoryId", SubcategoryId);
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Read the values from the reader
                        var product = EntityFactory.Get<IEntityProduct>();
                        // Each row gets its own entity from EntityFactory, with ProductId taken
                        // from the ObjectId column.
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

            // The list keeps the CommonName order set by the query.
            return products;
        }

        #endregion

    }
}
