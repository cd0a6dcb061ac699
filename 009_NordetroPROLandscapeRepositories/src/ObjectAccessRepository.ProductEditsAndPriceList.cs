/*
 * Saves, inserts and deletes rows in the Objects table and reads their price rows from Prices over
 * ODBC, opening a new connection from Settings.ObjectDatabaseConnectionString for each call and
 * closing it when the call ends. Every command uses positional '?' placeholders, so the names
 * given to parameters are only labels and the order of the AddValue calls must follow the
 * placeholder order in each SQL text. InsertProduct runs the insert and then reads @@Identity on
 * the same open connection, writing the new id back onto the product it was given. DeleteProduct
 * detaches or deletes dependent rows in one batch before it removes the Objects row. The price
 * readers map each result row into an object obtained from ServiceLocator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;

using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Overwrites every listed column of the row whose ObjectId equals Product.ProductId; the
        /// row count from ExecuteNonQuery is not read, so when no row matches nothing changes and
        /// no error is raised.
        /// </summary>
        public void UpdateProduct(IEntityProduct Product)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                using (OdbcCommand command = new OdbcCommand(@"update [Objects] set 
			[SubcategoryId] = ?
			,[CommonName] = ?
			,[BotanicalName] = ?
			,[TypicalHeight] = ?
			,[MaximumHeight] = ?
			,[ClimateZones] = ?
			,[FlowerColor] = ?
			,[FlowerSeason] = ?
			,[Sun] = ?
			,[Width] = ?
			,[Color] = ?
			,[Soil] = ?
			,[Classification] = ?
			,[ImageContributor] = ?
            ,[Description] = ?
            ,[ContributorWebSite] = ?
            ,[CareInformation] = ?
			,[GrowthSpeed] = ?
			,[Favorites] = ?
			,[ChangedFlag] = ?
			,[LinkToExternal] = ?
			,[HorticopiaId] = ?
			,[IncludeInQuote] = ?
			,[IncludeInPlantList] = ?
			,[IncludeInSupplyForm] = ?
			,[SpanishName] = ?
			,[LaborType] = ?
			,[RateId] = ?
			,[Updateable] = ?
			,[CostMethod] = ?
			,[Multiplier] = ?
			,[ItemId] = ?
			,[PLOID] = ?
			,[DeerTolerant] = ?
			,[DroughtTolerant] = ?
			,[InteriorPlant] = ?
			,[Planter] = ?            
            where [ObjectId] = ?",
                    connection))
                {
                    // The id is sent as a 16-bit short. From here down to @ObjectId, each
                    // parameter must line up with the SET list, because ODBC binds by position and
                    // ignores these names.
                    command.Parameters.AddValue("@SubcategoryId", (short)Product.SubcategoryId);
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
                    // In the SET list Description follows ImageContributor, so it is added after
                    // it here. InsertProduct's column list has the two the other way round, and
                    // its parameters follow that order instead.
                    command.Parameters.AddValue("@Description", -1, Product.Description);
                    // The web site value goes through AddHyperlinkValue rather than AddValue, so
                    // it is converted by a different helper than the other text columns.
                    command.Parameters.AddHyperlinkValue("@ContributorWebSite", Product.ContributorWebSite);
                    command.Parameters.AddValue("@CareInformation", -1, Product.CareInformation);
                    // Reads GrowthSpeed.Value directly, so GrowthSpeed must be set before
                    // UpdateProduct is called or this line throws before anything is written.
                    command.Parameters.AddValue("@GrowthSpeed", Product.GrowthSpeed.Value);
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
                    // Added last because the WHERE placeholder comes after all 37 SET
                    // placeholders.
                    command.Parameters.AddValue("@ObjectId", Product.ProductId);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a new Objects row from the product's fields and returns its generated id, also
        /// storing it in Product.ProductId. ObjectId is left out of the column list; the value
        /// comes from the database and is read back afterwards.
        /// </summary>
        public int? InsertProduct(IEntityProduct Product)
        {
            // This connection must stay open across both commands below, because @@Identity gives
            // the last identity value generated on this connection and would not see an insert
            // made on another one.
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // There are 37 columns and 37 placeholders; adding a column means adding a column
                // name, a '?' and an AddValue call, all at the same position.
                using (
                    OdbcCommand command = new OdbcCommand(@"insert into [Objects] ([SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                      [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], [Favorites], 
                                      [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName], [LaborType], [RateId], 
                                      [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], [Planter])
                              values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 
                                      ?, ?, ?, ?, ?, ?, ?, ?, ?, 
                                      ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, 
                                      ?, ?, ?, ?, ?, ?)",
                        connection))
                {
                    command.Parameters.AddValue("@SubcategoryId", (short)Product.SubcategoryId);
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
                    command.Parameters.AddValue("@Description", -1, Product.Description);
                    // Comes after Description here, unlike in UpdateProduct, because this
                    // statement lists Description first.
                    command.Parameters.AddValue("@ImageContributor", 50, Product.ImageContributor);
                    command.Parameters.AddHyperlinkValue("@ContributorWebSite", Product.ContributorWebSite);
                    command.Parameters.AddValue("@CareInformation", -1, Product.CareInformation);
                    // As in UpdateProduct, GrowthSpeed must be set or this throws before the
                    // insert runs.
                    command.Parameters.AddValue("@GrowthSpeed", Product.GrowthSpeed.Value);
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

                    // The insert has to finish before the identity query below runs, or @@Identity
                    // would not yet hold this row's id.
                    command.ExecuteNonQuery();
                }

                // A separate command on the same connection reads back the id the insert just
                // generated.
                using (OdbcCommand command = new OdbcCommand("select @@Identity", connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            // Convert.ToInt32 turns the identity value into an int; a DBNull there
                            // would throw InvalidCastException instead of being returned.
                            Product.ProductId = Convert.ToInt32(reader.GetValue(0));
                            return Product.ProductId;
                        }
                    }
                }

                // Reached only when the identity query returns no row; by then the insert has
                // already been executed.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
            }
        }

        /// <summary>
        /// Runs one multi-statement batch. Quote and greenhouse rows stay but have ObjectID and
        /// PriceID set to null. Rows in Prices, [3D], FavoritesDetail, Lighting, Pictures, Render,
        /// Symbols and WGQuoteDetails that point at the product are deleted, and the Objects row is
        /// deleted last. PriceID is cleared before the Prices delete so no kept row still refers to
        /// a deleted price.
        /// </summary>
        public void DeleteProduct(int? ProductId)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // The single '?' sets the batch variable @ObjectID, and every statement uses that
                // variable, so one bound value is enough for the whole batch.
                using (OdbcCommand command = new OdbcCommand(@"
DECLARE @ObjectID int = ?

update QuoteDetail
set ObjectID = null, PriceID = null
    where ObjectID = @ObjectID

update GreenhouseItems
set ObjectID = null, PriceID = null
    where ObjectID = @ObjectID

delete from Prices
    where ObjectID = @ObjectID

delete from [3D]
 where ObjectID = @ObjectID
delete from FavoritesDetail
 where ObjectID = @ObjectID
delete from Lighting
 where ObjectID = @ObjectID
delete from Pictures
 where ObjectID = @ObjectID
delete from Prices
 where ObjectID = @ObjectID
delete from Render
 where ObjectID = @ObjectID
delete from Symbols
 where ObjectID = @ObjectID
delete from WGQuoteDetails
 where ObjectID = @ObjectID
delete from [Objects]
 where ObjectID = @ObjectID
",
                    connection))
                {
                    // The label says @ObjectId, but the value binds by position to the only
                    // placeholder, the one in the DECLARE line.
                    command.Parameters.AddValue("@ObjectId", ProductId);
                    command.ExecuteNonQuery();
                }
            }
        }


        /// <summary>
        /// Returns every Prices row whose ObjectId equals productid, in the order the database
        /// returns them; when none match, the list is empty rather than null.
        /// </summary>
        public List<IEntityPrice> GetPricesByProduct(int? productid)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityPrice> prices = new List<IEntityPrice>();

                using (OdbcCommand command = new OdbcCommand(@"select [PriceId], [ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
                                 [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], [ChangedFlag], [Availability], [LaborHours] 
                            from [Prices] 
                           where [ObjectId] = ?",
                    connection))
                {
                    command.Parameters.AddValue("@ObjectId", productid);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each row is written into the object the locator returns for
                            // IEntityPrice, so the list holds separate entries only if each Get
                            // call gives a new instance.
                            IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();

                            price.PriceId = reader.ReadInt32("PriceId");
                            price.ObjectId = reader.ReadInt32("ObjectId");
                            price.SKU = reader.ReadString("SKU");
                            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                            price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
                            price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
                            // The money columns are read as nullable decimals and Discount and
                            // LaborHours as nullable doubles. GetPriceList reads the same money
                            // columns with the non-nullable ReadDecimal and ReadDouble helpers.
                            price.ListPrice = reader.ReadNullableDecimal("ListPrice");
                            price.NetPrice = reader.ReadNullableDecimal("NetPrice");
                            price.Cost = reader.ReadNullableDecimal("Cost");
                            price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
                            price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
                            price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
                            price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
                            price.Taxable = reader.ReadBoolean("Taxable");
                            price.Supplier = reader.ReadString("Supplier");
                            price.Discount = reader.ReadNullableDouble("Discount");
                            price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                            price.Availability = reader.ReadBoolean("Availability");
                            price.LaborHours = reader.ReadNullableDouble("LaborHours");

                            prices.Add(price);
                        }
                    }
                }

                // If the reader had no rows, the list is still empty here.
                return prices;
            }
        }

        /// <summary>
        /// Joins Prices to Objects in the WHERE clause, which works as an inner join: one item per
        /// price row, carrying its product's names. A product with three price rows appears three
        /// times, and a product with no price rows does not appear. No filter is applied, so this
        /// reads the whole price table.
        /// </summary>
        public List<IEntityPriceListItem> GetPriceList()
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                List<IEntityPriceListItem> prices = new List<IEntityPriceListItem>();

                using (OdbcCommand command = new OdbcCommand(@"select Objects.ObjectID, CommonName, BotanicalName, ClimateZones, SKU,
       SizeOrUnit, ListPrice, NetPrice, Cost, GuaranteeCharge, InstallationCharge,
       DeliveryCharge, LaborHours, LaborCharge, ImageContributor
  from Prices, Objects
 where Objects.ObjectID = Prices.ObjectID",
                    connection))
                {
                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A new item comes from ServiceLocator for each row, just as in
                            // GetPricesByProduct.
                            IEntityPriceListItem price = ServiceLocator.Current.Get<IEntityPriceListItem>();

                            // The column is selected as Objects.ObjectID but read by the name
                            // ObjectID, which the reader returns without the table prefix.
                            price.ProductId = reader.ReadInt32("ObjectID");
                            price.CommonName = reader.ReadString("CommonName");
                            price.BotanicalName = reader.ReadString("BotanicalName");
                            price.ClimateZones = reader.ReadString("ClimateZones");
                            price.SKU = reader.ReadString("SKU");
                            price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                            // Unlike GetPricesByProduct and GetPrice, these are the non-nullable
                            // readers, so how a DBNull price is handled depends on ReadDecimal and
                            // ReadDouble.
                            price.ListPrice = reader.ReadDecimal("ListPrice");
                            price.NetPrice = reader.ReadDecimal("NetPrice");
                            price.Cost = reader.ReadDecimal("Cost");
                            price.GuaranteeCharge = reader.ReadDecimal("GuaranteeCharge");
                            price.InstallationCharge = reader.ReadDecimal("InstallationCharge");
                            price.DeliveryCharge = reader.ReadDecimal("DeliveryCharge");
                            price.LaborHours = reader.ReadDouble("LaborHours");
                            price.LaborCharge = reader.ReadDecimal("LaborCharge");
                            price.ImageContributor = reader.ReadString("ImageContributor");

                            prices.Add(price);
                        }
                    }
                }

                // With no matching pairs of rows, an empty list is returned.
                return prices;
            }
        }


        /// <summary>
        /// Finds the price row whose SKU matches and whose product's CommonName matches, fills one
        /// IEntityPrice from it and returns it. If there is no match, it throws
        /// NordetroRecordNotFoundException.
        /// </summary>
        public IEntityPrice GetPrice(string SKU, string CommonName)
        {
            using (OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString))
            {
                connection.Open();

                // The object is obtained before the query runs and is thrown away if no row
                // matches.
                IEntityPrice price = ServiceLocator.Current.Get<IEntityPrice>();

                // ObjectId and ChangedFlag are written p.[...] because both Prices and Objects
                // have columns with those names, and the bare names would be ambiguous. The join
                // is wrapped in parentheses, which some ODBC targets require for joins.
                using (OdbcCommand command = new OdbcCommand(@"select [PriceId], p.[ObjectId], [SKU], [SizeOrUnit], [DefaultSizeOrUnit], [EnglishOrMetric], [ListPrice], [NetPrice], [Cost], [DeliveryCharge], [InstallationCharge], 
       [GuaranteeCharge], [LaborCharge], [Taxable], [Supplier], [Discount], p.[ChangedFlag], [Availability], [LaborHours] 
  from ( [Prices] as p
 inner join [Objects] as o on o.ObjectId = p.ObjectId )
 where o.CommonName = ? 
   and p.SKU = ?",
                    connection))
                {
                    // CommonName is added first even though it is the method's second argument,
                    // because o.CommonName = ? comes before p.SKU = ? in the query.
                    command.Parameters.AddValue("@CommonName", 50, CommonName);
                    command.Parameters.AddValue("@SKU", 50, SKU);

                    using (OdbcDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is read. With no ORDER BY, if several prices share
                        // the same SKU and common name, which one is returned is up to the
                        // database.
                        if (reader.Read())
                        {
                            price.PriceId = reader.ReadInt32("PriceId");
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
                            price.Discount = reader.ReadNullableDouble("Discount");
                            price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                            price.Availability = reader.ReadBoolean("Availability");
                            price.LaborHours = reader.ReadNullableDouble("LaborHours");

                            return price;
                        }
                    }
                }

                // Reached only when no row matches both the common name and the SKU.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
            }
        }
    }
}
