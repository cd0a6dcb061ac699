/*
 * Loads one price row over ODBC, joined to its object, that object's subcategory and the
 * subcategory's translated name, and copies the columns into three entity objects attached to one
 * composite result. Each call opens its own connection and closes it in the finally block, whether
 * a row is returned, the not-found exception is thrown, or a read fails. Every column is read by
 * name, so the aliases in the SQL and the names passed to the reader must stay in step. The
 * dispose pair at the end only logs and sets the disposed flag; the lookup method never checks
 * that flag.
 */
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Utilities;
using System.Data.Odbc;

#pragma warning disable RCS1046 // Asynchronous method name should end with 'Async'.

namespace Nordetro.PROLandscape.Repositories
{
	public partial class ObjectAccessRepository : IObjectRepository, System.IDisposable
	{
		/// <summary>
		/// Returns one price entry with its product and subcategory, or throws
		/// NordetroRecordNotFoundException when no row matches PriceId. It never returns null,
		/// despite the nullable return type.
		/// </summary>
		public IEntityPriceProductSubcategory? GetPriceProductSubcategory(int? PriceId)
		{
			// The connection belongs to this call alone and is not in a using block, so the
			// finally below is what closes it; if Open itself throws, the state is not Open and
			// nothing is closed.
			OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);

			try
			{
				connection.Open();

				// The composite and its three parts come from the service locator, so their
				// concrete types are whatever is registered there. The parts are attached before
				// the query so the reader can fill them in place; when no row matches, all four
				// are simply dropped.
				IEntityPriceProductSubcategory priceProductSubcategory = ServiceLocator.Current.Get<IEntityPriceProductSubcategory>();
				priceProductSubcategory.Price = ServiceLocator.Current.Get<IEntityPrice>();
				priceProductSubcategory.Product = ServiceLocator.Current.Get<IEntityProduct>();
				priceProductSubcategory.Subcategory = ServiceLocator.Current.Get<IEntitySubcategory>();

				// The reader looks columns up by name, so subcategory columns that share a name
				// with an object column are aliased (SLaborType, SRateId, SUpdateable, SCostMethod,
				// SMultiplier). Renaming an alias here means changing the matching read below.
				// Access-style SQL needs each extra inner join wrapped in its own parentheses, one
				// level per join.
				using (var cmd = new OdbcCommand(@"select p.[ObjectId], p.[SKU], p.[SizeOrUnit], p.[DefaultSizeOrUnit], p.[EnglishOrMetric], p.[ListPrice], p.[NetPrice], p.[Cost], p.[DeliveryCharge],
                                 p.[InstallationCharge], p.[GuaranteeCharge], p.[LaborCharge], p.[Taxable], p.[Supplier], p.[Discount], p.[ChangedFlag], p.[Availability], 
                                 p.[LaborHours],
 
                                 o.[SubcategoryId], o.[CommonName], o.[BotanicalName], o.[TypicalHeight], o.[MaximumHeight], o.[ClimateZones], o.[FlowerColor], o.[FlowerSeason], o.[Sun], 
                                 o.[Width], o.[Color], o.[Soil], o.[Classification], o.[Description], o.[ImageContributor], o.[ContributorWebSite], o.[CareInformation], o.[GrowthSpeed], 
                                 o.[Favorites], o.[ChangedFlag] as OChangedFlag, o.[LinkToExternal], o.[HorticopiaId], o.[IncludeInQuote], o.[IncludeInPlantList], o.[IncludeInSupplyForm], o.[SpanishName],  
                                 o.[LaborType], o.[RateId], o.[Updateable], o.[CostMethod], o.[Multiplier], o.[ItemId], o.[PLOID], o.[DeerTolerant], o.[DroughtTolerant], o.[InteriorPlant], 
                                 o.[Planter],

                                 s.[CategoryId], it.[Name], s.[SubcategoryDiscount], s.[ImagePath], s.[PlannerSLB], s.[LaborType] as SLaborType, s.[RateId] as SRateId, s.[Updateable] as SUpdateable, s.[SubcategoryPathName],
                                 s.[CostMethod] as SCostMethod, s.[Multiplier] as SMultiplier
 
                            from ((((( [Prices] as p
                           inner join [Objects] as o on o.ObjectId = p.ObjectId )
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )
                           inner join [SubcategoryTranslation] as st on st.[SubcategoryId] = s.[SubcategoryId] )
                           inner join [Locale] as l on l.[LocaleId] = st.[LocaleId] )
                           inner join [Translation] as it on it.[TranslationId] = st.[TranslationId] )

                           where [PriceId] = ?", connection))
				{
					// ODBC binds parameters by position to the single ? placeholder, so the name
					// given here is only a label and does not need to match anything in the SQL.
					cmd.Parameters.AddValue("@PriceId", PriceId);

					using (OdbcDataReader reader = cmd.ExecuteReader())
					{
						// Only the first row is read. The joins through SubcategoryTranslation and
						// Locale are not filtered by locale, so a subcategory with several
						// translations yields several rows, and the Name comes from whichever row
						// the driver returns first.
						if (reader.Read())
						{
							// PriceId is not in the select list, so it is copied from the argument
							// rather than read from the row.
							priceProductSubcategory.Price.PriceId = PriceId;
							priceProductSubcategory.Price.ObjectId = reader.ReadInt32("ObjectId");
							priceProductSubcategory.Price.SKU = reader.ReadString("SKU");
							priceProductSubcategory.Price.SizeOrUnit = reader.ReadString("SizeOrUnit");
							priceProductSubcategory.Price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
							priceProductSubcategory.Price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
							priceProductSubcategory.Price.ListPrice = reader.ReadNullableDecimal("ListPrice");
							priceProductSubcategory.Price.NetPrice = reader.ReadNullableDecimal("NetPrice");
							priceProductSubcategory.Price.Cost = reader.ReadNullableDecimal("Cost");
							priceProductSubcategory.Price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
							priceProductSubcategory.Price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
							priceProductSubcategory.Price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
							priceProductSubcategory.Price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
							priceProductSubcategory.Price.Taxable = reader.ReadBoolean("Taxable");
							priceProductSubcategory.Price.Supplier = reader.ReadString("Supplier");
							priceProductSubcategory.Price.Discount = reader.ReadNullableDouble("Discount");
							priceProductSubcategory.Price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
							priceProductSubcategory.Price.Availability = reader.ReadBoolean("Availability");
							priceProductSubcategory.Price.LaborHours = reader.ReadNullableDouble("LaborHours");

							// ProductId reuses the price's ObjectId instead of reading o.ObjectId;
							// the join condition o.ObjectId = p.ObjectId makes the two equal.
							priceProductSubcategory.Product.ProductId = priceProductSubcategory.Price.ObjectId;
							priceProductSubcategory.Product.SubcategoryId = reader.ReadInt32("SubcategoryId");
							priceProductSubcategory.Product.CommonName = reader.ReadString("CommonName");
							priceProductSubcategory.Product.BotanicalName = reader.ReadString("BotanicalName");
							priceProductSubcategory.Product.TypicalHeight = reader.ReadString("TypicalHeight");
							priceProductSubcategory.Product.MaximumHeight = reader.ReadString("MaximumHeight");
							priceProductSubcategory.Product.ClimateZones = reader.ReadString("ClimateZones");
							priceProductSubcategory.Product.FlowerColor = reader.ReadString("FlowerColor");
							priceProductSubcategory.Product.FlowerSeason = reader.ReadString("FlowerSeason");
							priceProductSubcategory.Product.Sun = reader.ReadString("Sun");
							priceProductSubcategory.Product.Width = reader.ReadString("Width");
							priceProductSubcategory.Product.Color = reader.ReadString("Color");
							priceProductSubcategory.Product.Soil = reader.ReadString("Soil");
							priceProductSubcategory.Product.Classification = reader.ReadString("Classification");
							priceProductSubcategory.Product.Description = reader.ReadString("Description");
							priceProductSubcategory.Product.ImageContributor = reader.ReadString("ImageContributor");
							priceProductSubcategory.Product.ContributorWebSite = reader.ReadString("ContributorWebSite");
							priceProductSubcategory.Product.CareInformation = reader.ReadString("CareInformation");
							priceProductSubcategory.Product.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
							priceProductSubcategory.Product.Favorites = reader.ReadBoolean("Favorites");
							// OChangedFlag is the object's own flag. The plain ChangedFlag column
							// read into Price above comes from the Prices table.
							priceProductSubcategory.Product.ChangedFlag = reader.ReadBoolean("OChangedFlag");
							priceProductSubcategory.Product.LinkToExternal = reader.ReadString("LinkToExternal");
							priceProductSubcategory.Product.HorticopiaId = reader.ReadString("HorticopiaId");
							priceProductSubcategory.Product.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
							priceProductSubcategory.Product.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
							priceProductSubcategory.Product.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
							priceProductSubcategory.Product.SpanishName = reader.ReadString("SpanishName");
							priceProductSubcategory.Product.LaborType = reader.ReadNullableInt32("LaborType");
							priceProductSubcategory.Product.RateId = reader.ReadNullableInt32("RateId");
							priceProductSubcategory.Product.Updateable = reader.ReadBoolean("Updateable");
							priceProductSubcategory.Product.CostMethod = reader.ReadNullableInt32("CostMethod");
							priceProductSubcategory.Product.Multiplier = reader.ReadNullableDouble("Multiplier");
							priceProductSubcategory.Product.ItemId = reader.ReadString("ItemId");
							priceProductSubcategory.Product.PLOID = reader.ReadNullableInt32("PLOID");
							priceProductSubcategory.Product.DeerTolerant = reader.ReadBoolean("DeerTolerant");
							priceProductSubcategory.Product.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
							priceProductSubcategory.Product.InteriorPlant = reader.ReadBoolean("InteriorPlant");
							priceProductSubcategory.Product.Planter = reader.ReadBoolean("Planter");

							// This reads the same SubcategoryId column as the product above; the
							// join s.SubcategoryId = o.SubcategoryId guarantees both entities get
							// the same value.
							priceProductSubcategory.Subcategory.SubcategoryId = reader.ReadInt32("SubcategoryId");
							priceProductSubcategory.Subcategory.CategoryId = reader.ReadInt32("CategoryId");
							// Name comes from the Translation table (alias it), not from
							// Subcategories, so it depends on the translation join having matched.
							priceProductSubcategory.Subcategory.Name = reader.ReadString("Name");
							// SubcategoryDiscount is the subcategory's own discount. It is
							// separate from the price-level Discount column read into Price
							// earlier.
							priceProductSubcategory.Subcategory.Discount = reader.ReadNullableDouble("SubcategoryDiscount");
							priceProductSubcategory.Subcategory.ImagePath = reader.ReadString("ImagePath");
							priceProductSubcategory.Subcategory.PlannerSLB = reader.ReadString("PlannerSLB");
							priceProductSubcategory.Subcategory.LaborType = reader.ReadNullableInt32("SLaborType");
							priceProductSubcategory.Subcategory.RateId = reader.ReadNullableInt32("SRateId");
							priceProductSubcategory.Subcategory.Updateable = reader.ReadBoolean("SUpdateable");
							priceProductSubcategory.Subcategory.PathName = reader.ReadString("SubcategoryPathName");
							priceProductSubcategory.Subcategory.CostMethod = reader.ReadNullableInt32("SCostMethod");
							priceProductSubcategory.Subcategory.Multiplier = reader.ReadNullableDouble("SMultiplier");

							// Returning here disposes the reader and the command on the way out,
							// and then the finally block closes the connection.
							return priceProductSubcategory;
						}
					}
				}
				// Reached only when Read found no row. Because every join is an inner join, this
				// also happens when the price exists but its object, subcategory, translation or
				// locale row is missing.
				throw new NordetroRecordNotFoundException(Properties.ErrorStrings.Error_PriceNotFound);
			}
			finally
			{
				// Close is called only when Open succeeded, so a connection that never opened is
				// left alone.
				if (connection.State == System.Data.ConnectionState.Open)
				{
					connection.Close();
				}
			}
		}

		/// <summary>
		/// No resources are released here: the disposing argument is only written to the log, and
		/// disposedValue is set to true the first time. A second call logs both messages again but
		/// leaves the flag true.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			LogHolder.Information($"ObjectAccessRepository.Dispose({disposing})");

			if (!disposedValue)
			{
				disposedValue = true;
			}
			LogHolder.Information("ObjectAccessRepository.Dispose: Done");
		}

		/// <summary>
		/// Subclasses that override Dispose(bool) are reached through this call, which always
		/// passes true.
		/// </summary>
		public void Dispose()
		{
			// Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
			Dispose(disposing: true);
		}
	}
}
