/*
 * Maps rows of the Objects table to product entities and back, running one SQL Server command per
 * method on the connection field held by this partial repository class. GetSubcategoryProducts and
 * GetPriceList read rows into new entity instances and collect them into lists. UpdateProduct,
 * InsertProduct and DeleteProduct each write one row keyed by ObjectId, which the entities carry
 * as ProductId. InsertProduct writes the database-assigned key back onto the entity it was given,
 * so that same entity can then be passed to UpdateProduct or to DeleteProduct with its ProductId.
 * Each command and reader is disposed by a using block before the method returns or throws, and
 * none of these methods opens or closes the connection itself.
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
    public partial class SqlServerRepository : 
        IRepository, 
        IObjectRepository,
        IDisposable, 
        IQuoteRepository,
        IGreenhouseRepository
    {
        /// <summary>
        /// Gets the products.
        /// </summary>
        /// <param name="SubcategoryId">The subcategory id.</param>
        /// <returns></returns>
        public List<IEntityProduct> GetSubcategoryProducts(int SubcategoryId)
        {
            // The list starts empty and is returned as is when no row matches, so an unknown or
            // empty subcategory gives the caller an empty list, not null.
            List<IEntityProduct> items = new List<IEntityProduct>();
            // The column list is the set that UpdateProduct assigns and InsertProduct inserts,
            // plus ObjectId. Adding a column means changing all three statements and the reader
            // block below. Sorting by CommonName in SQL gives the list its alphabetical order, so
            // the loop only appends.
            using (SqlCommand command = new SqlCommand(
            @"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                            where [SubcategoryId] = @SubcategoryId
                            order by [CommonName]"
            , connection))
            {
                // The id is bound as a parameter rather than pasted into the query text, so the
                // filter value is never parsed as SQL.
                command.Parameters.AddValue("@SubcategoryId", SubcategoryId);
                // ExecuteReader needs the connection to be open already; SqlClient throws
                // InvalidOperationException otherwise, and nothing in this file opens it.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Each row gets a fresh entity from EntityFactory, so every list element
                        // is a separate object that the caller can change without touching the
                        // others.
                        IEntityProduct Product = EntityFactory.Get<IEntityProduct>();
                        // The table key ObjectId becomes ProductId here. UpdateProduct and
                        // DeleteProduct map ProductId back to ObjectId, so this pairing must stay
                        // consistent across the methods.
                        Product.ProductId = reader.ReadInt32("ObjectId");
                        Product.SubcategoryId = reader.ReadInt32("SubcategoryId");
                        Product.CommonName = reader.ReadString("CommonName");
                        Product.BotanicalName = reader.ReadString("BotanicalName");
                        Product.TypicalHeight = reader.ReadString("TypicalHeight");
                        Product.MaximumHeight = reader.ReadString("MaximumHeight");
                        Product.ClimateZones = reader.ReadString("ClimateZones");
                        Product.FlowerColor = reader.ReadString("FlowerColor");
                        Product.FlowerSeason = reader.ReadString("FlowerSeason");
                        Product.Sun = reader.ReadString("Sun");
                        Product.Width = reader.ReadString("Width");
                        Product.Color = reader.ReadString("Color");
                        Product.Soil = reader.ReadString("Soil");
                        Product.Classification = reader.ReadString("Classification");
                        Product.Description = reader.ReadString("Description");
                        Product.ImageContributor = reader.ReadString("ImageContributor");
                        Product.ContributorWebSite = reader.ReadString("ContributorWebSite");
                        Product.CareInformation = reader.ReadString("CareInformation");
                        // GrowthSpeed is read as a nullable Int16, and LaborType, RateId,
                        // CostMethod and PLOID as nullable Int32 further down. Multiplier is a
                        // nullable Double. The flags and text columns use the plain readers
                        // instead.
                        Product.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
                        Product.Favorites = reader.ReadBoolean("Favorites");
                        Product.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        Product.LinkToExternal = reader.ReadString("LinkToExternal");
                        Product.HorticopiaId = reader.ReadString("HorticopiaId");
                        Product.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
                        Product.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
                        Product.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
                        Product.SpanishName = reader.ReadString("SpanishName");
                        Product.LaborType = reader.ReadNullableInt32("LaborType");
                        Product.RateId = reader.ReadNullableInt32("RateId");
                        Product.Updateable = reader.ReadBoolean("Updateable");
                        Product.CostMethod = reader.ReadNullableInt32("CostMethod");
                        Product.Multiplier = reader.ReadNullableDouble("Multiplier");
                        Product.ItemId = reader.ReadString("ItemId");
                        Product.PLOID = reader.ReadNullableInt32("PLOID");
                        Product.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                        Product.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                        Product.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                        Product.Planter = reader.ReadBoolean("Planter");
                        items.Add(Product);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Updates the specified product.
        /// </summary>
        /// <param name="Product">The product.</param>
        public void UpdateProduct(IEntityProduct Product)
        {
            // Every column except ObjectId is overwritten, so the caller must pass a fully
            // populated entity. A property left at its default replaces whatever the row held
            // before.
            using (SqlCommand command = new SqlCommand(
            @"update [Objects] set 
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
			where [ObjectId] = @ObjectId"
            , connection))
            {

                // Parameters are matched by name, so the order here need not follow the SET list.
                // For example, Description is added after ImageContributor here, unlike in the SQL
                // text.
                command.Parameters.AddValue("@SubcategoryId", Product.SubcategoryId);
                // The number before the value is a length passed to AddValue. InsertProduct binds
                // the same columns with the same numbers, so a length change has to be made in
                // both places.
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
                // Description, ContributorWebSite and CareInformation take -1 as their length,
                // where the other text columns get a fixed 30, 50 or 255.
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
                // ObjectId is used only in the WHERE clause, where it selects the single row to
                // change; it is never assigned.
                command.Parameters.AddValue("@ObjectId", Product.ProductId);
                // The affected-row count is discarded. A ProductId that matches no row therefore
                // changes nothing and raises no error.
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts the specified product.
        /// </summary>
        /// <param name="Product">The product.</param>
        public int InsertProduct(IEntityProduct Product)
        {
            // ObjectId is left out of the column list, and SCOPE_IDENTITY in the same batch reads
            // back the identity value made by this insert in this scope. Values made by other
            // sessions at the same time, or by triggers, are not picked up.
            using (SqlCommand command = new SqlCommand(
            @"insert into [Objects] ([SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], [Favorites], 
                                                 [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName], [LaborType], [RateId], 
                                                 [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], [Planter])
                                         values (@SubcategoryId, @CommonName, @BotanicalName, @TypicalHeight, @MaximumHeight, @ClimateZones, @FlowerColor, @FlowerSeason, @Sun, @Width, @Color, @Soil, 
                                                 @Classification, @Description, @ImageContributor, @ContributorWebSite, @CareInformation, @GrowthSpeed, @Favorites, @ChangedFlag, @LinkToExternal, 
                                                 @HorticopiaId, @IncludeInQuote, @IncludeInPlantList, @IncludeInSupplyForm, @SpanishName, @LaborType, @RateId, @Updateable, @CostMethod, @Multiplier, 
                                                 @ItemId, @PLOID, @DeerTolerant, @DroughtTolerant, @InteriorPlant, @Planter)
                          select SCOPE_IDENTITY() as ObjectId"
            , connection))
            {
                // Whatever ProductId the entity holds on entry is not bound, so it has no effect
                // on the inserted row.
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
                // The only result set comes from the one-row SELECT after the INSERT, so a single
                // Read reaches the new ObjectId.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // The id is both stored on the passed entity and returned, so the caller's
                        // object now refers to the new row. For example, an insert that gets
                        // identity 42 leaves Product.ProductId at 42 and returns 42.
                        Product.ProductId = reader.ReadInt32("ObjectId");
                        // Returning from inside the using blocks still disposes the reader and
                        // then the command before control leaves the method.
                        return Product.ProductId;
                    }
                }
            }
            // This is reached only when the batch yields no row to read. The caller then gets
            // NordetroRecordNotFoundException carrying the Error_InsertError text instead of an
            // id.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes the product.
        /// </summary>
        /// <param name="ProductId">The product id.</param>
        public void DeleteProduct(int ProductId)
        {
            // The delete matches by key only. An id with no matching row is a no-op, and the row
            // count is not checked.
            using (SqlCommand command = new SqlCommand(
            @"delete from [Objects] where [ObjectId] = @ObjectId"
            , connection))
            {
                // ProductId is bound to @ObjectId, the same key mapping that UpdateProduct and
                // GetSubcategoryProducts use.
                command.Parameters.AddValue("@ObjectId", ProductId);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Get the Price List
        /// </summary>
        /// <returns></returns>
        public List<IEntityPriceListItem> GetPriceList()
        {
            // As in GetSubcategoryProducts, the result is an empty list rather than null when the
            // query returns no rows.
            List<IEntityPriceListItem> items = new List<IEntityPriceListItem>();
            // The comma join with the WHERE equality acts as an inner join. A product with no row
            // in Prices is left out, and a product with several Prices rows appears once per row:
            // two sizes of one plant give two items with the same ProductId. There is no ORDER BY,
            // so the list order is whatever SQL Server returns.
            using (SqlCommand command = new SqlCommand(
            @"select Objects.ObjectID, CommonName, BotanicalName, ClimateZones, SKU,
       SizeOrUnit, ListPrice, NetPrice, Cost, GuaranteeCharge, InstallationCharge,
       DeliveryCharge, LaborHours, LaborCharge, ImageContributor
  from Prices, Objects
 where Objects.ObjectID = Prices.ObjectID"
             , connection))
            {
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Entities here come from ServiceLocator.Current rather than from
                        // EntityFactory as in GetSubcategoryProducts. Each row still gets its own
                        // instance.
                        IEntityPriceListItem Product = ServiceLocator.Current.Get<IEntityPriceListItem>();
                        // ProductId again holds the Objects key, so an item's id can be handed to
                        // UpdateProduct or DeleteProduct.
                        Product.ProductId = reader.ReadInt32("ObjectID");
                        Product.CommonName = reader.ReadString("CommonName");
                        Product.BotanicalName = reader.ReadString("BotanicalName");
                        Product.ClimateZones = reader.ReadString("ClimateZones");
                        Product.SKU = reader.ReadString("SKU");
                        Product.SizeOrUnit = reader.ReadString("SizeOrUnit");
                        // The price and charge columns are read as decimal, while LaborHours below
                        // is read as double.
                        Product.ListPrice = reader.ReadDecimal("ListPrice");
                        Product.NetPrice = reader.ReadDecimal("NetPrice");
                        Product.Cost = reader.ReadDecimal("Cost");
                        Product.GuaranteeCharge = reader.ReadDecimal("GuaranteeCharge");
                        Product.InstallationCharge = reader.ReadDecimal("InstallationCharge");
                        Product.DeliveryCharge = reader.ReadDecimal("DeliveryCharge");
                        Product.LaborHours = reader.ReadDouble("LaborHours");
                        Product.LaborCharge = reader.ReadDecimal("LaborCharge");
                        // ImageContributor is the only Objects column here besides the names and
                        // ClimateZones; the other values come from Prices.
                        Product.ImageContributor = reader.ReadString("ImageContributor");
                        items.Add(Product);
                    }
                }
            }
            // The reader and command are disposed before the filled list is returned.
            return items;
        }

    }
}
