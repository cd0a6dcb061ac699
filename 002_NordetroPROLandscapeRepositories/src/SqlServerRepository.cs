/*
 * Wraps one open SQL Server connection and runs parameterized commands on it to read and write
 * product lookups, translated info names, symbols, greenhouses, backup settings and company
 * defaults, and to back up and restore the whole database. Both constructors open the connection,
 * and every method then reuses it, creating a command and reader per call and disposing them
 * before returning, so only one reader is open at a time. The backup and restore methods build
 * file names from the version row that GetDatabaseVersion reads, so that call runs before any file
 * name is built. The restore methods close the shared connection, work through a separate
 * connection to master, and reopen the shared one in a finally block.
 */
#region Namespace Imports

using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Properties;
using Nordetro.PROLandscape.Repositories.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

#endregion Namespace Imports

namespace Nordetro.PROLandscape.Repositories
{
    public partial class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        #region Fields
        /// <summary>
        /// Opened once in a constructor and then shared by every query, update, backup and restore
        /// below; only the restore methods close it, and they reopen it before returning.
        /// </summary>
        private SqlConnection connection;
        private bool disposedValue = false;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Takes the connection string from settings and opens the connection at once, so a server
        /// that cannot be reached makes construction throw rather than the first query.
        /// </summary>
        public SqlServerRepository()
        {
            var connectionString = Settings.SqlServerConnectionString;
            connection = new SqlConnection(connectionString);
            connection.Open();
        }

        /// <summary>
        /// Uses the caller's connection string instead of the setting and likewise opens the
        /// connection at once.
        /// </summary>
        public SqlServerRepository(string connectionString)
        {
            connection = new SqlConnection(connectionString);
            connection.Open();
        }
        #endregion Constructors

        #region Methods

        #region Class Methods

        /// <summary>
        /// Clears the stored external account and customer identifiers across every row of
        /// QuoteDetail and Customers, since neither update has a where clause. The two statements
        /// run separately without a transaction, so if the second fails, quote details are already
        /// cleared while customers keep their values.
        /// </summary>
        public void ClearQuickBooks()
        {
            using (var c = new SqlCommand(@"update QuoteDetail set AccountListID = NULL", connection))
            {
                c.ExecuteNonQuery();
            }
            using (var c = new SqlCommand(@"update Customers set QBID = NULL, EditSequence = NULL", connection))
            {
                c.ExecuteNonQuery();
            }
        }

        #endregion Class Methods

        #region General Methods
        public int BackupInterval
		{
			get
			{
				// Only the first row read is used, and an empty Backup table makes the getter fall
				// through to the default of 30.
				using (var c = new SqlCommand(@"select [Interval] from [Backup]", connection))
				{
					using (var dr = c.ExecuteReader())
					{
						if (dr.Read())
						{
							return dr.ReadInt32("Interval");
						}
					}
				}

				return 30;
			}

			set
			{
				// Updates every row of Backup; on an empty table nothing changes, so the getter
				// keeps returning 30 even after a set.
				using (var c = new SqlCommand(@"update [Backup] set [Interval] = @Interval", connection))
				{
					c.Parameters.AddValue("@Interval", value);
					c.ExecuteNonQuery();
				}
			}
		}

        /// <summary>
        /// Builds one greenhouse entity per row of Greenhouses, taking each from the service
        /// locator and filling all eight selected columns, thumbnail bytes included; an empty table
        /// gives an empty list.
        /// </summary>
        public List<IEntityGreenhouse> GetGreenhouses()
        {
            var result = new List<IEntityGreenhouse>();

            using (var c = new SqlCommand(@"select [GreenhouseID], [Name], [GeneratedBy], [ProjectThumbnail], [ProjectTime], [LengthLabel], [AreaLabel], [VolumeLabel] from Greenhouses", connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var green = ServiceLocator.Current.Get<IEntityGreenhouse>();
                        green.GreenhouseId = dr.ReadInt32("GreenhouseID");
                        green.Name = dr.ReadString("Name");
                        green.GeneratedBy = dr.ReadInt32("GeneratedBy");
                        green.ProjectThumbnail = dr.ReadBytes("ProjectThumbnail");
                        green.ProjectTime = dr.ReadInt32("ProjectTime");
                        green.LengthLabel = dr.ReadString("LengthLabel");
                        green.AreaLabel = dr.ReadString("AreaLabel");
                        green.VolumeLabel = dr.ReadString("VolumeLabel");

                        result.Add(green);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// The top row of a descending sort is the largest ObjectID; an empty Objects table gives
        /// -1, so callers must check for it before using the value as an id.
        /// </summary>
        public int GetNewestProduct()
        {
            //Get the newest product that was created.
            using (var c = new SqlCommand(@"select top 1 [ObjectID] from [Objects] order by [ObjectID] desc", connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        return dr.ReadInt32("ObjectID");
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Clears DefaultSizeOrUnit on every other price of the same object and leaves the given
        /// price's own row as it is; for example, with prices 4, 5 and 6 on object 10 and price 5
        /// passed, rows 4 and 6 are set to 0 and row 5 keeps its value.
        /// </summary>
        public void SetDefaultPrice(IEntityPrice price)
        {
            using (var c = new SqlCommand(@"Update [Prices] set [DefaultSizeOrUnit] = 0 where [PriceId] != @PriceId and [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@PriceId", price.PriceId);
                c.Parameters.AddValue("@ObjectId", price.ObjectId);
                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Each delete method below removes all rows for one id from a single table, and an id with
        /// no rows is not an error; none of them deletes the Objects row itself.
        /// </summary>
        public void DeletePrices(int productid)
        {
            using (var c = new SqlCommand(@"delete From [Prices] Where [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.ExecuteNonQuery();
            }
        }

        public void DeleteLightings(int productid)
        {
            using (var c = new SqlCommand(@"delete From [Lighting] Where [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.ExecuteNonQuery();
            }
        }

        public void DeletePictures(int productid)
        {
            using (var c = new SqlCommand(@"delete From [Pictures] Where [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Unlike DeletePictures, this removes one picture by its own id rather than every picture
        /// of an object.
        /// </summary>
        public void DeletePicture(int pictureId)
        {
            using (var c = new SqlCommand(@"delete From [Pictures] Where [PictureID] = @PictureID", connection))
            {
                c.Parameters.AddValue("@PictureID", pictureId);
                c.ExecuteNonQuery();
            }
        }

        public void DeleteRenders(int productid)
        {
            using (var c = new SqlCommand(@"delete From [Render] Where [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.ExecuteNonQuery();
            }
        }

        public void DeleteSymbols(int productid)
        {
            using (var c = new SqlCommand(@"delete From [Symbols] Where [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.ExecuteNonQuery();
            }
        }

        public void DeleteFavoritesDetails(int productid)
        {
            using (var c = new SqlCommand(@"delete From [FavoritesDetail] Where [ObjectId] = @ObjectId", connection))
            {
                c.Parameters.AddValue("@ObjectId", productid);
                c.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Like BackupInterval, this reads the first row of Backup and falls back to
        /// DateTime.MinValue on an empty table; the setter updates every row.
        /// </summary>
        public DateTime LastBackup
        {
            get
            {
                using (var c = new SqlCommand(@"select LastBackup from [Backup]", connection))
                {
                    using (var dr = c.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            return dr.ReadDateTime("LastBackup");
                        }
                    }
                }
                return DateTime.MinValue;
            }
            set
            {
                using (var c = new SqlCommand(@"update [Backup] set LastBackup = @LastBackup", connection))
                {
                    c.Parameters.AddValue("@LastBackup", value);
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Backup the database
        /// </summary>
        /// <returns>is successful</returns>
        public bool Backup(string backupPath)
        {
			// Creates the folder and any missing parents; a folder that already exists is not an
			// error.
			Directory.CreateDirectory(backupPath);

			// Read before the backup command because it supplies the file name; with no version
			// row it throws, and no backup is taken.
			var version = GetDatabaseVersion();

			// The database name is fixed, whatever the connection string names. The TO DISK path
			// is opened by the SQL Server process, so the server's service account needs write
			// access to it. INIT replaces an existing file of the same name, so a restore reads this
			// backup set and not an older one. COPY_ONLY keeps this backup outside the regular backup
			// sequence.
			using (var c = new SqlCommand(@"BACKUP DATABASE PROLandscape TO DISK = @BackupFile WITH COPY_ONLY, INIT;", connection))
			{
				// For version 3.2 the file name starts with V3_2_, the same name BackupPrimary and
				// GetBackupVersion build, so repeated backups at one version overwrite the same
				// file.
				c.Parameters.AddWithValue("@BackupFile", Path.Combine(backupPath, string.Format("V{0}_{1}_PROLandscape.bak", version.Major, version.Minor)));
				c.ExecuteNonQuery();
			}

			// Failures surface as exceptions from ExecuteNonQuery, so a completed call returns
			// true.
			return true;
        }

        /// <summary>
        /// Backup the database to the backup file of the current version.
        /// </summary>
        public bool BackupPrimary(string backupPath)
        {
			Directory.CreateDirectory(backupPath);

			var version = GetDatabaseVersion();

			using (var c = new SqlCommand(@"BACKUP DATABASE PROLandscape TO DISK = @BackupFile WITH COPY_ONLY, INIT;", connection))
			{
				// Builds the same versioned name as Backup; it has to stay in step with
				// GetBackupVersion and RestorePrimary, which look for this exact file.
				c.Parameters.AddWithValue("@BackupFile", Path.Combine(backupPath, $@"V{version.Major}_{version.Minor}_PROLandscape.bak"));
				c.ExecuteNonQuery();
			}

			return true;
        }

        /// <summary>
        /// Backup the database to a backup file without a version.
        /// </summary>
        public bool BackupQuotes(string backupPath)
        {
			Directory.CreateDirectory(backupPath);

			using (var c = new SqlCommand(@"BACKUP DATABASE PROLandscape TO DISK = @BackupFile WITH COPY_ONLY, INIT;", connection))
			{
				// The file name carries no version, so each call replaces the previous unversioned
				// backup; Restore reads this name.
				c.Parameters.AddWithValue("@BackupFile", Path.Combine(backupPath, "PROLandscape.bak"));
				c.ExecuteNonQuery();
			}

			return true;
        }

        public string GetCurrentLocaleString(int infoType, string infoName)
        {
            // Looks up a translated display name by info type and name. The Locale join only
            // requires a matching locale row and does not choose a particular locale, so when
            // several translations exist, the first row the server returns is used.
            var qry = @"select t.Name as DisplayName
  from InfoBase as ib	
 inner join InfoTranslation as it on it.InfoID = ib.InfoID 
 inner join [ItemTranslation] as t on t.TranslationID = it.TranslationID 
 inner join Locale as l on l.LocaleID = it.LocaleID 
 where ib.InfoType = @InfoType
   and ib.InfoName = @InfoName";

            using (var c = new SqlCommand(qry, connection))
            {
                c.Parameters.AddValue("@InfoType", infoType);
                c.Parameters.AddValue("@InfoName", 50, infoName);

                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        return dr.ReadString("DisplayName");
                    }
                }
            }

            // No matching translation raises the not-found exception rather than returning null or
            // an empty string.
            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
        }

        public List<string> GetClassifications()
        {
            // Returns each distinct non-blank value in sort order. Blankness is tested after
            // trimming, but values come back as stored, so " Oak" and "Oak" are two separate
            // entries.
            var qry = @"select distinct [Classification] 
  from [Objects] 
 where [Classification] is not null
   and len(ltrim(rtrim([Classification]))) > 0
 order by [Classification]";

            var result = new List<string>();

            using (var c = new SqlCommand(qry, connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        result.Add(dr.ReadString("Classification"));
                    }
                }
            }

            return result;
        }

        public List<string> GetColors()
        {
            // Uses the same filtering and ordering as GetClassifications, applied to Color.
            var qry = @"select distinct [Color] 
  from [Objects] 
 where [Color] is not null
   and len(rtrim(ltrim([Color]))) > 0 
 order by [Color]";

            var result = new List<string>();

            using (var c = new SqlCommand(qry, connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        result.Add(dr.ReadString("Color"));
                    }
                }
            }

            return result;
        }

        public List<string> GetSoils()
        {
            // Uses the same filtering and ordering as GetClassifications, applied to Soil.
            var qry = @"select distinct [Soil]
  from [Objects] 
 where [Soil] is not null
   and len(rtrim(ltrim([Soil]))) > 0
 order by [Soil]
";
            var result = new List<string>();

            using (var c = new SqlCommand(qry, connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        result.Add(dr.ReadString("Soil"));
                    }
                }
            }

            return result;
        }

        public List<string> GetWebSites()
        {
            // Uses the same filtering and ordering as GetClassifications, applied to
            // ContributorWebSite.
            var qry = @"select distinct [ContributorWebSite]
  from [Objects] 
 where [ContributorWebSite] is not null
   and len(rtrim(ltrim([ContributorWebSite]))) > 0
 order by [ContributorWebSite]";
            var result = new List<string>();

            using (var c = new SqlCommand(qry, connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        result.Add(dr.ReadString("ContributorWebSite"));
                    }
                }
            }

            return result;
        }

        public List<string> GetContributors()
        {
            // Uses the same filtering and ordering as GetClassifications, applied to
            // ImageContributor.
            var qry = @"select distinct [ImageContributor]
  from [Objects] 
 where [ImageContributor] is not null
   and len(rtrim(ltrim([ImageContributor]))) > 0
 order by [ImageContributor]";
            var result = new List<string>();

            using (var c = new SqlCommand(qry, connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        result.Add(dr.ReadString("ImageContributor"));
                    }
                }
            }

            return result;
        }

        public List<IEntityInfoItem> GetInfoByType(int typeid)
        {
            // Returns id and display-name pairs for one info type, ordered by InfoID. All joins
            // are inner, so an info row with translations in two locales yields two entries with
            // the same id, and one with no translation yields none.
            var qry = @"select ib.InfoId, t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [ITemTranslation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoType = @InfoType
	 order by ib.InfoID";
            var result = new List<IEntityInfoItem>();

            using (var c = new SqlCommand(qry, connection))
            {
                c.Parameters.AddValue("@InfoType", typeid);

                using (var dr = c.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var info = ServiceLocator.Current.Get<IEntityInfoItem>();
                        info.InfoId = dr.ReadInt32("InfoId");
                        info.InfoName = dr.ReadString("DisplayName");
                        result.Add(info);
                    }
                }
            }

            return result;
        }

        public string GetInfo(int id)
        {
            // Uses the same joins as GetInfoByType but for a single InfoID, returning only the
            // first translation read and throwing when there is none.
            var qry = @"select t.Name as DisplayName
	  from ((( InfoBase as ib
	 inner join InfoTranslation as it on it.InfoID = ib.InfoID )
	 inner join [ItemTranslation] as t on t.TranslationID = it.TranslationID )
	 inner join Locale as l on l.LocaleID = it.LocaleID )
	 where ib.InfoID = @InfoId";

            using (var c = new SqlCommand(qry, connection))
            {
                c.Parameters.AddValue("@InfoId", id);

                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        return dr.ReadString("DisplayName");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NameNotFound);
        }

        public IEntitySymbol GetSymbolByProduct(int objectid)
        {
            // Returns the first symbol row for the object and ignores any further rows for it; no
            // row at all throws.
            var qry = @"select [SymbolId], [ObjectId], [SymbolImageIndex], [SymbolSizeLength], [SymbolSizeWidth], [SymbolImported], [ChangedFlag]
                            from [Symbols]
                           where [ObjectId] = @ObjectId";

            using (var c = new SqlCommand(qry, connection))
            {
                c.Parameters.AddValue("@ObjectId", objectid);
                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        var symbol = ServiceLocator.Current.Get<IEntitySymbol>();
                        symbol.SymbolId = dr.ReadInt32("SymbolId");
                        symbol.ObjectId = dr.ReadInt32("ObjectId");
                        symbol.SymbolImageIndex = dr.ReadInt32("SymbolImageIndex");
                        symbol.SymbolSizeLength = dr.ReadString("SymbolSizeLength");
                        symbol.SymbolSizeWidth = dr.ReadString("SymbolSizeWidth");
                        symbol.SymbolImported = dr.ReadBoolean("SymbolImported");
                        symbol.ChangedFlag = dr.ReadBoolean("ChangedFlag");

                        return symbol;
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoSymbolFound);
        }

        public Version GetDatabaseVersion()
        {
            // Reads the first row of Version and builds a four-part Version with build and
            // revision fixed at 0, so major 3 and minor 2 give 3.2.0.0. An empty table throws,
            // which also stops every caller that names files from the version.
            using (var c = new SqlCommand(@"select MajorVersion, MinorVersion from [Version]", connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        var major = dr.ReadInt32("MajorVersion");
                        var minor = dr.ReadInt32("MinorVersion");
                        return Version.Parse($"{major}.{minor}.0.0");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoVersionFound);
        }

        /// <summary>
        /// Get the current database version if its backup exists in the backup path directory, or a zero version.
        /// </summary>
        public Version GetBackupVersion(string backupPath)
        {
            var currentVersion = GetDatabaseVersion();
            var backupFileName = Path.Combine(backupPath, $@"V{currentVersion.Major}_{currentVersion.Minor}_PROLandscape.bak");

            if (File.Exists(backupFileName))
                return currentVersion;

            return Version.Parse("0.0.0.0");
        }

        public bool Restore(string backupPath)
        {
            // The restored data and log files are placed under this path.
            var resourcePath = Settings.DatabasePath;
            // Connects to master on the local SQLEXPRESS instance with Windows authentication,
            // separately from the configured connection string, because a database cannot be
            // dropped or restored through a connection that is using it.
            var masterConnection = $@"Server={Environment.MachineName}\SQLEXPRESS;Database=master;Trusted_Connection=True;";
            var result = false;

            try
            {
                // The shared connection is closed first so that it is not one of the sessions on
                // the database.
                connection.Close();
                // Inside this using block, connection names the master connection and shadows the
                // field; the field is used again only in the finally block.
                using (var connection = new SqlConnection(masterConnection))
                {
                    connection.Open();
                    // If the database exists, this kills each session attached to it, lowest spid
                    // first, re-querying after each kill until none remain, and then drops the
                    // database so the restore creates it fresh.
                    using (var c = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLandscape'
    or name = 'PROLandscape')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLandscape') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLandscape') 
		END	
	DROP DATABASE [PROLandscape]
end
", connection))
                    {
                        c.ExecuteNonQuery();
                    }
                    // MOVE maps the logical data and log names inside the backup to new physical
                    // files under the database path, so the restore does not depend on where the
                    // backed-up files were.
                    using (var c = new SqlCommand(@"RESTORE DATABASE PROLandscape FROM DISK = @BackupFile WITH MOVE 'PROLandscape' TO @DataFile, MOVE 'PROLandscape_log' TO @LogFile", connection))
                    {
                        // Reads the unversioned file that BackupQuotes writes.
                        c.Parameters.AddWithValue("@BackupFile", Path.Combine(backupPath, "PROLandscape.bak"));
                        c.Parameters.AddWithValue("@DataFile", Path.Combine(resourcePath, "PROLandscape.mdf"));
                        c.Parameters.AddWithValue("@LogFile", Path.Combine(resourcePath, "PROLandscape_log.ldf"));
                        c.ExecuteNonQuery();
                    }
                    // Reached only after both commands succeed; an exception skips this line and
                    // propagates out after the finally block rather than producing false.
                    result = true;
                }
            }
            finally
            {
                // Reopens the shared connection whatever happened so that later calls can use it;
                // an exception thrown by this Open replaces any exception from the try block.
                connection.Open();
            }

            return result;
        }

        /// <summary>
        /// Restore the database from the backup file of the current version.
        /// </summary>
        public void RestorePrimary(string backupPath)
        {
            // Read while the shared connection is still open, since it is closed below; the
            // version then names the backup file and both restored files.
            var version = GetDatabaseVersion();
            var resourcePath = Settings.DatabasePath;
            var masterConnection = $@"Server={Environment.MachineName}\SQLEXPRESS;Database=master;Trusted_Connection=True;";

            try
            {
                connection.Close();
                using (var connection = new SqlConnection(masterConnection))
                {
                    connection.Open();
                    using (var c = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLandscape'
    or name = 'PROLandscape')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLandscape') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLandscape') 
		END	
	DROP DATABASE [PROLandscape]
end
", connection))
                    {
                        c.ExecuteNonQuery();
                    }
                    using (var c = new SqlCommand(@"RESTORE DATABASE PROLandscape FROM DISK = @BackupFile WITH MOVE 'PROLandscape' TO @DataFile, MOVE 'PROLandscape_log' TO @LogFile", connection))
                    {
                        // Reads the file BackupPrimary wrote for this version. At 3.2 the backup,
                        // data and log files all get the V3_2_ prefix, so the restored files sit
                        // beside the unprefixed ones Restore creates rather than over them.
                        c.Parameters.AddWithValue("@BackupFile", Path.Combine(backupPath, $@"V{version.Major}_{version.Minor}_PROLandscape.bak"));
                        c.Parameters.AddWithValue("@DataFile", Path.Combine(resourcePath, $@"V{version.Major}_{version.Minor}_PROLandscape.mdf"));
                        c.Parameters.AddWithValue("@LogFile", Path.Combine(resourcePath, $@"V{version.Major}_{version.Minor}_PROLandscape_log.ldf"));
                        c.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                // Same reopening as in Restore, with the same effect on exceptions.
                connection.Open();
            }
        }

        /// <summary>
        /// Restore the database from the backup file of the current version.
        /// </summary>
        public void RestoreQuote(string backupPath)
        {
            // Follows the same order as RestorePrimary: read the version, close the shared
            // connection, drop through master, restore, then reopen.
            var version = GetDatabaseVersion();
            var resourcePath = Settings.DatabasePath;
            var masterConnection = $@"Server={Environment.MachineName}\SQLEXPRESS;Database=master;Trusted_Connection=True;";

            try
            {
                connection.Close();
                using (var connection = new SqlConnection(masterConnection))
                {
                    connection.Open();
                    using (var c = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLandscape'
    or name = 'PROLandscape')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLandscape') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLandscape') 
		END	
	DROP DATABASE [PROLandscape]
end
", connection))
                    {
                        c.ExecuteNonQuery();
                    }
                    using (var c = new SqlCommand(@"RESTORE DATABASE PROLandscape FROM DISK = @BackupFile WITH MOVE 'PROLandscape' TO @DataFile, MOVE 'PROLandscape_log' TO @LogFile", connection))
                    {
                        // Uses the versioned backup name for the current database version.
                        c.Parameters.AddWithValue("@BackupFile", Path.Combine(backupPath, $@"V{version.Major}_{version.Minor}_PROLandscape.bak"));
                        c.Parameters.AddWithValue("@DataFile", Path.Combine(resourcePath, $@"V{version.Major}_{version.Minor}_PROLandscape.mdf"));
                        c.Parameters.AddWithValue("@LogFile", Path.Combine(resourcePath, $@"V{version.Major}_{version.Minor}_PROLandscape_log.ldf"));
                        c.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                connection.Open();
            }
        }
        #endregion General Methods

        #region Company Methods

        public int GetCompanyCount()
        {
            // count over Company always returns one row, so an empty table gives 0 rather than
            // reaching the throw.
            using (var c = new SqlCommand(@"select count(CompanyID) as CompanyCount from Company", connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        return dr.ReadInt32("CompanyCount");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoCompaniesDefined);
        }

        public int GetDefaultCompanyId()
        {
            // Returns the first row with DefaultFlag 1; with several flagged rows and no order by,
            // the server decides which one comes back, and with none it throws.
            using (var c = new SqlCommand(@"select CompanyID from Company where DefaultFlag = 1", connection))
            {
                using (var dr = c.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        return dr.ReadInt32("CompanyID");
                    }
                }
            }

            throw new NordetroRecordNotFoundException(ErrorStrings.Error_NoActiveCompanyFound);
        }

        /// <summary>
        /// Clears the flag on every other company, then sets it on the given one. The two updates
        /// run separately without a transaction, so for a moment no company is the default; if the
        /// id does not exist, every flag ends at 0 and GetDefaultCompanyId then throws.
        /// </summary>
        public void SetDefaultCompany(int companyId)
        {
            using (var c = new SqlCommand(@"update Company set DefaultFlag = 0 where CompanyId != @CompanyId", connection))
            {
                c.Parameters.AddValue("@CompanyId", companyId);
                c.ExecuteNonQuery();
            }

            using (var c = new SqlCommand(@"update Company set DefaultFlag = 1 where CompanyId = @CompanyId", connection))
            {
                c.Parameters.AddValue("@CompanyId", companyId);
                c.ExecuteNonQuery();
            }
        }

        #endregion Company Methods

        #endregion Methods
    }
}
