/*
 * Reads plant records from the Objects table, alone or joined with Prices, Subcategories and
 * Pictures, and maps each row into an entity from EntityFactory using the reader's Read* helpers.
 * Every method runs its query on the shared connection field and returns a new list, which is
 * empty when no rows match. PerformSearch adds caller criteria to its SQL and then filters heights
 * in memory, while SelectPrices writes its id list straight into the SQL text. GetAllDataProducts
 * is the only method that opens the connection when needed and closes it afterwards. The other
 * methods do neither, so they depend on the connection still being open when they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;

using System.Data;
using System.Data.SqlClient;

namespace Nordetro.PROLandscape.Repositories {
	public partial class SqlServerObjectRepository : IObjectRepository, System.IDisposable {

		/// <summary>
		/// Returns the rows that match the SQL conditions from AddCriteria and then pass a height
		/// filter applied here in code, not in SQL, with each kept row copied into an
		/// IEntityProduct field by field.
		/// </summary>
		public List<IEntityProduct> PerformSearch(IEntitySearchCriteria criteria) {
			var products = new List<IEntityProduct>();
			var cmd = @"
select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
       [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
       [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
       [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
       [Planter]
  from [Objects] ";
			// AddCriteria writes the conditions only; "where" goes before them when there are any.
			var conditions = "";
			AddCriteria(ref conditions, criteria);
			if (conditions.Length > 0) cmd += "\r\n where" + conditions;
			using (var command = new SqlCommand(cmd, connection)) {
				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						// Despite its name, exclude set to true means the row is kept and added;
						// false means it is skipped.
						var exclude = false;

						// The null checks run before AllSizes, so a row lacking either height is
						// skipped even when all sizes are requested.
						if (reader.IsDBNull(reader.GetOrdinal("MaximumHeight"))) {
							exclude = false;
						} else if (reader.IsDBNull(reader.GetOrdinal("TypicalHeight"))) {
							exclude = false;
						} else if (criteria.AllSizes) {
							exclude = true;    // if all sizes, go add it
						} else {
							// Both ends of the requested range come from size indices in the
							// criteria, turned into heights by TranslateSizeIndex so they can be
							// compared with the parsed column values below.
							var selectedMinimumHeight = TranslateSizeIndex(criteria.sizeFrom);
							var selectedMaximumHeight = TranslateSizeIndex(criteria.sizeTo);
							// thisMinimumHeight is parsed from the MaximumHeight column and
							// thisMaximumHeight from TypicalHeight; the two tests below use them
							// under those names, so changing either assignment changes which rows
							// pass.
							var thisMinimumHeight = ParseLength(reader.ReadString("MaximumHeight"));
							var thisMaximumHeight = ParseLength(reader.ReadString("TypicalHeight"));

							// Kept by default; either test below can drop the row, so it survives
							// only if the requested range and the row's range overlap.
							exclude = true;

							// Checking against max height and min size
							if (selectedMinimumHeight > thisMaximumHeight) {
								exclude = false;
							}

							// Checking against min height and max size
							if (selectedMaximumHeight < thisMinimumHeight) {
								exclude = false;
							}
						}

						// Every property is read by column name; the same mapping is repeated in
						// GetAllProducts and, with list conversions, in GetAllDataProducts, so a
						// new column has to be added to each select and each mapping.
						if (exclude) {
							var product = EntityFactory.Get<IEntityProduct>();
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
			}
			return products;
		}

		/// <summary>
		/// Returns one entry per Prices row whose object id is in the given list, carrying that
		/// object's names from Objects; an object with no price rows contributes nothing, and no
		/// order is set.
		/// </summary>
		public List<IEntitySKUProduct> SelectPrices(List<int?> products) {
			var prices = new List<IEntitySKUProduct>();
			var cmd = @"
select p.[PriceId], p.[SKU], o.[CommonName], o.[BotanicalName], p.[SizeOrUnit], p.[ListPrice]
  from [Prices] as p
 inner join [Objects] as o on o.[ObjectId] = p.[ObjectId]
 where o.[ObjectID] in (";
			// The flag puts a comma before every id but the first, so [3, 7, 12] becomes in (3, 7,
			// 12).
			var first = true;
			foreach (var p in products) {
				if (first) { first = false; } else { cmd += ", "; }
				// Each id is written into the SQL text rather than passed as a parameter;
				// String.Format turns a null id into an empty string, leaving two commas in a row,
				// which SQL Server rejects.
				cmd += String.Format("{0}", p);
			}
			// With an empty list the text ends in in (), which SQL Server rejects as a syntax
			// error, so at least one id must be passed.
			cmd += ")";
			using (var command = new SqlCommand(cmd, connection)) {
				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						var price = EntityFactory.Get<IEntitySKUProduct>();
						price.PriceId = reader.ReadInt32("PriceId");
						price.SKU = reader.ReadString("SKU");
						price.CommonName = reader.ReadString("CommonName");
						price.BotanicalName = reader.ReadString("BotanicalName");
						price.SizeOrUnit = reader.ReadString("SizeOrUnit");
						price.ListPrice = reader.ReadDecimal("ListPrice");
						prices.Add(price);
					}
				}
			}
			return prices;
		}

		/// <summary>
		/// Returns one entry per joined row of object, subcategory and first picture, each built by
		/// ReadEntityProductImage from the current reader row.
		/// </summary>
		public List<IEntityProductImage> GetProducts() {
			var products = new List<IEntityProductImage>();
			// Both joins are inner joins: an object without a matching subcategory or without a
			// picture at index 1 is left out, and one with several index-1 pictures appears once
			// per picture.
			using (var command = new SqlCommand(@"select o.[ObjectId], [CommonName], [BotanicalName], [SpanishName], s.[ImagePath], p.[PictureFileName], p.[Default], o.[Updateable]
                            from [Objects] as o
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId 
                           inner join [Pictures] as p on p.ObjectId = o.ObjectID and p.PictureIndex = 1 ", connection)) {
				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						products.Add(ReadEntityProductImage(reader));
					}
				}
			}
			return products;
		}

		/// <summary>
		/// Returns every object ordered by CommonName with the same field-by-field mapping as
		/// PerformSearch but no filtering; it uses the connection as it is and neither opens nor
		/// closes it.
		/// </summary>
		public List<IEntityProduct> GetAllProducts() {
			var list = new List<IEntityProduct>();
			using (var command = new SqlCommand(@"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects]
                            order by [CommonName]", connection)) {
				using (var reader = command.ExecuteReader()) {
					while (reader.Read()) {
						var product = EntityFactory.Get<IEntityProduct>();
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
						list.Add(product);
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Unlike the other readers, this one closes the connection when done, so the repository
		/// is good for this one call (the constructor has already opened the connection).
		/// </summary>
		public List<IProduct> GetAllDataProducts() {
			try {
				// Opening only when not already open lets this method run again after an earlier
				// call to it has closed the connection.
				if (connection.State != ConnectionState.Open) connection.Open();
				var list = new List<IProduct>();
				using (var command = new SqlCommand(@"select [ObjectId], [SubcategoryId], [CommonName], [BotanicalName], [TypicalHeight], [MaximumHeight], [ClimateZones], [FlowerColor], [FlowerSeason], [Sun], 
                                 [Width], [Color], [Soil], [Classification], [Description], [ImageContributor], [ContributorWebSite], [CareInformation], [GrowthSpeed], 
                                 [Favorites], [ChangedFlag], [LinkToExternal], [HorticopiaId], [IncludeInQuote], [IncludeInPlantList], [IncludeInSupplyForm], [SpanishName],  
                                 [LaborType], [RateId], [Updateable], [CostMethod], [Multiplier], [ItemId], [PLOID], [DeerTolerant], [DroughtTolerant], [InteriorPlant], 
                                 [Planter] 
                            from [Objects]
                            order by [CommonName]", connection)) {
					using (var reader = command.ExecuteReader()) {
						while (reader.Read()) {
							var product = EntityFactory.Get<IProduct>();
							product.ProductId = reader.ReadInt32("ObjectId");
							product.SubcategoryId = reader.ReadInt32("SubcategoryId");
							product.CommonName = reader.ReadString("CommonName");
							product.BotanicalName = reader.ReadString("BotanicalName");
							product.TypicalHeight = reader.ReadString("TypicalHeight");
							product.MaximumHeight = reader.ReadString("MaximumHeight");
							// These four columns are split on commas into integer lists by
							// Convertedlist, while IProduct's other text fields are copied as
							// strings.
							product.ClimateZones = Convertedlist(reader.ReadString("ClimateZones"));
							product.FlowerColor = Convertedlist(reader.ReadString("FlowerColor"));
							product.FlowerSeason = Convertedlist(reader.ReadString("FlowerSeason"));
							product.Sun =  Convertedlist(reader.ReadString("Sun"));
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
							list.Add(product);
						}
					}
				}
				return list;
			} finally {
				if (connection.State == ConnectionState.Open) {
					connection.Close();
				}
			}
		}

		/// <summary>
		/// Splits a comma-separated string into the integers it holds, dropping any piece
		/// int.TryParse rejects; for example "1, 2,x,,4" gives [1, 2, 4], since TryParse accepts
		/// surrounding spaces. An empty string gives an empty list, and a null one throws at Split.
		/// </summary>
		private List<int> Convertedlist(string source) {
			List<int> convertedlist = new List<int>();
			foreach (string item in source.Split(','))
			{
				if (int.TryParse(item, out int result))
					convertedlist.Add(result);
			}
				return convertedlist;
		}
	}
}
