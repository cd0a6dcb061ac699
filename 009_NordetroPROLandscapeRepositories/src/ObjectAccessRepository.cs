/*
 * Reads and writes the object database over ODBC. It covers product rows and their prices,
 * pictures, symbols, renders, lighting and favourites, localized info names, distinct lookup
 * values, the stored schema version and backup settings, plus copying the database file for backup
 * and restore. Each member opens its own connection from Settings.ObjectDatabaseConnectionString,
 * runs one command and closes the connection in a finally block, so no connection or transaction
 * is shared between calls; the LastBackup setter is the one member that runs two commands. Queries
 * use positional ? placeholders, so parameters must be added in placeholder order; the names
 * passed are not what binds them. Single-row reads take the first row and either throw
 * NordetroRecordNotFoundException or return a default when no row exists.
 */
namespace Nordetro.PROLandscape.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Odbc;
    using System.IO;

    using Nordetro.PROLandscape.Repositories.Exceptions;
    using Nordetro.PROLandscape.Repositories.Models;
    using Nordetro.PROLandscape.Repositories.Properties;
    using Nordetro.PROLandscape.Repositories.Utilities;

    public partial class ObjectAccessRepository : IObjectRepository, IDisposable
    {
        private bool disposedValue;

        /// <summary>
        /// Only logs its start and end; nothing is opened or cached here, because every member
        /// builds its own connection when called.
        /// </summary>
        public ObjectAccessRepository()
        {
            LogHolder.Information("ObjectAccessRepository");
            LogHolder.Information("ObjectAccessRepository: Done");
        }

        #region IObjectRepository Members

        /// <summary>
        /// Clears DefaultSizeOrUnit to 0 on every other price of the same object and leaves the
        /// given price row untouched. For example, with prices 1, 2 and 3 on object 12 and price 2
        /// passed in, prices 1 and 3 become 0 and price 2 keeps whatever value it already has.
        /// </summary>
        public void SetDefaultPrice(IEntityPrice price)
        {
            // The command and reader below are using declarations scoped to the try block, so they
            // are disposed before the finally block runs. The finally block checks State because a
            // failed Open leaves the connection closed.
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(
                    @"Update [Prices] set [DefaultSizeOrUnit] = 0 where [PriceId] <> ? and [ObjectId] = ?",
                    connection);
                // PriceId must be added before ObjectId to match the order of the two ?
                // placeholders in the statement above.
                command.Parameters.AddValue("@PriceId", price.PriceId);
                command.Parameters.AddValue("@ObjectId", price.ObjectId);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the highest ObjectID in Objects, read through a descending sort limited to one
        /// row.
        /// </summary>
        public int GetNewestProduct()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"select top 1 [ObjectID] from [Objects] order by [ObjectID] desc", connection);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    return r.ReadInt32("ObjectID");
                }
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }

            // Reached only when Objects has no rows, so -1 means an empty table rather than an
            // error.
            return -1;
        }

        /// <summary>
        /// Removes an object and everything that refers to it in one batch. Rows in QuoteDetail and
        /// GreenhouseItems are kept but have ObjectID and PriceID set to null. Rows in the other
        /// dependent tables are deleted, and the Objects row is deleted last, so no row in the
        /// listed tables still points at the removed object.
        /// </summary>
        public void DeletePrices(int? productid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"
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
", connection);
                // The batch has one ? placeholder, assigned to the declared @ObjectID at the top,
                // so this single parameter serves every statement in the batch.
                command.Parameters.AddWithValue("?", productid);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes all Lighting rows for the object and leaves the Objects row and other tables
        /// alone.
        /// </summary>
        public void DeleteLightings(int? productid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"delete From [Lighting] Where [ObjectID] = ?", connection);
                command.Parameters.AddValue("@ObjectID", productid);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes one picture by its own PictureID, unlike DeletePictures, which removes every
        /// picture of an object.
        /// </summary>
        public void DeletePicture(int pictureId)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"delete From [Pictures] Where [PictureID] = ?", connection);
                command.Parameters.AddValue("@PictureID", pictureId);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes all Pictures rows for the object; the Objects row stays.
        /// </summary>
        public void DeletePictures(int? productid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"delete From [Pictures] Where [ObjectID] = ?", connection);
                command.Parameters.AddValue("@ObjectID", productid);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes all Symbols rows for the object; the Objects row stays.
        /// </summary>
        public void DeleteSymbols(int? productid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"delete From [Symbols] Where [ObjectID] = ?", connection);
                command.Parameters.AddValue("@ObjectID", productid);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes all Render rows for the object; the Objects row stays.
        /// </summary>
        public void DeleteRenders(int? productid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"delete From [Render] Where [ObjectID] = ?", connection);
                command.Parameters.AddValue("@ObjectID", productid);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Deletes all FavoritesDetail rows for the object; the Objects row stays.
        /// </summary>
        public void DeleteFavoritesDetails(int? productid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"delete From [FavoritesDetail] Where [ObjectID] = ?", connection);
                command.Parameters.AddValue("@ObjectID", productid);
                command.ExecuteNonQuery();
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Builds the schema version from the first row of the Version table. GetBackupVersion
        /// reads the same table from a backup copy, so the two results can be compared.
        /// </summary>
        public Version GetDatabaseVersion()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"select MajorVersion, MinorVersion from [Version]", connection);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    int majorVersion = r.ReadInt32("MajorVersion");
                    int minorVersion = r.ReadInt32("MinorVersion");
                    return Version.Parse($"{majorVersion}.{minorVersion}.0.0");
                }
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }

            // Reached only when the Version table is empty; the finally block has already closed
            // the connection by then.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoVersionFound);
        }

        /// <summary>
        /// Returns the first Symbols row for the object, mapped onto an IEntitySymbol. Only one
        /// symbol is returned even if several rows match.
        /// </summary>
        public IEntitySymbol GetSymbolByProduct(int? objectid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(
                    @"select [SymbolId], [ObjectId], [SymbolImageIndex], [SymbolSizeLength], [SymbolSizeWidth], [SymbolImported], [ChangedFlag]
                            from [Symbols]
                           where [ObjectId] = ?",
                    connection);
                command.Parameters.AddValue("@ObjectId", objectid);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    // The instance comes from the ServiceLocator rather than being constructed
                    // here, so the concrete symbol type is whatever is registered there.
                    IEntitySymbol symbol = ServiceLocator.Current.Get<IEntitySymbol>();
                    symbol.SymbolId = r.ReadInt32("SymbolId");
                    symbol.ObjectId = r.ReadInt32("ObjectId");
                    symbol.SymbolImageIndex = r.ReadInt32("SymbolImageIndex");
                    symbol.SymbolSizeLength = r.ReadString("SymbolSizeLength");
                    symbol.SymbolSizeWidth = r.ReadString("SymbolSizeWidth");
                    symbol.SymbolImported = r.ReadBoolean("SymbolImported");
                    symbol.ChangedFlag = r.ReadBoolean("ChangedFlag");
                    return symbol;
                }
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }

            // Thrown when no Symbols row matches the object id.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoSymbolFound);
        }

        /// <summary>
        /// Opens the database file inside backupPath directly, using a connection string built from
        /// that path instead of the configured one. It expects the same fixed file name that Backup
        /// writes and Restore copies back.
        /// </summary>
        public Version GetBackupVersion(string backupPath)
        {
            string dest = Path.Combine(backupPath, "PROLand-Object.accdb");
            // DBQ points at the file itself and DefaultDir at its folder, both taken from
            // backupPath. Unlike the other members, this connection is disposed through a using
            // block.
            using (OdbcConnection connection = new OdbcConnection($"DSN=NordetroDB64;DBQ={dest};DefaultDir={backupPath};DriverId=25;FIL=MS Access;MaxBufferSize=2048;PageTimeout=5;ExtendedAnsiSQL=1;"))
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"select MajorVersion, MinorVersion from [Version]", connection);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    int majorVersion = r.ReadInt32("MajorVersion");
                    int minorVersion = r.ReadInt32("MinorVersion");
                    return Version.Parse($"{majorVersion}.{minorVersion}.0.0");
                }
            }

            // Thrown when the backup's Version table has no row.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoVersionFound);
        }

        /// <summary>
        /// Copies source to destination, overwriting any existing file. Failures surface as
        /// exceptions from the file calls, so true is the only value ever returned.
        /// </summary>
        public bool Backup(string source, string destination)
        {
            // Creates the destination folder, including any missing parents; if the folder already
            // exists, this does nothing.
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            File.Copy(source, destination, true);
            return true;
        }

        /// <summary>
        /// Overwrites the live database file in Settings.DatabasePath with the copy in backupPath.
        /// Any connection opened afterwards sees the restored data, because no member keeps a
        /// connection open.
        /// </summary>
        public bool Restore(string backupPath)
        {
            string source = Path.Combine(backupPath, "PROLand-Object.accdb");
            string destination = Path.Combine(Settings.DatabasePath, "PROLand-Object.accdb");
            // Overwrite is true, so the current database file is replaced without a prompt.
            // Exceptions from the copy propagate, so true is the only value returned.
            File.Copy(source, destination, true);
            return true;
        }

        /// <summary>
        /// Reads and writes the Interval column of the Backup table, which is expected to hold a
        /// single row.
        /// </summary>
        public int BackupInterval
        {
            get
            {
                OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
                try
                {
                    connection.Open();
                    using OdbcCommand command = new OdbcCommand(@"select [Interval] from [Backup]", connection);
                    using OdbcDataReader r = command.ExecuteReader();
                    if (r.Read())
                    {
                        // Only the first row is read, so if the table holds several rows, the
                        // others are ignored.
                        return r.ReadInt32("Interval");
                    }
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }

                // Returned when Backup has no row; the LastBackup setter inserts the same value 30
                // when it creates that row.
                return 30;
            }

            // Updates Interval on every Backup row because there is no where clause. If the table
            // is empty, nothing changes; only the LastBackup setter inserts the row.
            set
            {
                OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
                try
                {
                    connection.Open();
                    using OdbcCommand command = new OdbcCommand(@"update [Backup] set [Interval] = ?", connection);
                    command.Parameters.AddValue("@Interval", value);
                    command.ExecuteNonQuery();
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the display name of one info entry by its type and name. Translations are kept
        /// only if their LocaleID appears in the Locale table, the same table GetLocale reads the
        /// current locale from.
        /// </summary>
        public string GetCurrentLocaleString(int infoType, string infoName)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                // The nested parentheses group the joins one pair at a time: InfoBase to
                // InfoTranslation, then to Translation, then to Locale. Each inner join drops info
                // rows that have no match at that step.
                connection.Open();
                using OdbcCommand command = new OdbcCommand(
                    @"select t.Name as DisplayName
	  from ((( InfoBase as ib	
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoType = ?
	   and ib.InfoName = ?",
                    connection);
                command.Parameters.AddValue("@InfoType", infoType);
                // InfoName is added after InfoType to match the order of the two ? placeholders.
                command.Parameters.AddValue("@InfoName", 50, infoName);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    return r.ReadString("DisplayName");
                }
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }

            // Thrown when no translation exists for that type and name in the locales present in
            // Locale.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
        }

        /// <summary>
        /// Returns the distinct, sorted Classification values of all objects, or an empty list when
        /// there are none.
        /// </summary>
        public List<string> GetClassifications()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                // The <> '' test excludes empty strings, and it also excludes NULLs, because a
                // comparison with NULL is never true in SQL.
                string sqlString = "select distinct Classification from Objects where Classification <> '' order by Classification";
                List<string> ret = new List<string>();
                using OdbcCommand command = new OdbcCommand(sqlString, connection);
                using OdbcDataReader r = command.ExecuteReader();
                while (r.Read())
                {
                    ret.Add(r.ReadString("Classification"));
                }

                return ret;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern as GetClassifications, over the Color column.
        /// </summary>
        public List<string> GetColors()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                string sqlString = "select distinct Color from Objects where Color <> '' order by Color";
                List<string> ret = new List<string>();
                using OdbcCommand command = new OdbcCommand(sqlString, connection);
                using OdbcDataReader r = command.ExecuteReader();
                while (r.Read())
                {
                    ret.Add(r.ReadString("Color"));
                }

                return ret;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern as GetClassifications, over the Soil column.
        /// </summary>
        public List<string> GetSoils()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                string sqlString = "select distinct Soil from Objects where Soil <> '' order by Soil";
                List<string> ret = new List<string>();
                using OdbcCommand command = new OdbcCommand(sqlString, connection);
                using OdbcDataReader r = command.ExecuteReader();
                while (r.Read())
                {
                    ret.Add(r.ReadString("Soil"));
                }

                return ret;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern as GetClassifications, over ContributorWebSite.
        /// </summary>
        public List<string> GetWebSites()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                string sqlString = "select distinct ContributorWebSite from Objects where ContributorWebSite <> '' order by ContributorWebSite";
                List<string> ret = new List<string>();
                using OdbcCommand command = new OdbcCommand(sqlString, connection);
                using OdbcDataReader r = command.ExecuteReader();
                while (r.Read())
                {
                    ret.Add(r.ReadString("ContributorWebSite"));
                }

                return ret;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same pattern as GetClassifications, over ImageContributor.
        /// </summary>
        public List<string> GetContributors()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                string sqlString = "select distinct ImageContributor from Objects where ImageContributor <> '' order by ImageContributor";
                List<string> ret = new List<string>();
                using OdbcCommand command = new OdbcCommand(sqlString, connection);
                using OdbcDataReader r = command.ExecuteReader();
                while (r.Read())
                {
                    ret.Add(r.ReadString("ImageContributor"));
                }

                return ret;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Lists every info entry of one type with its translated name, ordered by InfoID. If an
        /// entry has translations in more than one locale listed in Locale, it appears once per
        /// locale with the same InfoId.
        /// </summary>
        public List<IEntityInfoItem> GetInfoByType(int typeid)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                string sqlString = @"select ib.InfoId, t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoType = ?
	 order by ib.InfoID";
                List<IEntityInfoItem> ret = new List<IEntityInfoItem>();
                using OdbcCommand command = new OdbcCommand(sqlString, connection);
                command.Parameters.AddValue("@InfoType", typeid);
                using OdbcDataReader r = command.ExecuteReader();
                while (r.Read())
                {
                    // Each item comes from the ServiceLocator, as in GetSymbolByProduct, and only
                    // InfoId and InfoName are filled in.
                    IEntityInfoItem item = ServiceLocator.Current.Get<IEntityInfoItem>();
                    item.InfoId = r.ReadInt32("InfoId");
                    item.InfoName = r.ReadString("DisplayName");
                    ret.Add(item);
                }

                return ret;
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same join as GetCurrentLocaleString but keyed on InfoID. It returns the first
        /// translation found and throws NordetroRecordNotFoundException when there is none.
        /// </summary>
        public string GetInfo(int id)
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(
                    @"select t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [Translation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoID = ?",
                    connection);
                command.Parameters.AddValue("@InfoId", id);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    return r.ReadString("DisplayName");
                }
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
        }

        /// <summary>
        /// Timestamp of the last backup, stored beside Interval in the Backup table.
        /// </summary>
        public DateTime LastBackup
        {
            get
            {
                OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
                try
                {
                    connection.Open();
                    using OdbcCommand command = new OdbcCommand(@"select LastBackup from [Backup]", connection);
                    using OdbcDataReader r = command.ExecuteReader();
                    if (r.Read())
                    {
                        return r.ReadDateTime("LastBackup");
                    }
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }

                // DateTime.MinValue stands for no backup recorded when the Backup table has no
                // row.
                return DateTime.MinValue;
            }

            // Writes the timestamp by updating the existing Backup row, or inserts one if the
            // table is empty, so the table is never left without a row after a successful set.
            set
            {
                OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
                try
                {
                    bool hasrow = false;
                    connection.Open();
                    // This query only checks whether a row exists. The reader is disposed by the
                    // inner using block before the update or insert runs on the same connection.
                    using (OdbcCommand commandCheck = new OdbcCommand(@"select interval from [Backup]", connection))
                    using (OdbcDataReader r = commandCheck.ExecuteReader())
                    {
                        if (r.Read())
                        {
                            hasrow = true;
                        }
                    }

                    // The update has no where clause, so every Backup row gets the new timestamp.
                    if (hasrow)
                    {
                        using OdbcCommand command = new OdbcCommand(@"update [Backup] set LastBackup = ?", connection);
                        OdbcParameter lastBackupParam = command.Parameters.Add("@LastBackup", OdbcType.DateTime);
                        // Precision and Scale are set explicitly on the DateTime parameter, and
                        // the same settings are repeated in the insert branch below.
                        lastBackupParam.Precision = 26;
                        lastBackupParam.Scale = 3;
                        lastBackupParam.Value = value;
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        using OdbcCommand commandIns = new OdbcCommand(@"insert into [Backup] (Interval, [LastBackup]) values ( ?, ? )", connection);
                        // A new row gets Interval 30, the same value the BackupInterval getter
                        // returns when no row exists. It is added before LastBackup to match the
                        // placeholder order.
                        commandIns.Parameters.AddWithValue("@Interval", 30);
                        OdbcParameter lastBackupParam = commandIns.Parameters.Add("@LastBackup", OdbcType.DateTime);
                        lastBackupParam.Precision = 26;
                        lastBackupParam.Scale = 3;
                        lastBackupParam.Value = value;
                        commandIns.ExecuteNonQuery();
                    }
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Distinct LocaleIDs that have at least one translation in InfoTranslation, in ascending
        /// order; this may be an empty list.
        /// </summary>
        public List<int> SupportedLocales
        {
            get
            {
                OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
                try
                {
                    connection.Open();
                    List<int> ret = new List<int>();
                    using OdbcCommand command = new OdbcCommand(@"select distinct LocaleID from InfoTranslation order by LocaleID", connection);
                    using OdbcDataReader r = command.ExecuteReader();
                    while (r.Read())
                    {
                        ret.Add(r.ReadInt32("LocaleID"));
                    }

                    return ret;
                }
                finally
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first LocaleID in the Locale table; the joins in the info lookups also
        /// filter on this table.
        /// </summary>
        public int GetLocale()
        {
            OdbcConnection connection = new OdbcConnection(Settings.ObjectDatabaseConnectionString);
            try
            {
                connection.Open();
                using OdbcCommand command = new OdbcCommand(@"select LocaleID from Locale", connection);
                using OdbcDataReader r = command.ExecuteReader();
                if (r.Read())
                {
                    return r.ReadInt32("LocaleID");
                }

                // Thrown inside the try block when Locale is empty; the finally block still closes
                // the connection before the exception leaves the method.
                throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoLocaleDefined);
            }
            finally
            {
                if (connection.State == ConnectionState.Open)
                {
                    connection.Close();
                }
            }
        }
        #endregion
    }
}
