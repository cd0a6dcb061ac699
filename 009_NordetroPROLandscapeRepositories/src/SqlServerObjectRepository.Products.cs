/*
 * Maps rows of the [Objects] table to IEntityProduct objects and back, giving the repository its
 * product lookup, subcategory listing, update, insert and delete operations. Each method builds
 * one parameterized SqlCommand on the class's connection field and fills its parameters through
 * AddValue overloads. Each method runs its command inside using blocks, so the command and any
 * reader are disposed before the method returns or throws. Reads copy each selected column into an
 * entity by column name through typed reader helpers. Writes send the same columns, with the same
 * text lengths, in both the update and the insert. No transaction is opened here, so each
 * statement commits on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using Ninject;

using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;

using Nordetro.PROLandscape.Repositories;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Implements IObjectRepository for SQL Server (.MDF) databases.
    /// </summary>
    public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
    {
        #region Public Repository Methods

        /// <summary>
        /// Returns the product whose ObjectId equals ProductId, or throws
        /// NordetroRecordNotFoundException when no row matches. The select leaves out ObjectId, so
        /// the returned entity carries the id that was passed in, not one read back from the table.
        /// </summary>
        public IEntityProduct GetProduct(int? ProductId)
        {
            // The entity is obtained from ServiceLocator.Current here, where
            // GetSubcategoryProducts uses EntityFactory. It is created and given its id before the
            // query runs, so one is built even when the lookup ends in the not-found exception.
            IEntityProduct entityProduct = ServiceLocator.Current.Get<IEntityProduct>();
            entityProduct.ProductId = ProductId;

            // Retrieve data
            const string sql = @"select [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                           where [ObjectId] = @ObjectId";
            // The command runs on the connection field that every method in this file shares. That
            // connection must already be open, because ExecuteReader on a closed SqlConnection
            // throws InvalidOperationException.
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                // The id is sent as a parameter rather than joined into the SQL text, so the
                // statement text stays constant whatever value is passed.
                command.Parameters.AddValue("@ObjectId", ProductId);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Only the first row is read, and any further match would be ignored. If Read
                    // returns false, control leaves both using blocks, disposing the reader and
                    // command, and reaches the throw below.
                    if (reader.Read())
                    {
                        // Each helper is given a column name that must match the select list
                        // above. Adding or renaming a column therefore means changing the SQL and
                        // these reads together. GrowthSpeed, LaborType, RateId, CostMethod,
                        // Multiplier and PLOID go through the Nullable helpers; the rest use plain
                        // ones.
                        entityProduct.SubcategoryId = reader.ReadInt32("SubcategoryId");
                        entityProduct.CommonName = reader.ReadString("CommonName");
                        entityProduct.BotanicalName = reader.ReadString("BotanicalName");
                        entityProduct.TypicalHeight = reader.ReadString("TypicalHeight");
                        entityProduct.MaximumHeight = reader.ReadString("MaximumHeight");
                        entityProduct.ClimateZones = reader.ReadString("ClimateZones");
                        entityProduct.FlowerColor = reader.ReadString("FlowerColor");
                        entityProduct.FlowerSeason = reader.ReadString("FlowerSeason");
                        entityProduct.Sun = reader.ReadString("Sun");
                        entityProduct.Width = reader.ReadString("Width");
                        entityProduct.Color = reader.ReadString("Color");
                        entityProduct.Soil = reader.ReadString("Soil");
                        entityProduct.Classification = reader.ReadString("Classification");
                        entityProduct.Description = reader.ReadString("Description");
                        entityProduct.ImageContributor = reader.ReadString("ImageContributor");
                        entityProduct.ContributorWebSite = reader.ReadString("ContributorWebSite");
                        entityProduct.CareInformation = reader.ReadString("CareInformation");
                        entityProduct.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
                        entityProduct.Favorites = reader.ReadBoolean("Favorites");
                        entityProduct.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        entityProduct.LinkToExternal = reader.ReadString("LinkToExternal");
                        entityProduct.HorticopiaId = reader.ReadString("HorticopiaId");
                        entityProduct.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
                        entityProduct.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
                        entityProduct.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
                        entityProduct.SpanishName = reader.ReadString("SpanishName");
                        entityProduct.LaborType = reader.ReadNullableInt32("LaborType");
                        entityProduct.RateId = reader.ReadNullableInt32("RateId");
                        entityProduct.Updateable = reader.ReadBoolean("Updateable");
                        entityProduct.CostMethod = reader.ReadNullableInt32("CostMethod");
                        entityProduct.Multiplier = reader.ReadNullableDouble("Multiplier");
                        entityProduct.ItemId = reader.ReadString("ItemId");
                        entityProduct.PLOID = reader.ReadNullableInt32("PLOID");
                        entityProduct.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                        entityProduct.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                        entityProduct.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                        entityProduct.Planter = reader.ReadBoolean("Planter");
                        // Returning from inside the using blocks still disposes the reader and
                        // command before the caller receives the entity.
                        return entityProduct;
                    }
                }
            }

            // RecordNotFound
            throw new NordetroRecordNotFoundException(Properties.ErrorStrings.Error_ObjectNotFound);
        }

        /// <summary>
        /// Lists the products of one subcategory, sorted by CommonName in SQL. When the subcategory
        /// has no rows or does not exist, the result is an empty list rather than null, so callers
        /// can iterate it without a check.
        /// </summary>
        public List<IEntityProduct> GetSubcategoryProducts(int SubcategoryId)
        {
            // The list is created before the query so that a query with no rows returns this empty
            // list unchanged.
            List<IEntityProduct> products = new List<IEntityProduct>();

            // Retrieve data
            const string sql = @"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                            where [SubcategoryId] = @SubcategoryId
                            order by [CommonName]";
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddValue("@SubcategoryId", SubcategoryId);

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Read is called until it returns false, and each row adds one entity. Add
                    // appends, so the list keeps the CommonName order produced by the order by
                    // clause.
                    while (reader.Read())
                    {
                        // An entity is requested from EntityFactory once per row rather than
                        // filling a single object repeatedly.
                        IEntityProduct entityProduct = EntityFactory.Get<IEntityProduct>();
                        // Unlike GetProduct, the id here comes from the ObjectId column, which is
                        // why this select includes ObjectId and the other one does not.
                        entityProduct.ProductId = reader.ReadInt32("ObjectId");
                        entityProduct.SubcategoryId = reader.ReadInt32("SubcategoryId");
                        entityProduct.CommonName = reader.ReadString("CommonName");
                        entityProduct.BotanicalName = reader.ReadString("BotanicalName");
                        entityProduct.TypicalHeight = reader.ReadString("TypicalHeight");
                        entityProduct.MaximumHeight = reader.ReadString("MaximumHeight");
                        entityProduct.ClimateZones = reader.ReadString("ClimateZones");
                        entityProduct.FlowerColor = reader.ReadString("FlowerColor");
                        entityProduct.FlowerSeason = reader.ReadString("FlowerSeason");
                        entityProduct.Sun = reader.ReadString("Sun");
                        entityProduct.Width = reader.ReadString("Width");
                        entityProduct.Color = reader.ReadString("Color");
                        entityProduct.Soil = reader.ReadString("Soil");
                        entityProduct.Classification = reader.ReadString("Classification");
                        entityProduct.Description = reader.ReadString("Description");
                        entityProduct.ImageContributor = reader.ReadString("ImageContributor");
                        entityProduct.ContributorWebSite = reader.ReadString("ContributorWebSite");
                        entityProduct.CareInformation = reader.ReadString("CareInformation");
                        entityProduct.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
                        entityProduct.Favorites = reader.ReadBoolean("Favorites");
                        entityProduct.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        entityProduct.LinkToExternal = reader.ReadString("LinkToExternal");
                        entityProduct.HorticopiaId = reader.ReadString("HorticopiaId");
                        entityProduct.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
                        entityProduct.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
                        entityProduct.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
                        entityProduct.SpanishName = reader.ReadString("SpanishName");
                        entityProduct.LaborType = reader.ReadNullableInt32("LaborType");
                        entityProduct.RateId = reader.ReadNullableInt32("RateId");
                        entityProduct.Updateable = reader.ReadBoolean("Updateable");
                        entityProduct.CostMethod = reader.ReadNullableInt32("CostMethod");
                        entityProduct.Multiplier = reader.ReadNullableDouble("Multiplier");
                        entityProduct.ItemId = reader.ReadString("ItemId");
                        entityProduct.PLOID = reader.ReadNullableInt32("PLOID");
                        entityProduct.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                        entityProduct.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                        entityProduct.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                        entityProduct.Planter = reader.ReadBoolean("Planter");
                        products.Add(entityProduct);
                    }
                }
            }

            return products;
        }

        /// <summary>
        /// Writes every mapped column of Product to the row whose ObjectId equals
        /// Product.ProductId. The affected-row count from ExecuteNonQuery is discarded, so an id
        /// matching no row changes nothing and the method returns normally. Nothing is read back,
        /// so the passed entity is not modified.
        /// </summary>
        public void UpdateProduct(IEntityProduct Product)
        {
            // Update
            const string sql = @"update [Objects] set 
			[SubcategoryId] = @SubcategoryId
			,[CommonName] = @CommonName
			,[BotanicalName] = @BotanicalName
			,[TypicalHeight] = @TypicalHeight
			,[MaximumHeight] = @MaximumHeight
			,[ClimateZones] = @ClimateZones
			,[FlowerColor] = @FlowerColor
			,[FlowerSeason] = @FlowerSeason
			,[Sun] = @Sun
			,[Width] = @Width
			,[Color] = @Color
			,[Soil] = @Soil
			,[Classification] = @Classification
			,[Description] = @Description
			,[ImageContributor] = @ImageContributor
			,[ContributorWebSite] = @ContributorWebSite
			,[CareInformation] = @CareInformation
			,[GrowthSpeed] = @GrowthSpeed
			,[Favorites] = @Favorites
			,[ChangedFlag] = @ChangedFlag
			,[LinkToExternal] = @LinkToExternal
			,[HorticopiaId] = @HorticopiaId
			,[IncludeInQuote] = @IncludeInQuote
			,[IncludeInPlantList] = @IncludeInPlantList
			,[IncludeInSupplyForm] = @IncludeInSupplyForm
			,[SpanishName] = @SpanishName
			,[LaborType] = @LaborType
			,[RateId] = @RateId
			,[Updateable] = @Updateable
			,[CostMethod] = @CostMethod
			,[Multiplier] = @Multiplier
			,[ItemId] = @ItemId
			,[PLOID] = @PLOID
			,[DeerTolerant] = @DeerTolerant
			,[DroughtTolerant] = @DroughtTolerant
			,[InteriorPlant] = @InteriorPlant
			,[Planter] = @Planter
			where [ObjectId] = @ObjectId";
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                // SqlClient binds parameters by name, so these calls need not follow the order of
                // the set list. For example, @ImageContributor is added before @Description
                // although the SQL lists them the other way round. Every placeholder in the
                // statement still needs a matching call here.
                command.Parameters.AddValue("@SubcategoryId", Product.SubcategoryId);
                // The number passed with each string is its parameter length: 30, 50 or 255
                // depending on the column, and -1 for Description, ContributorWebSite and
                // CareInformation. InsertProduct passes the same lengths, so a change to one
                // column's length belongs in both methods.
                command.Parameters.AddValue("@CommonName", 50, Product.CommonName);
                command.Parameters.AddValue("@BotanicalName", 50, Product.BotanicalName);
                command.Parameters.AddValue("@TypicalHeight", 30, Product.TypicalHeight);
                command.Parameters.AddValue("@MaximumHeight", 30, Product.MaximumHeight);
                command.Parameters.AddValue("@ClimateZones", 50, Product.ClimateZones);
                command.Parameters.AddValue("@FlowerColor", 50, Product.FlowerColor);
                command.Parameters.AddValue("@FlowerSeason", 50, Product.FlowerSeason);
                command.Parameters.AddValue("@Sun", 50, Product.Sun);
                command.Parameters.AddValue("@Width", 30, Product.Width);
                command.Parameters.AddValue("@Color", 255, Product.Color);
                command.Parameters.AddValue("@Soil", 255, Product.Soil);
                command.Parameters.AddValue("@Classification", 50, Product.Classification);
                command.Parameters.AddValue("@ImageContributor", 50, Product.ImageContributor);
                command.Parameters.AddValue("@Description", -1, Product.Description);
                command.Parameters.AddValue("@ContributorWebSite", -1, Product.ContributorWebSite);
                command.Parameters.AddValue("@CareInformation", -1, Product.CareInformation);
                command.Parameters.AddValue("@GrowthSpeed", Product.GrowthSpeed);
                command.Parameters.AddValue("@Favorites", Product.Favorites);
                command.Parameters.AddValue("@ChangedFlag", Product.ChangedFlag);
                command.Parameters.AddValue("@LinkToExternal", 255, Product.LinkToExternal);
                command.Parameters.AddValue("@HorticopiaId", 50, Product.HorticopiaId);
                command.Parameters.AddValue("@IncludeInQuote", Product.IncludeInQuote);
                command.Parameters.AddValue("@IncludeInPlantList", Product.IncludeInPlantList);
                command.Parameters.AddValue("@IncludeInSupplyForm", Product.IncludeInSupplyForm);
                command.Parameters.AddValue("@SpanishName", 50, Product.SpanishName);
                command.Parameters.AddValue("@LaborType", Product.LaborType);
                command.Parameters.AddValue("@RateId", Product.RateId);
                command.Parameters.AddValue("@Updateable", Product.Updateable);
                command.Parameters.AddValue("@CostMethod", Product.CostMethod);
                command.Parameters.AddValue("@Multiplier", Product.Multiplier);
                command.Parameters.AddValue("@ItemId", 30, Product.ItemId);
                command.Parameters.AddValue("@PLOID", Product.PLOID);
                command.Parameters.AddValue("@DeerTolerant", Product.DeerTolerant);
                command.Parameters.AddValue("@DroughtTolerant", Product.DroughtTolerant);
                command.Parameters.AddValue("@InteriorPlant", Product.InteriorPlant);
                command.Parameters.AddValue("@Planter", Product.Planter);
                // ProductId only selects the row; it is never written, because ObjectId is not in
                // the set list.
                command.Parameters.AddValue("@ObjectId", Product.ProductId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts Product as a new [Objects] row and returns the id the database assigned. Any
        /// ProductId already on Product is ignored, since ObjectId is not in the insert column
        /// list. The passed object has its ProductId overwritten with the new id, so the caller's
        /// entity can go straight to UpdateProduct or DeleteProduct. For example, if the new row
        /// receives identity 42, Product.ProductId becomes 42 and 42 is returned.
        /// </summary>
        public int? InsertProduct(IEntityProduct Product)
        {
            // Insert
            const string sql = @"insert into [Objects] ([SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], [Favorites], 
                                                 [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName], [LaborType], [RateId], 
                                                 [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], [Planter])
                                         values (@SubcategoryId, @CommonName, @BotanicalName, @TypicalHeight, @MaximumHeight, @ClimateZones, @FlowerColor, @FlowerSeason, @Sun, @Width, @Color, @Soil, 
                                                 @Classification, @Description, @ImageContributor, @ContributorWebSite, @CareInformation, @GrowthSpeed, @Favorites, @ChangedFlag, @LinkToExternal, 
                                                 @HorticopiaId, @IncludeInQuote, @IncludeInPlantList, @IncludeInSupplyForm, @SpanishName, @LaborType, @RateId, @Updateable, @CostMethod, @Multiplier, 
                                                 @ItemId, @PLOID, @DeerTolerant, @DroughtTolerant, @InteriorPlant, @Planter)
                          select SCOPE_IDENTITY() as ObjectId";
            // The insert and the identity select run as one batch on one command. SCOPE_IDENTITY
            // reports the identity created in this scope only, so identities produced by triggers
            // on [Objects] are not picked up.
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                // The parameters and lengths mirror UpdateProduct, except that @ObjectId is absent
                // because the key is generated by the insert.
                command.Parameters.AddValue("@SubcategoryId", Product.SubcategoryId);
                command.Parameters.AddValue("@CommonName", 50, Product.CommonName);
                command.Parameters.AddValue("@BotanicalName", 50, Product.BotanicalName);
                command.Parameters.AddValue("@TypicalHeight", 30, Product.TypicalHeight);
                command.Parameters.AddValue("@MaximumHeight", 30, Product.MaximumHeight);
                command.Parameters.AddValue("@ClimateZones", 50, Product.ClimateZones);
                command.Parameters.AddValue("@FlowerColor", 50, Product.FlowerColor);
                command.Parameters.AddValue("@FlowerSeason", 50, Product.FlowerSeason);
                command.Parameters.AddValue("@Sun", 50, Product.Sun);
                command.Parameters.AddValue("@Width", 30, Product.Width);
                command.Parameters.AddValue("@Color", 255, Product.Color);
                command.Parameters.AddValue("@Soil", 255, Product.Soil);
                command.Parameters.AddValue("@Classification", 50, Product.Classification);
                command.Parameters.AddValue("@ImageContributor", 50, Product.ImageContributor);
                command.Parameters.AddValue("@Description", -1, Product.Description);
                command.Parameters.AddValue("@ContributorWebSite", -1, Product.ContributorWebSite);
                command.Parameters.AddValue("@CareInformation", -1, Product.CareInformation);
                command.Parameters.AddValue("@GrowthSpeed", Product.GrowthSpeed);
                command.Parameters.AddValue("@Favorites", Product.Favorites);
                command.Parameters.AddValue("@ChangedFlag", Product.ChangedFlag);
                command.Parameters.AddValue("@LinkToExternal", 255, Product.LinkToExternal);
                command.Parameters.AddValue("@HorticopiaId", 50, Product.HorticopiaId);
                command.Parameters.AddValue("@IncludeInQuote", Product.IncludeInQuote);
                command.Parameters.AddValue("@IncludeInPlantList", Product.IncludeInPlantList);
                command.Parameters.AddValue("@IncludeInSupplyForm", Product.IncludeInSupplyForm);
                command.Parameters.AddValue("@SpanishName", 50, Product.SpanishName);
                command.Parameters.AddValue("@LaborType", Product.LaborType);
                command.Parameters.AddValue("@RateId", Product.RateId);
                command.Parameters.AddValue("@Updateable", Product.Updateable);
                command.Parameters.AddValue("@CostMethod", Product.CostMethod);
                command.Parameters.AddValue("@Multiplier", Product.Multiplier);
                command.Parameters.AddValue("@ItemId", 30, Product.ItemId);
                command.Parameters.AddValue("@PLOID", Product.PLOID);
                command.Parameters.AddValue("@DeerTolerant", Product.DeerTolerant);
                command.Parameters.AddValue("@DroughtTolerant", Product.DroughtTolerant);
                command.Parameters.AddValue("@InteriorPlant", Product.InteriorPlant);
                command.Parameters.AddValue("@Planter", Product.Planter);
                // ExecuteReader is used instead of ExecuteNonQuery because the result wanted is
                // the row from the batch's trailing select, which holds the new id under the alias
                // ObjectId.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // If Read returns false, control leaves both using blocks and the throw below
                    // reports the failure. It uses NordetroRecordNotFoundException, carrying the
                    // Error_InsertError message.
                    if (reader.Read())
                    {
                        Product.ProductId = reader.ReadInt32("ObjectId");
                        // The return value is the property just assigned, so the value returned
                        // and the entity's ProductId always agree.
                        return Product.ProductId;
                    }
                }
            }

            // InsertError
            throw new NordetroRecordNotFoundException(Properties.ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Removes the row whose ObjectId equals ProductId. The deleted-row count from
        /// ExecuteNonQuery is discarded. An id with no row therefore completes without error, and a
        /// second call with the same id returns normally.
        /// </summary>
        public void DeleteProduct(int? ProductId)
        {
            // Delete
            const string sql = @"delete from [Objects] where [ObjectId] = @ObjectId";
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddValue("@ObjectId", ProductId);
                command.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
