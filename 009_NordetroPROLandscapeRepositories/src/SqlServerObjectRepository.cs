/*
 * Reads and writes a SQL Server catalog of products, their prices, pictures, renders, symbols,
 * lighting, favorites, categories, locales and backup settings through one SqlConnection that the
 * constructor opens and keeps open. Every query and update in the class runs on that shared
 * connection, each with its own command and reader that are disposed before the method returns.
 * Row objects are created through ServiceLocator.Current and filled column by column with reader
 * helpers. Callers must construct the repository, make their calls one at a time, and then call
 * Dispose, which closes the connection.
 */
using System;
using System.Collections.Generic;
using Nordetro;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System.Data.SqlClient;

namespace Nordetro.PROLandscape.Repositories;

public partial class SqlServerObjectRepository : IObjectRepository, IDisposable
{
#pragma warning disable SA1401 // Fields should be private
    /// <summary>
    /// The single open connection used by every method here; it is public, so outside code can
    /// reach it and is bound by the same open-until-disposed lifetime.
    /// </summary>
    public SqlConnection connection;
#pragma warning restore SA1401 // Fields should be private

    /// <summary>
    /// Set by Dispose(bool) so that closing the connection happens at most once.
    /// </summary>
    private bool disposedValue;

    /// <summary>
    /// Opens the connection eagerly, so a bad connection string or an unreachable server makes
    /// construction itself throw rather than the first query.
    /// </summary>
    public SqlServerObjectRepository()
    {
        var connectionString = Settings.SqlServerObjectConnectionString;
        connection = new SqlConnection(connectionString);
        connection.Open();
    }

    /// <summary>
    /// Closes the connection opened in the constructor; disposedValue turns a second call into a no-op.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                connection.Close();
                connection.Dispose();
            }

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        // Passing true is what makes the connection be closed; a call with false would only mark
        // the object disposed.
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Clears the default flag on every other price of the same object, so that at most this price
    /// can remain flagged. For example, if object 7 has prices 10, 11 and 12, passing price 11 sets
    /// rows 10 and 12 to 0. The given price's own row is not touched, so its flag keeps whatever
    /// value it already has.
    /// </summary>
    public void SetDefaultPrice(IEntityPrice price)
    {
        using (var command = new SqlCommand("Update [Prices] set [DefaultSizeOrUnit] = 0 where [PriceId] != @PriceId and [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@PriceId", price.PriceId);
            command.Parameters.AddValue("@ObjectId", price.ObjectId);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Deletes all price rows for one object; the row in Objects and the other child tables are
    /// left alone, and this statement runs on its own, not inside a transaction with the other
    /// Delete methods.
    /// </summary>
    public void DeletePrices(int? productid)
    {
        using (var command = new SqlCommand("delete From [Prices] Where [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@ObjectId", productid);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Deletes every lighting row belonging to the object, with the same scope as the other
    /// per-object deletes.
    /// </summary>
    public void DeleteLightings(int? productid)
    {
        using (var command = new SqlCommand("delete From [Lighting] Where [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@ObjectId", productid);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Removes all pictures of an object, whereas DeletePicture removes a single picture by its own
    /// id.
    /// </summary>
    public void DeletePictures(int? productid)
    {
        using (var command = new SqlCommand("delete From [Pictures] Where [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@ObjectId", productid);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Matches on PictureID, the picture's key, so at most the one picture with that id is affected
    /// regardless of which object owns it.
    /// </summary>
    public void DeletePicture(int pictureId)
    {
        using (var command = new SqlCommand("delete From [Pictures] Where [PictureID] = @PictureID", connection))
        {
            command.Parameters.AddValue("@PictureID", pictureId);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Deletes every render row belonging to the object.
    /// </summary>
    public void DeleteRenders(int? productid)
    {
        using (var command = new SqlCommand("delete From [Render] Where [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@ObjectId", productid);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Deletes every symbol row belonging to the object.
    /// </summary>
    public void DeleteSymbols(int? productid)
    {
        using (var command = new SqlCommand("delete From [Symbols] Where [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@ObjectId", productid);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Removes the object from favorites detail rows; any favorites header rows are not touched
    /// here.
    /// </summary>
    public void DeleteFavoritesDetails(int? productid)
    {
        using (var command = new SqlCommand("delete From [FavoritesDetail] Where [ObjectId] = @ObjectId", connection))
        {
            command.Parameters.AddValue("@ObjectId", productid);
            command.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Every get and set is a database round trip on the shared connection; nothing is cached in
    /// the instance.
    /// </summary>
    public DateTime LastBackup
    {
        get
        {
            // The query has no filter or order, so the Backup table is treated as a single
            // settings row and only the first row read is used.
            using (var command = new SqlCommand("select LastBackup from [Backup]", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    return reader.ReadDateTime("LastBackup");
                }
            }

            // An empty Backup table yields DateTime.MinValue, which callers see as "never backed
            // up".
            return DateTime.MinValue;
        }

        set
        {
            // Updates every row in Backup; if the table is empty, zero rows change, the value is
            // silently not stored, and the getter keeps returning DateTime.MinValue.
            using (var command = new SqlCommand("update [Backup] set LastBackup = @LastBackup", connection))
            {
                command.Parameters.AddValue("@LastBackup", value);
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Builds a new list on each read, so callers may modify it without affecting later reads.
    /// </summary>
    public List<int> SupportedLocales
    {
        get
        {
            var locales = new List<int>();
            // DISTINCT with ORDER BY gives each locale id once, in ascending order, for example
            // 1033, 1036, 3082; no translations gives an empty list.
            using (var command = new SqlCommand("select distinct LocaleID from InfoTranslation order by LocaleID", connection))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    locales.Add(reader.ReadInt32("LocaleID"));
                }
            }

            return locales;
        }
    }

    /// <summary>
    /// Returns one summary per subcategory and locale, ordered by category and then subcategory.
    /// </summary>
    public List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList()
    {
        var list = new List<IEntityCategorySubcategorySummary>();
        // All joins are inner joins, so a subcategory is left out for a locale where either it or
        // its category has no translation; if Locale holds several rows, the same pair can appear
        // once per locale with different names.
        using (var command =
            new SqlCommand(@"select C.CategoryID,
       T1.Name as CategoryName,
       S.SubcategoryID,
       T2.Name as SubcategoryName,
       C.Updateable as CategoryUpdateable,
       S.Updateable as SubcategoryUpdateable
  from Subcategories as S
 inner join Categories as C on C.CategoryID = S.CategoryID
 inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID
 inner join Locale as L on L.LocaleID = CT.LocaleID
 inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID
 inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID and ST.LocaleID = L.LocaleID
 inner join [Translation] as T2 on T2.TranslationID = ST.TranslationID
 order by C.CategoryID, S.SubcategoryID", connection))
        using (var reader = command.ExecuteReader())
        {
            while (reader.Read())
            {
                // A fresh object is taken from the service locator for each row, so list entries
                // are separate instances.
                var item = ServiceLocator.Current.Get<IEntityCategorySubcategorySummary>();
                item.CategoryId = reader.ReadInt32("CategoryID");
                item.SubcategoryId = reader.ReadInt32("SubcategoryID");
                item.CategoryName = reader.ReadString("CategoryName");
                item.SubcategoryName = reader.ReadString("SubcategoryName");
                item.CategoryUpdateable = reader.ReadBoolean("CategoryUpdateable");
                item.SubcategoryUpdateable = reader.ReadBoolean("SubcategoryUpdateable");

                list.Add(item);
            }
        }

        return list;
    }

    /// <summary>
    /// Returns the locale id from the Locale table.
    /// </summary>
    public int GetLocale()
    {
        // Without ORDER BY, if Locale holds more than one row, which id comes back is not fixed by
        // the query.
        using (var command = new SqlCommand("select LocaleID from Locale", connection))
        using (var reader = command.ExecuteReader())
        {
            if (reader.Read())
            {
                return reader.ReadInt32("LocaleID");
            }

            // The throw happens inside the using blocks, so the reader and command are disposed as
            // the exception leaves the method.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoLocaleDefined);
        }
    }

    /// <summary>
    /// Backed by the [Interval] column of the same single-row Backup table as LastBackup.
    /// </summary>
    public int BackupInterval
    {
        get
        {
            using (var command = new SqlCommand("select [Interval] from [Backup]", connection))
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    return reader.ReadInt32("Interval");
                }
            }

            // With no Backup row, the getter returns 30 instead of failing.
            return 30;
        }

        set
        {
            // Like the LastBackup setter, this changes every Backup row and stores nothing when
            // the table is empty.
            using (var command = new SqlCommand("update [Backup] set [Interval] = @Interval", connection))
            {
                command.Parameters.AddValue("@Interval", value);
                command.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// Loads one price row together with its product and that product's subcategory. The three
    /// parts are built as separate objects from the service locator and filled from a single joined
    /// row. If no row matches, an NordetroRecordNotFoundException is thrown, so callers never
    /// receive a half-filled result.
    /// </summary>
    public IEntityPriceProductSubcategory GetPriceProductSubcategory(int? priceid)
    {
        // The four objects are created before the query runs, so on a missing price they are
        // simply dropped when the exception is thrown.
        var ppd = ServiceLocator.Current.Get<IEntityPriceProductSubcategory>();
        ppd.Price = ServiceLocator.Current.Get<IEntityPrice>();
        ppd.Product = ServiceLocator.Current.Get<IEntityProduct>();
        ppd.Subcategory = ServiceLocator.Current.Get<IEntitySubcategory>();
        // Columns whose names clash across tables are aliased: o.ChangedFlag as OChangedFlag, and
        // the subcategory's LaborType, RateId, Updateable, CostMethod and Multiplier with an S
        // prefix. The reads below depend on these aliases to tell product and subcategory values
        // apart. The Locale join is unfiltered, so several locale rows produce several result
        // rows, of which only the first is read.
        using (var command = new SqlCommand(
            @"select p.[ObjectId], p.[SKU], p.[SizeOrUnit], p.[DefaultSizeOrUnit], p.[EnglishOrMetric], p.[ListPrice], p.[NetPrice], p.[Cost], p.[DeliveryCharge],
                                 p.[InstallationCharge], p.[GuaranteeCharge], p.[LaborCharge], p.[Taxable], p.[Supplier], p.[Discount], p.[ChangedFlag], p.[Availability],
                                 p.[LaborHours],
                                 o.[SubcategoryId], o.[CommonName], o.[BotanicalName], o.[TypicalHeight], o.[MaximumHeight], o.[ClimateZones], o.[FlowerColor], o.[FlowerSeason], o.[Sun],
                                 o.[Width], o.[Color], o.[Soil], o.[Classification], o.[Description], o.[ImageContributor], o.[ContributorWebSite], o.[CareInformation], o.[GrowthSpeed],
                                 o.[Favorites], o.[ChangedFlag] as OChangedFlag, o.[LinkToExternal], o.[HorticopiaId], o.[IncludeInQuote], o.[IncludeInPlantList], o.[IncludeInSupplyForm], o.[SpanishName],
                                 o.[LaborType], o.[RateId], o.[Updateable], o.[CostMethod], o.[Multiplier], o.[ItemId], o.[PLOID], o.[DeerTolerant], o.[DroughtTolerant], o.[InteriorPlant],
                                 o.[Planter],
                                 s.[CategoryId], it.[Name], s.[SubcategoryDiscount], s.[ImagePath], s.[PlannerSLB], s.[LaborType] as SLaborType, s.[RateId] as SRateId, s.[Updateable] as SUpdateable, s.[SubcategoryPathName],
                                 s.[CostMethod] as SCostMethod, s.[Multiplier] as SMultiplier
                            from [Prices] as p
                           inner join [Objects] as o on o.ObjectId = p.ObjectId
                           inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId
                           inner join [SubcategoryTranslation] as st on st.[SubcategoryId] = s.[SubcategoryId]
                           inner join [Locale] as l on l.[LocaleId] = st.[LocaleId]
                           inner join [Translation] as it on it.[TranslationId] = st.[TranslationId]
                           where [PriceId] = @PriceId", connection))
        {
            command.Parameters.AddValue("@PriceId", priceid);
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Price
                    ppd.Price.PriceId = priceid;
                    // ObjectId comes from the price row and is reused below as the product id,
                    // which the join guarantees equals o.ObjectId.
                    ppd.Price.ObjectId = reader.ReadInt32("ObjectId");
                    ppd.Price.SKU = reader.ReadString("SKU");
                    ppd.Price.SizeOrUnit = reader.ReadString("SizeOrUnit");
                    ppd.Price.DefaultSizeOrUnit = reader.ReadBoolean("DefaultSizeOrUnit");
                    ppd.Price.EnglishOrMetric = reader.ReadBoolean("EnglishOrMetric");
                    ppd.Price.ListPrice = reader.ReadNullableDecimal("ListPrice");
                    ppd.Price.NetPrice = reader.ReadNullableDecimal("NetPrice");
                    ppd.Price.Cost = reader.ReadNullableDecimal("Cost");
                    ppd.Price.DeliveryCharge = reader.ReadNullableDecimal("DeliveryCharge");
                    ppd.Price.InstallationCharge = reader.ReadNullableDecimal("InstallationCharge");
                    ppd.Price.GuaranteeCharge = reader.ReadNullableDecimal("GuaranteeCharge");
                    ppd.Price.LaborCharge = reader.ReadNullableDecimal("LaborCharge");
                    ppd.Price.Taxable = reader.ReadBoolean("Taxable");
                    ppd.Price.Supplier = reader.ReadString("Supplier");
                    ppd.Price.Discount = reader.ReadNullableDouble("Discount");
                    ppd.Price.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                    ppd.Price.Availability = reader.ReadBoolean("Availability");
                    ppd.Price.LaborHours = reader.ReadNullableDouble("LaborHours");

                    // Product
                    ppd.Product.ProductId = ppd.Price.ObjectId;
                    ppd.Product.SubcategoryId = reader.ReadInt32("SubcategoryId");
                    ppd.Product.CommonName = reader.ReadString("CommonName");
                    ppd.Product.BotanicalName = reader.ReadString("BotanicalName");
                    ppd.Product.TypicalHeight = reader.ReadString("TypicalHeight");
                    ppd.Product.MaximumHeight = reader.ReadString("MaximumHeight");
                    ppd.Product.ClimateZones = reader.ReadString("ClimateZones");
                    ppd.Product.FlowerColor = reader.ReadString("FlowerColor");
                    ppd.Product.FlowerSeason = reader.ReadString("FlowerSeason");
                    ppd.Product.Sun = reader.ReadString("Sun");
                    ppd.Product.Width = reader.ReadString("Width");
                    ppd.Product.Color = reader.ReadString("Color");
                    ppd.Product.Soil = reader.ReadString("Soil");
                    ppd.Product.Classification = reader.ReadString("Classification");
                    ppd.Product.Description = reader.ReadString("Description");
                    ppd.Product.ImageContributor = reader.ReadString("ImageContributor");
                    ppd.Product.ContributorWebSite = reader.ReadString("ContributorWebSite");
                    ppd.Product.CareInformation = reader.ReadString("CareInformation");
                    ppd.Product.GrowthSpeed = reader.ReadNullableInt16("GrowthSpeed");
                    ppd.Product.Favorites = reader.ReadBoolean("Favorites");
                    // Reads the aliased product flag, because the plain ChangedFlag column belongs
                    // to the price.
                    ppd.Product.ChangedFlag = reader.ReadBoolean("OChangedFlag");
                    ppd.Product.LinkToExternal = reader.ReadString("LinkToExternal");
                    ppd.Product.HorticopiaId = reader.ReadString("HorticopiaId");
                    ppd.Product.IncludeInQuote = reader.ReadBoolean("IncludeInQuote");
                    ppd.Product.IncludeInPlantList = reader.ReadBoolean("IncludeInPlantList");
                    ppd.Product.IncludeInSupplyForm = reader.ReadBoolean("IncludeInSupplyForm");
                    ppd.Product.SpanishName = reader.ReadString("SpanishName");
                    ppd.Product.LaborType = reader.ReadNullableInt32("LaborType");
                    ppd.Product.RateId = reader.ReadNullableInt32("RateId");
                    ppd.Product.Updateable = reader.ReadBoolean("Updateable");
                    ppd.Product.CostMethod = reader.ReadNullableInt32("CostMethod");
                    ppd.Product.Multiplier = reader.ReadNullableDouble("Multiplier");
                    ppd.Product.ItemId = reader.ReadString("ItemId");
                    ppd.Product.PLOID = reader.ReadNullableInt32("PLOID");
                    ppd.Product.DeerTolerant = reader.ReadBoolean("DeerTolerant");
                    ppd.Product.DroughtTolerant = reader.ReadBoolean("DroughtTolerant");
                    ppd.Product.InteriorPlant = reader.ReadBoolean("InteriorPlant");
                    ppd.Product.Planter = reader.ReadBoolean("Planter");

                    // Subcategory
                    ppd.Subcategory.SubcategoryId = reader.ReadInt32("SubcategoryId");
                    ppd.Subcategory.CategoryId = reader.ReadInt32("CategoryId");
                    // Name is the translated subcategory name from the Translation join, not a
                    // column of Subcategories.
                    ppd.Subcategory.Name = reader.ReadString("Name");
                    ppd.Subcategory.Discount = reader.ReadNullableDouble("SubcategoryDiscount");
                    ppd.Subcategory.ImagePath = reader.ReadString("ImagePath");
                    ppd.Subcategory.PlannerSLB = reader.ReadString("PlannerSLB");
                    ppd.Subcategory.LaborType = reader.ReadNullableInt32("SLaborType");
                    ppd.Subcategory.RateId = reader.ReadNullableInt32("SRateId");
                    ppd.Subcategory.Updateable = reader.ReadBoolean("SUpdateable");
                    // The entity property PathName is filled from the SubcategoryPathName column.
                    ppd.Subcategory.PathName = reader.ReadString("SubcategoryPathName");
                    ppd.Subcategory.CostMethod = reader.ReadNullableInt32("SCostMethod");
                    ppd.Subcategory.Multiplier = reader.ReadNullableDouble("SMultiplier");

                    // Returns after the first matching row; any further rows from the locale join
                    // are ignored when the reader is disposed.
                    return ppd;
                }
            }
        }

        // Reached only when the query returns no rows, after the reader and command have already
        // been disposed.
        throw new NordetroRecordNotFoundException(ErrorStrings.Error_PriceNotFound);
    }
}
