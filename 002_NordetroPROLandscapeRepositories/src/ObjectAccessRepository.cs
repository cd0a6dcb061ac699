/*
 * Reads and writes the object database through one ODBC connection, which the constructor opens
 * and most members reuse. The data covers per-object prices, pictures, symbols, renders and
 * favorites, localized info names, category and subcategory lists, labor rates, backup settings
 * and the version table. Commands use positional ? placeholders, so each method adds its
 * parameters in the order they appear in the SQL text. Most single-row lookups throw
 * NordetroRecordNotFoundException when no row comes back, while list queries return an empty list.
 * Backup and Restore copy database files, and Restore closes the shared connection around its copy
 * and reopens it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Utilities;
using Nordetro.PROLandscape.Repositories.Properties;

namespace Nordetro.PROLandscape.Repositories
{
    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        /// <summary>
        /// Opened once in the constructor and kept open. All queries in this class except
        /// GetBackupVersion run on it, and only Restore closes and reopens it.
        /// </summary>
        private OdbcConnection connection;
        private bool disposedValue;

        /// <summary>
        /// Opens the connection right away, so constructing the repository fails if the configured
        /// connection string cannot be opened.
        /// </summary>
        public ObjectAccessRepository()
        {
            this.connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            this.connection.Open();
        }

        #region IObjectRepository Members
        /// <summary>
        /// Clears DefaultSizeOrUnit on every other price of the same object, so that at most the
        /// given price can remain marked as default. The given price's own row is not changed by
        /// this statement.
        /// </summary>
        public void SetDefaultPrice(IEntityPrice price)
        {
            using (var cmd = new OdbcCommand("Update [Prices] set [DefaultSizeOrUnit] = 0 where [PriceId] <> ? and [ObjectId] = ?", this.connection))
            {
                // OdbcCommand binds parameters by position, not by name, so PriceId must be added
                // before ObjectId to match the order of the two placeholders.
                cmd.Parameters.AddValue("@PriceId", price.PriceId);
                cmd.Parameters.AddValue("@ObjectId", price.ObjectId);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the highest ObjectID, or -1 when the Objects table has no rows.
        /// </summary>
        public int GetNewestProduct()
        {
            using (var cmd = new OdbcCommand("select top 1 [ObjectID] from [Objects] order by [ObjectID] desc", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    return reader.ReadInt32("ObjectID");
                }
            }

            return -1;
        }

        /// <summary>
        /// Removes every price row of the object. A product with no prices affects zero rows and is
        /// not an error; the other per-object Delete methods below behave the same way.
        /// </summary>
        public void DeletePrices(int productid)
        {
            using (var cmd = new OdbcCommand("delete From [Prices] Where [ObjectID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productid);
                cmd.ExecuteNonQuery();
            }
        }

        public void DeleteLightings(int productid)
        {
            using (var cmd = new OdbcCommand("delete From [Lighting] Where [ObjectID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productid);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes a single picture by its PictureID, unlike DeletePictures, which deletes every
        /// picture of an object.
        /// </summary>
        public void DeletePicture(int pictureId)
        {
            using (var cmd = new OdbcCommand("delete From [Pictures] Where [PictureID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@PictureID", pictureId);
                cmd.ExecuteNonQuery();
            }
        }

        public void DeletePictures(int productid)
        {
            using (var cmd = new OdbcCommand("delete From [Pictures] Where [ObjectID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productid);

                cmd.ExecuteNonQuery();
            }
        }

        public void DeleteSymbols(int productid)
        {
            using (var cmd = new OdbcCommand("delete From [Symbols] Where [ObjectID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productid);
                cmd.ExecuteNonQuery();
            }
        }

        public void DeleteRenders(int productid)
        {
            using (var cmd = new OdbcCommand("delete From [Render] Where [ObjectID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productid);
                cmd.ExecuteNonQuery();
            }
        }
        public void DeleteFavoritesDetails(int productid)
        {
            using (var cmd = new OdbcCommand("delete From [FavoritesDetail] Where [ObjectID] = ?", this.connection))
            {
                cmd.Parameters.AddValue("@ObjectID", productid);
                cmd.ExecuteNonQuery();
            }
        }

        public Version GetDatabaseVersion()
        {
            using (var cmd = new OdbcCommand("select MajorVersion, MinorVersion from [Version]", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    var majorVersion = reader.ReadInt32("MajorVersion");
                    var minorVersion = reader.ReadInt32("MinorVersion");

                    return Version.Parse(string.Format("{0}.{1}.0.0", majorVersion, minorVersion));
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoVersionFound);
        }

        /// <summary>
        /// Maps only the first matching Symbols row into an IEntitySymbol instance obtained from
        /// ServiceLocator. Any further rows for the same object are ignored, and no row at all
        /// throws NordetroRecordNotFoundException.
        /// </summary>
        public IEntitySymbol GetSymbolByProduct(int objectid)
        {
            var sql = @"select [SymbolId], [ObjectId], [SymbolImageIndex], [SymbolSizeLength], [SymbolSizeWidth], [SymbolImported], [ChangedFlag]
                            from [Symbols]
                           where [ObjectId] = ?";

            using (var cmd = new OdbcCommand(sql, this.connection))
            {
                cmd.Parameters.AddValue("@ObjectId", objectid);

                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var symbol = ServiceLocator.Current.Get<IEntitySymbol>();
                        symbol.SymbolId = reader.ReadInt32("SymbolId");
                        symbol.ObjectId = reader.ReadInt32("ObjectId");
                        symbol.SymbolImageIndex = reader.ReadInt32("SymbolImageIndex");
                        symbol.SymbolSizeLength = reader.ReadString("SymbolSizeLength");
                        symbol.SymbolSizeWidth = reader.ReadString("SymbolSizeWidth");
                        symbol.SymbolImported = reader.ReadBoolean("SymbolImported");
                        symbol.ChangedFlag = reader.ReadBoolean("ChangedFlag");
                        return symbol;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoSymbolFound);
        }

        /// <summary>
        /// Reads the version of a backed-up database without touching the live one, by opening a
        /// separate, short-lived ODBC connection to PROLand-Object.mdb inside backupPath.
        /// </summary>
        public Version GetBackupVersion(string backupPath)
        {
            var odbconnstr = string.Format("DSN=NordetroDB;DBQ={0};DefaultDir={1};DriverId=25;FIL=MS Access;MaxBufferSize=2048;PageTimeout=5;ExtendedAnsiSQL=1;",
                Path.Combine(backupPath, ("PROLand-Object.mdb")),
                backupPath);

            // The using block closes this extra connection on every path, including a return from
            // inside the reader loop.
            using (var odbc = new OdbcConnection(odbconnstr))
            {
                odbc.Open();

                using (var cmd = new OdbcCommand("select MajorVersion, MinorVersion from [Version]", odbc))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        var majorVersion = reader.ReadInt32("MajorVersion");
                        var minorVersion = reader.ReadInt32("MinorVersion");

                        return Version.Parse(string.Format("{0}.{1}.0.0", majorVersion, minorVersion));
                    }
                }
            }

            // Reached only when the backup's Version table has no rows.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoVersionFound);
        }

        /// <summary>
        /// Creates the destination folder if needed and copies the file, overwriting any existing
        /// file at that path. It returns true on every path that completes; a failed copy surfaces
        /// as an exception from File.Copy, not as false.
        /// </summary>
        public bool Backup(string source, string destination)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            File.Copy(source, destination, true);
            return true;
        }

        /// <summary>
        /// Replaces PROLand-Object.mdb under Settings.DatabasePath with the copy from backupPath.
        /// </summary>
        public bool Restore(string backupPath)
        {
            // The shared connection is closed before the database file is overwritten.
            this.connection.Close();

            try
            {
                var source = Path.Combine(backupPath, "PROLand-Object.mdb");
                var destination = Path.Combine(Settings.DatabasePath, "PROLand-Object.mdb");

                File.Copy(source, destination, true);
            }
            finally
            {
                // Reopening in finally leaves the repository with an open connection whether or
                // not the copy throws, so later calls keep working; an exception from the copy
                // still propagates to the caller.
                this.connection.Open();
            }

            return true;
        }

        /// <summary>
        /// Backup interval stored in the Backup table.
        /// </summary>
        public int BackupInterval
        {
            get
            {
                using (var cmd = new OdbcCommand("select [Interval] from [Backup]", this.connection))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.ReadInt32("Interval");
                    }
                }

                // Fallback of 30 when the Backup table has no row.
                return 30;
            }

            // Updates every row of Backup and inserts nothing. With an empty table the new value
            // is not stored, and the getter keeps returning 30.
            set
            {
                using (var cmd = new OdbcCommand("update [Backup] set [Interval] = ?", this.connection))
                {
                    cmd.Parameters.AddValue("@Interval", value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Returns the translated name of the info entry matching both the type and the name,
        /// taking the first row the query yields.
        /// </summary>
        public string GetCurrentLocaleString(int infoType, string infoName)
        {
            // The join with Locale keeps only translations whose LocaleID appears in the Locale
            // table, the same table GetLocale reads.
            var sqlCmd = @"select t.Name as DisplayName
	  from ((( InfoBase as ib	
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoType = ?
	   and ib.InfoName = ?";

            using (var cmd = new OdbcCommand(sqlCmd, this.connection))
            {
                cmd.Parameters.AddValue("@InfoType", infoType);
                // The name parameter is passed with a size of 50, unlike the type parameter.
                cmd.Parameters.AddValue("@InfoName", 50, infoName);

                using (var reader = cmd.ExecuteReader())
                {
                    // The loop returns on its first pass, so it acts like an if: the first row
                    // wins, and no rows falls through to the exception.
                    while (reader.Read())
                        return reader.ReadString("DisplayName");
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
        }

        /// <summary>
        /// Distinct non-empty classifications in ascending order. Rows where Classification is NULL
        /// are excluded too, because NULL &lt;&gt; '' is not true in SQL. The same pattern is used
        /// for colors, soils, web sites and contributors below.
        /// </summary>
        public List<string> GetClassifications()
        {
            var sql = "select distinct Classification from Objects where Classification <> '' order by Classification";

            var list = new List<string>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(reader.ReadString("Classification"));
                }
            }

            return list;
        }

        public List<string> GetColors()
        {
            var sql = "select distinct Color from Objects where Color <> '' order by Color";

            var list = new List<string>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(reader.ReadString("Color"));
                }
            }

            return list;
        }

        public List<string> GetSoils()
        {
            var sql = "select distinct Soil from Objects where Soil <> '' order by Soil";

            var list = new List<string>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(reader.ReadString("Soil"));
                }
            }

            return list;
        }

        public List<string> GetWebSites()
        {
            var sql = "select distinct ContributorWebSite from Objects where ContributorWebSite <> '' order by ContributorWebSite";

            var list = new List<string>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(reader.ReadString("ContributorWebSite"));
                }
            }

            return list;
        }

        public List<string> GetContributors()
        {
            var sql = "select distinct ImageContributor from Objects where ImageContributor <> '' order by ImageContributor";

            var list = new List<string>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(reader.ReadString("ImageContributor"));
                }
            }

            return list;
        }

        /// <summary>
        /// Builds one item per row, pairing the InfoId with its translated name, ordered by InfoID.
        /// Each item is a fresh instance obtained from ServiceLocator. An empty list means no info
        /// of that type has a translation for a locale present in Locale.
        /// </summary>
        public List<IEntityInfoItem> GetInfoByType(int typeid)
        {
            var sqlCmd = @"select ib.InfoId, t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoType = ?
	 order by ib.InfoID";

            var list = new List<IEntityInfoItem>();

            using (var cmd = new OdbcCommand(sqlCmd, this.connection))
            {
                cmd.Parameters.AddValue("@InfoType", typeid);

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var info = ServiceLocator.Current.Get<IEntityInfoItem>();
                        info.InfoId = reader.ReadInt32("InfoId");
                        info.InfoName = reader.ReadString("DisplayName");
                        list.Add(info);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same join as GetCurrentLocaleString, but keyed by InfoID. It takes the first row and
        /// throws when nothing matches.
        /// </summary>
        public string GetInfo(int id)
        {
            var sqlCmd = @"select t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoID = ?";

            using (var cmd = new OdbcCommand(sqlCmd, this.connection))
            {
                cmd.Parameters.AddValue("@InfoId", id);

                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                        return reader.ReadString("DisplayName");
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
        }

        /// <summary>
        /// Time of the last backup, stored in the Backup table.
        /// </summary>
        public DateTime LastBackup
        {
            get
            {
                using (var cmd = new OdbcCommand("select LastBackup from [Backup]", this.connection))
                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        return reader.ReadDateTime("LastBackup");
                    }
                }

                // DateTime.MinValue stands for "no backup recorded" when the Backup table is
                // empty.
                return DateTime.MinValue;
            }

            // Like the BackupInterval setter, this updates every existing Backup row and never
            // inserts one.
            set
            {
                using (var cmd = new OdbcCommand("update [Backup] set LastBackup = ?", this.connection))
                {
                    cmd.Parameters.AddValue("@LastBackup", value);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Locales that have at least one info translation, ascending. They come from
        /// InfoTranslation rather than the Locale table, so a locale listed here may differ from
        /// what GetLocale returns.
        /// </summary>
        public List<int> SupportedLocales
        {
            get
            {
                var result = new List<int>();

                using (var cmd = new OdbcCommand("select distinct LocaleID from InfoTranslation order by LocaleID", this.connection))
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(reader.ReadInt32("LocaleID"));
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Returns the LocaleID of the first row in Locale and throws
        /// NordetroRecordNotFoundException if the table is empty.
        /// </summary>
        public int GetLocale()
        {
            using (var cmd = new OdbcCommand("select LocaleID from Locale", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    return reader.ReadInt32("LocaleID");
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoLocaleDefined);
        }

        /// <summary>
        /// Builds one summary per subcategory with the names of both the category and the
        /// subcategory, ordered by category and then subcategory.
        /// </summary>
        public List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList()
        {
            var list = new List<IEntityCategorySubcategorySummary>();

            var sql = @"select C.CategoryID,
       T1.Name as CategoryName,
       S.SubcategoryID,
       T2.Name as SubcategoryName,
       C.Updateable as CategoryUpdateable,
       S.Updateable as SubcategoryUpdateable
  from (((((( Subcategories as S
 inner join Categories as C on C.CategoryID = S.CategoryID )
 inner join CategoryTranslation as CT on CT.CategoryID = C.CategoryID )
 inner join Locale as L on L.LocaleID = CT.LocaleID )
 inner join [Translation] as T1 on T1.TranslationID = CT.TranslationID )
 inner join SubcategoryTranslation as ST on ST.SubcategoryID = S.SubcategoryID and ST.LocaleID = L.LocaleID )
 inner join [Translation] as T2 on T2.TranslationID = ST.TranslationID )
 order by C.CategoryID, S.SubcategoryID";

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var cat = ServiceLocator.Current.Get<IEntityCategorySubcategorySummary>();
                    cat.CategoryId = reader.ReadInt32("CategoryID");
                    cat.SubcategoryId = reader.ReadInt32("SubcategoryID");
                    cat.CategoryName = reader.ReadString("CategoryName");
                    cat.SubcategoryName = reader.ReadString("SubcategoryName");
                    cat.CategoryUpdateable = reader.ReadBoolean("CategoryUpdateable");
                    cat.SubcategoryUpdateable = reader.ReadBoolean("SubcategoryUpdateable");

                    list.Add(cat);
                }
            }

            return list;
        }

        /// <summary>
        /// The instance is fetched from ServiceLocator before the query, so one is created even
        /// when the rate does not exist and the method then throws.
        /// </summary>
        public IEntityLaborRate GetLaborRate(int rateid)
        {
            var sql = "select [RateID], [Description], [Rate]  from [LaborRate] where [RateID] = ?";

            var rate = ServiceLocator.Current.Get<IEntityLaborRate>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            {
                cmd.Parameters.AddValue("@RateID", rateid);

                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        rate.RateId = reader.ReadInt32("RateID");
                        rate.Description = reader.ReadString("Description");
                        // Rate is read as decimal to keep the stored currency value exact.
                        rate.Rate = reader.ReadDecimal("Rate");
                        return rate;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_LaborRateNotFound);
        }

        public List<IEntityLaborRate> GetLaborRates()
        {
            var sql = "select [RateID], [Description], [Rate] from [LaborRate] order by [Description]";

            var list = new List<IEntityLaborRate>();

            using (var cmd = new OdbcCommand(sql, this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    var rate = ServiceLocator.Current.Get<IEntityLaborRate>();
                    rate.RateId = reader.ReadInt32("RateID");
                    rate.Description = reader.ReadString("Description");
                    rate.Rate = reader.ReadDecimal("Rate");

                    list.Add(rate);
                }
            }

            return list;
        }

        /// <summary>
        /// Returns true when any subcategory or object references the rate. Objects are checked
        /// only when no subcategory does; for example, 0 subcategories and 3 objects gives inUse =
        /// 3 and true.
        /// </summary>
        public bool IsLaborRateInUse(int rateid)
        {
            var inUse = 0;

            using (var cmd = new OdbcCommand("select count(*) as InUse from Subcategories where RateID = ?", this.connection))
            {
                cmd.Parameters.AddValue("@RateId", rateid);

                using (var reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        inUse = reader.ReadInt32("InUse");
                    }
                }
            }

            // The second count runs only after the first reader is disposed, and it overwrites
            // inUse only in this zero case.
            if (inUse == 0)
            {
                using (var cmd = new OdbcCommand("select count(*) as InUse from Objects where RateID = ?", this.connection))
                {
                    cmd.Parameters.AddValue("@RateId", rateid);

                    using (var reader = cmd.ExecuteReader())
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

        /// <summary>
        /// Writes the description and rate for an existing RateID. A RateID with no matching row
        /// changes nothing and raises no error.
        /// </summary>
        public void UpdateLaborRate(IEntityLaborRate rate)
        {
            using (var cmd = new OdbcCommand("update LaborRate set Description = ?, Rate = ? where RateID = ?", this.connection))
            {
                // The three parameters are added in the same order as the placeholders
                // Description, Rate and RateID; the description is sized to 255.
                cmd.Parameters.AddValue("@Description", 255, rate.Description);
                cmd.Parameters.AddValue("@Rate", rate.Rate);
                cmd.Parameters.AddValue("@RateID", rate.RateId);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts the rate, then reads the new key back and stores it in rate.RateId as well as
        /// returning it.
        /// </summary>
        public int InsertLaborRate(IEntityLaborRate rate)
        {
            using (var cmd = new OdbcCommand("insert into LaborRate ( Description, Rate ) values ( ?, ?)", this.connection))
            {
                cmd.Parameters.AddValue("@Description", 255, rate.Description);
                cmd.Parameters.AddValue("@Rate", rate.Rate);

                cmd.ExecuteNonQuery();
            }

            // @@Identity reports the last identity created on this connection. The query must
            // therefore run on the same connection right after the insert, before any other insert
            // on it.
            using (var cmd = new OdbcCommand("select @@Identity", this.connection))
            using (var reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    // Convert.ToInt32 is used because the identity value's provider type is not
                    // fixed; a value of 42 is both written to rate.RateId and returned.
                    rate.RateId = Convert.ToInt32(reader.GetValue(0));
                    return rate.RateId;
                }
            }

            // Reached only if the identity query returns no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_InsertError);
        }

        /// <summary>
        /// Deletes the rate without checking IsLaborRateInUse first, so callers wanting that guard
        /// must call it themselves.
        /// </summary>
        public void DeleteLaborRate(int rateid)
        {
            using (var cmd = new OdbcCommand("delete from LaborRate where RateID = ?", this.connection))
            {
                cmd.Parameters.AddValue("@RateID", rateid);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Lists the objects of a subcategory ordered by CommonName, each with at most its first
        /// picture. Shared columns are mapped by ReadEntityProductImage, and the thumbnail bytes
        /// are read here.
        /// </summary>
        public List<IEntityProductImage> GetProductsBySubcategory(int subcategoryId)
        {
            var products = new List<IEntityProductImage>();

            var sql = @"select o.ObjectId, CommonName, BotanicalName, SpanishName, s.ImagePath, p.PictureFileName, p.Thumbnail, p.[Default], o.[Updateable]
  from (([Objects] as o
 inner join [Subcategories] as s on s.SubcategoryId = o.SubcategoryId )
 left outer join [Pictures] as p on p.ObjectId = o.ObjectID )
 where o.[SubcategoryId] = ?
   and ( p.PictureIndex = 1 or p.PictureIndex is NULL )
 order by [CommonName]";

            using (var cmd = new OdbcCommand(sql, this.connection))
            {
                cmd.Parameters.AddValue("@SubcategoryId", subcategoryId);

                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var product = this.ReadEntityProductImage(reader);
                        product.Thumbnail = reader.ReadBytes("Thumbnail");
                        products.Add(product);
                    }
                }
            }

            return products;
        }

        #endregion
    }
}
