/*
 * Loads plant product records from the object database over ODBC and maps each row onto entity
 * interfaces. Every public method opens its own connection from
 * Settings.ObjectDatabaseConnectionString and runs one select, either fixed or bound to a single
 * parameter. It copies the columns into objects created through EntityFactory or ServiceLocator
 * and closes the connection in a finally block, so calls share no connection state.
 * GetAllDataProducts turns four comma-separated columns into integer lists through Convertedlist,
 * while GetProduct and GetSubcategoryProducts keep those columns as raw strings. GetProduct throws
 * when its id matches no row, whereas the list methods return an empty list.
 */
using System;
using System.Data.Odbc;
using System.Collections.Generic;
using System.Data;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories
{
	public partial class ObjectAccessRepository : IObjectRepository, IDisposable
	{
		/// <summary>
		/// Returns every row of Objects, sorted by CommonName, as IProduct entities; with no rows
		/// the result is an empty list, not null.
		/// </summary>
		public List<IProduct> GetAllDataProducts()
		{
			// The connection is created outside the try so that the finally block can inspect its
			// state and close it even when Open throws.
			var connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
			try
			{
				connection.Open();
				var objectList = new List<IProduct>();
				// The select names each column explicitly, and the reads below fetch values by
				// those names, so a column added here must also be mapped below, and any column
				// read below must be listed here.
				using (var cmd = new OdbcCommand(
				@"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects]
                            order by [CommonName]"
				, connection))
				{
					using (var dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							// A new entity is requested for each row, so every list entry is a
							// separate object filled from one record.
							var product = EntityFactory.Get<IProduct>();
							product.ProductId = dr.ReadInt32("ObjectId");
							product.SubcategoryId = dr.ReadInt32("SubcategoryId");
							product.CommonName = dr.ReadString("CommonName");
							product.BotanicalName = dr.ReadString("BotanicalName");
							product.TypicalHeight = dr.ReadString("TypicalHeight");
							product.MaximumHeight = dr.ReadString("MaximumHeight");
							// These four columns arrive as comma-separated text and are stored as
							// integer lists; for example "3,5,7" becomes the list 3, 5, 7.
							product.ClimateZones = Convertedlist(dr.ReadString("ClimateZones"));
							product.FlowerColor = Convertedlist(dr.ReadString("FlowerColor"));
							product.FlowerSeason = Convertedlist(dr.ReadString("FlowerSeason"));
							product.Sun = Convertedlist(dr.ReadString("Sun"));
							product.Width = dr.ReadString("Width");
							product.Color = dr.ReadString("Color");
							product.Soil = dr.ReadString("Soil");
							product.Classification = dr.ReadString("Classification");
							product.Description = dr.ReadString("Description");
							product.ImageContributor = dr.ReadString("ImageContributor");
							product.ContributorWebSite = dr.ReadString("ContributorWebSite");
							product.CareInformation = dr.ReadString("CareInformation");
							// GrowthSpeed, LaborType, RateId, CostMethod, Multiplier and PLOID are
							// read into nullable values, unlike the plain Int32, String and
							// Boolean reads around them.
							product.GrowthSpeed = dr.ReadNullableInt16("GrowthSpeed");
							product.Favorites = dr.ReadBoolean("Favorites");
							product.ChangedFlag = dr.ReadBoolean("ChangedFlag");
							product.LinkToExternal = dr.ReadString("LinkToExternal");
							product.HorticopiaId = dr.ReadString("HorticopiaId");
							product.IncludeInQuote = dr.ReadBoolean("IncludeInQuote");
							product.IncludeInPlantList = dr.ReadBoolean("IncludeInPlantList");
							product.IncludeInSupplyForm = dr.ReadBoolean("IncludeInSupplyForm");
							product.SpanishName = dr.ReadString("SpanishName");
							product.LaborType = dr.ReadNullableInt32("LaborType");
							product.RateId = dr.ReadNullableInt32("RateId");
							product.Updateable = dr.ReadBoolean("Updateable");
							product.CostMethod = dr.ReadNullableInt32("CostMethod");
							product.Multiplier = dr.ReadNullableDouble("Multiplier");
							product.ItemId = dr.ReadString("ItemId");
							product.PLOID = dr.ReadNullableInt32("PLOID");
							product.DeerTolerant = dr.ReadBoolean("DeerTolerant");
							product.DroughtTolerant = dr.ReadBoolean("DroughtTolerant");
							product.InteriorPlant = dr.ReadBoolean("InteriorPlant");
							product.Planter = dr.ReadBoolean("Planter");
							objectList.Add(product);
						}
					}
				}
				// The list is returned after the using blocks have disposed the reader and
				// command, and the finally block then closes the connection before the caller
				// receives the list.
				return objectList;
			}
			finally
			{
				// Check for a connection that is already open
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
		}

		/// <summary>
		/// Parses a comma-separated string into integers, keeping order and duplicates and silently
		/// dropping any piece that does not parse. Tracing "2, 4,x,,9": the pieces are "2", " 4",
		/// "x", "" and "9". The first two parse to 2 and 4, because int.TryParse accepts
		/// surrounding whitespace by default. The code then skips "x" and the empty piece and adds
		/// 9, producing 2, 4, 9.
		/// </summary>
		private List<int> Convertedlist(string source)
		{
			var numbers = new List<int>();
			// Split is called directly on source, so a null argument throws NullReferenceException
			// here; an empty string splits into one empty piece, which fails to parse and yields
			// an empty list.
			foreach (string item in source.Split(','))
			{
				int number;
				// Pieces outside the Int32 range also fail TryParse and are skipped rather than
				// throwing.
				if (int.TryParse(item, out number))
				{
					numbers.Add(number);
				}
			}
			return numbers;
		}

		/// <summary>
		/// Lists every price row that has a SKU, joined to its object for the common and botanical
		/// names, sorted by SKU.
		/// </summary>
		public List<IEntitySKUProduct> GetProductsBySKU()
		{
			var connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
			try
			{
				connection.Open();
				var objectList = new List<IEntitySKUProduct>();
				// Because of the inner join, a price whose ObjectId has no matching Objects row is
				// left out, and an object with several SKU prices appears once per price row.
				using (var cmd = new OdbcCommand(
				@"select p.[PriceId], p.[SKU], o.[CommonName], o.[BotanicalName], p.[SizeOrUnit], p.[ListPrice]
                            from [Prices] as p
                           inner join [Objects] as o on o.[ObjectId] = p.[ObjectId]
                            where p.[SKU] is not null
                            order by p.[SKU]"
				, connection))
				{
					using (var dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							var product = EntityFactory.Get<IEntitySKUProduct>();
							product.PriceId = dr.ReadInt32("PriceId");
							product.SKU = dr.ReadString("SKU");
							product.CommonName = dr.ReadString("CommonName");
							product.BotanicalName = dr.ReadString("BotanicalName");
							product.SizeOrUnit = dr.ReadString("SizeOrUnit");
							// ListPrice is read as a decimal, whereas Multiplier in the product
							// queries is read as a nullable double.
							product.ListPrice = dr.ReadDecimal("ListPrice");
							objectList.Add(product);
						}
					}
				}
				return objectList;
			}
			finally
			{
				// Check for a connection that is already open
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
		}

		/// <summary>
		/// Loads the single Objects row whose ObjectId equals ProductId and returns it as an
		/// IEntityProduct.
		/// </summary>
		public IEntityProduct GetProduct(int? ProductId)
		{
			var connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
			try
			{
				connection.Open();
				// This entity comes from ServiceLocator.Current rather than EntityFactory.
				var product = ServiceLocator.Current.Get<IEntityProduct>();
				// ProductId is copied from the argument before the query runs, because ObjectId is
				// not in this select list and the returned product would otherwise carry no id.
				product.ProductId = ProductId;
				using (var cmd = new OdbcCommand(
				@"select [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                           where [ObjectId] = ?"
				, connection))
				{
					// ODBC binds ? placeholders by position, not by name, so the order of added
					// parameters must match the order of the marks in the query; the "@ObjectId"
					// name is only a label.
					cmd.Parameters.AddValue("@ObjectId", ProductId);
					using (var dr = cmd.ExecuteReader())
					{
						// Only the first row is read; if several rows shared the same ObjectId,
						// the rest would be ignored.
						if (dr.Read())
						{
							product.SubcategoryId = dr.ReadInt32("SubcategoryId");
							product.CommonName = dr.ReadString("CommonName");
							product.BotanicalName = dr.ReadString("BotanicalName");
							product.TypicalHeight = dr.ReadString("TypicalHeight");
							product.MaximumHeight = dr.ReadString("MaximumHeight");
							// Unlike GetAllDataProducts, the four comma-separated columns are kept
							// here as the raw strings from the database, with no call to
							// Convertedlist.
							product.ClimateZones = dr.ReadString("ClimateZones");
							product.FlowerColor = dr.ReadString("FlowerColor");
							product.FlowerSeason = dr.ReadString("FlowerSeason");
							product.Sun = dr.ReadString("Sun");
							product.Width = dr.ReadString("Width");
							product.Color = dr.ReadString("Color");
							product.Soil = dr.ReadString("Soil");
							product.Classification = dr.ReadString("Classification");
							product.Description = dr.ReadString("Description");
							product.ImageContributor = dr.ReadString("ImageContributor");
							product.ContributorWebSite = dr.ReadString("ContributorWebSite");
							product.CareInformation = dr.ReadString("CareInformation");
							product.GrowthSpeed = dr.ReadNullableInt16("GrowthSpeed");
							product.Favorites = dr.ReadBoolean("Favorites");
							product.ChangedFlag = dr.ReadBoolean("ChangedFlag");
							product.LinkToExternal = dr.ReadString("LinkToExternal");
							product.HorticopiaId = dr.ReadString("HorticopiaId");
							product.IncludeInQuote = dr.ReadBoolean("IncludeInQuote");
							product.IncludeInPlantList = dr.ReadBoolean("IncludeInPlantList");
							product.IncludeInSupplyForm = dr.ReadBoolean("IncludeInSupplyForm");
							product.SpanishName = dr.ReadString("SpanishName");
							product.LaborType = dr.ReadNullableInt32("LaborType");
							product.RateId = dr.ReadNullableInt32("RateId");
							product.Updateable = dr.ReadBoolean("Updateable");
							product.CostMethod = dr.ReadNullableInt32("CostMethod");
							product.Multiplier = dr.ReadNullableDouble("Multiplier");
							product.ItemId = dr.ReadString("ItemId");
							product.PLOID = dr.ReadNullableInt32("PLOID");
							product.DeerTolerant = dr.ReadBoolean("DeerTolerant");
							product.DroughtTolerant = dr.ReadBoolean("DroughtTolerant");
							product.InteriorPlant = dr.ReadBoolean("InteriorPlant");
							product.Planter = dr.ReadBoolean("Planter");
							// Returning from inside the using blocks still disposes the reader and
							// command, and then runs the finally block that closes the connection.
							return product;
						}
					}
				}
				// Reached only when the reader returned no row for the id, so a missing item fails
				// with NordetroRecordNotFoundException rather than returning a half-filled product.
				throw new NordetroRecordNotFoundException(ErrorStrings.Error_ObjectNotFound);
			}
			finally
			{
				// Check for a connection that is already open
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
		}

		/// <summary>
		/// Returns the products of one subcategory sorted by CommonName; a subcategory with no
		/// products yields an empty list rather than the exception GetProduct throws.
		/// </summary>
		public List<IEntityProduct> GetSubcategoryProducts(int SubcategoryId)
		{
			var connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
			try
			{
				connection.Open();
				var objects = new List<IEntityProduct>();
				using (var cmd = new OdbcCommand(
				@"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects] 
                            where [SubcategoryId] = ?
                            order by [CommonName]"
				, connection))
				{
					// Bound by position to the single ? in the where clause, so the parameter name
					// plays no part in matching.
					cmd.Parameters.AddValue("@SubcategoryId", SubcategoryId);
					using (var dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							// Each row gets its own entity from EntityFactory, and ProductId is
							// taken from the selected ObjectId column.
							var product = EntityFactory.Get<IEntityProduct>();
							product.ProductId = dr.ReadInt32("ObjectId");
							product.SubcategoryId = dr.ReadInt32("SubcategoryId");
							product.CommonName = dr.ReadString("CommonName");
							product.BotanicalName = dr.ReadString("BotanicalName");
							product.TypicalHeight = dr.ReadString("TypicalHeight");
							product.MaximumHeight = dr.ReadString("MaximumHeight");
							product.ClimateZones = dr.ReadString("ClimateZones");
							product.FlowerColor = dr.ReadString("FlowerColor");
							product.FlowerSeason = dr.ReadString("FlowerSeason");
							product.Sun = dr.ReadString("Sun");
							product.Width = dr.ReadString("Width");
							product.Color = dr.ReadString("Color");
							product.Soil = dr.ReadString("Soil");
							product.Classification = dr.ReadString("Classification");
							product.Description = dr.ReadString("Description");
							product.ImageContributor = dr.ReadString("ImageContributor");
							product.ContributorWebSite = dr.ReadString("ContributorWebSite");
							product.CareInformation = dr.ReadString("CareInformation");
							product.GrowthSpeed = dr.ReadNullableInt16("GrowthSpeed");
							product.Favorites = dr.ReadBoolean("Favorites");
							product.ChangedFlag = dr.ReadBoolean("ChangedFlag");
							product.LinkToExternal = dr.ReadString("LinkToExternal");
							product.HorticopiaId = dr.ReadString("HorticopiaId");
							product.IncludeInQuote = dr.ReadBoolean("IncludeInQuote");
							product.IncludeInPlantList = dr.ReadBoolean("IncludeInPlantList");
							product.IncludeInSupplyForm = dr.ReadBoolean("IncludeInSupplyForm");
							product.SpanishName = dr.ReadString("SpanishName");
							product.LaborType = dr.ReadNullableInt32("LaborType");
							product.RateId = dr.ReadNullableInt32("RateId");
							product.Updateable = dr.ReadBoolean("Updateable");
							product.CostMethod = dr.ReadNullableInt32("CostMethod");
							product.Multiplier = dr.ReadNullableDouble("Multiplier");
							product.ItemId = dr.ReadString("ItemId");
							product.PLOID = dr.ReadNullableInt32("PLOID");
							product.DeerTolerant = dr.ReadBoolean("DeerTolerant");
							product.DroughtTolerant = dr.ReadBoolean("DroughtTolerant");
							product.InteriorPlant = dr.ReadBoolean("InteriorPlant");
							product.Planter = dr.ReadBoolean("Planter");
							objects.Add(product);
						}
					}
				}
				// Returned after the reader and command are disposed; the finally block closes the
				// connection both on this path and when a read throws.
				return objects;
			}
			finally
			{
				// Check for a connection that is already open
				if (connection.State == ConnectionState.Open)
					connection.Close();
			}
		}

	}
}
