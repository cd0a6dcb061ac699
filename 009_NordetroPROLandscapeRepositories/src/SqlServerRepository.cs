/*
 * Acts as one repository over three SQL Server stores: product and catalog data, quotes and
 * customers, and greenhouses. It implements several repository interfaces by sending each call to
 * the matching inner repository, and it adds no logic of its own to those calls. Its own work is
 * backing up and restoring the three databases through a separate master connection. The backup
 * file names include the major and minor parts of the version reported by the object repository.
 * Restore closes the inner connections, drops each database after ending its sessions, restores it
 * from disk, and then reopens the connections. Dispose releases all three inner repositories.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    /// Every interface member is implemented here only to forward the call. Which inner repository
    /// receives it depends on the data involved: quotes, customers, companies and reports go to the
    /// quote repository, greenhouses and assemblies to the greenhouse repository, and everything
    /// else to the object repository.
    /// </summary>
    public class SqlServerRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
    {
        /// <summary>
        /// Handles greenhouse and assembly data. It is created in the constructors and disposed in
        /// Dispose(bool), like the other two inner repositories.
        /// </summary>
        private SqlServerGreenhouseRepository _greenhouseRepository;
        /// <summary>
        /// Handles products, prices, pictures, sizes, favorites, categories and locale settings. It
        /// also reports the database version used in every backup file name, and it holds the
        /// backup settings.
        /// </summary>
        private SqlServerObjectRepository _objectRepository;
        /// <summary>
        /// Handles quotes, customers, companies and reports. Restore and RestoreQuote close and
        /// reopen its connection.
        /// </summary>
        private SqlServerQuoteRepository _quoteRepository;

        // To detect redundant calls
        private bool disposedValue;

        /// <summary>
        /// Builds the three inner repositories in a fixed order: quote, object, greenhouse. The
        /// class needs all three before any member can be called, because each forwarding member
        /// assumes its target is not null.
        /// </summary>
        public SqlServerRepository()
        {
            _quoteRepository = new SqlServerQuoteRepository();
            _objectRepository = new SqlServerObjectRepository();
            _greenhouseRepository = new SqlServerGreenhouseRepository();
        }

        /// <summary>
        /// Builds the same three inner repositories in the same order as the parameterless
        /// constructor.
        /// </summary>
        public SqlServerRepository(string connectionString)
        {
            _quoteRepository = new SqlServerQuoteRepository();
            _objectRepository = new SqlServerObjectRepository();
            _greenhouseRepository = new SqlServerGreenhouseRepository();
        }

        #region IObjectRepository Members

        /// <summary>
        /// The backup interval is stored by the object repository. The getter and setter here only
        /// pass the value through.
        /// </summary>
        public int BackupInterval
        {
            get { return _objectRepository.BackupInterval; }
            set { _objectRepository.BackupInterval = value; }
        }

        /// <summary>
        /// Returns the full greenhouse entities. GetGreenhouseList returns summaries filtered by
        /// type instead.
        /// </summary>
        public List<IEntityGreenhouse> GetGreenhouses()
        {
            return _greenhouseRepository.GetGreenhouses();
        }

        /// <summary>
        /// Removes the WG detail rows of one quote. InsertWGQuoteDetail adds them back one at a
        /// time.
        /// </summary>
        public void DeleteWGQuoteDetailByQuote(int quoteId)
        {
            _quoteRepository.DeleteWGQuoteDetailByQuote(quoteId);
        }

        public void ClearQuickBooks()
        {
            _quoteRepository.ClearQuickBooks();
        }

        /// <summary>
        /// The Delete methods that take a product id pass the nullable id to the object repository
        /// unchanged. That repository decides what a null id means.
        /// </summary>
        public void DeletePrices(int? productid)
        {
            _objectRepository.DeletePrices(productid);
        }

        public void DeleteLightings(int? productid)
        {
            _objectRepository.DeleteLightings(productid);
        }

        public void DeletePictures(int? productid)
        {
            _objectRepository.DeletePictures(productid);
        }

        public void DeletePicture(int pictureId)
        {
            _objectRepository.DeletePicture(pictureId);
        }

        public void DeleteRenders(int? productid)
        {
            _objectRepository.DeleteRenders(productid);
        }

        public void DeleteSymbols(int? productid)
        {
            _objectRepository.DeleteSymbols(productid);
        }

        public void DeleteFavoritesDetails(int? productid)
        {
            _objectRepository.DeleteFavoritesDetails(productid);
        }

        public void SetDefaultPrice(IEntityPrice price)
        {
            _objectRepository.SetDefaultPrice(price);
        }

        public int GetNewestProduct()
        {
            return _objectRepository.GetNewestProduct();
        }

        /// <summary>
        /// Like BackupInterval, the last backup time lives in the object repository. The backup
        /// methods in this class do not read or write it.
        /// </summary>
        public DateTime LastBackup
        {
            get { return _objectRepository.LastBackup; }
            set { _objectRepository.LastBackup = value; }
        }

        /// <summary>
        /// The infoType and infoName pair is handed to the object repository as it stands. That
        /// repository resolves the string for its current locale.
        /// </summary>
        public string GetCurrentLocaleString(int infoType, string infoName)
        {
            return _objectRepository.GetCurrentLocaleString(infoType, infoName);
        }

        public List<string> GetClassifications()
        {
            return _objectRepository.GetClassifications();
        }

        public List<string> GetColors()
        {
            return _objectRepository.GetColors();
        }

        public List<string> GetSoils()
        {
            return _objectRepository.GetSoils();
        }

        public IEntitySymbol GetSymbolByProduct(int? objectid)
        {
            return _objectRepository.GetSymbolByProduct(objectid);
        }

        public List<string> GetWebSites()
        {
            return _objectRepository.GetWebSites();
        }

        public List<string> GetContributors()
        {
            return _objectRepository.GetContributors();
        }

        public string GetInfo(int id)
        {
            return _objectRepository.GetInfo(id);
        }

        public List<IEntityInfoItem> GetInfoByType(int typeid)
        {
            return _objectRepository.GetInfoByType(typeid);
        }

        /// <summary>
        /// Backs up all three databases to one folder, in the order object, quote, greenhouse. The
        /// folder is created first if it is missing. The version is read once, so all three files
        /// get the same prefix. For example, version 4.2 gives V4_2_PROLand-Object.bak,
        /// V4_2_PROLand-Quote.bak and V4_2_PROLand-Greenhouse.bak. If a statement throws, the
        /// exception reaches the caller instead of a false result, and any files already written
        /// stay in place.
        /// </summary>
        public bool Backup(string backupPath)
        {
            Directory.CreateDirectory(backupPath);
            var version = GetDatabaseVersion();

            // The BACKUP statements run on a connection to the master database, not on the inner
            // repositories' connections. The SQL Server service writes each .bak file to the path
            // it receives, so that path must be reachable from the server.
            using (var conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
            {
                conn.Open();
                // COPY_ONLY keeps this backup out of the server's differential and log backup
                // sequence, so scheduled backups made elsewhere are not affected. INIT replaces an
                // existing file of the same name, so a restore reads this backup set and not an
                // older one.
                using (var comm = new SqlCommand("BACKUP DATABASE [PROLand-Object] TO DISK = @disk WITH COPY_ONLY, INIT", conn))
                {
                    // The path is sent as a parameter. Only the major and minor version parts
                    // appear in the name, so versions that differ only in build or revision share
                    // a file name, and INIT overwrites the older file.
                    comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Object.bak"));
                    comm.ExecuteNonQuery();
                }
                using (var comm = new SqlCommand("BACKUP DATABASE [PROLand-Quote] TO DISK = @disk WITH COPY_ONLY, INIT", conn))
                {
                    comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Quote.bak"));
                    comm.ExecuteNonQuery();
                }
                using (var comm = new SqlCommand("BACKUP DATABASE [PROLand-Greenhouse] TO DISK = @disk WITH COPY_ONLY, INIT", conn))
                {
                    comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Greenhouse.bak"));
                    comm.ExecuteNonQuery();
                }
            }

            // Returns true whenever all three statements finish. Any failure surfaces as an
            // exception instead.
            return true;
        }

        /// <summary>
        /// Backs up only the object database. It uses the same folder handling and file name as
        /// Backup, so Restore and RestorePrimary can later find this file.
        /// </summary>
        public bool BackupPrimary(string backupPath)
        {
            Directory.CreateDirectory(backupPath);
            var version = GetDatabaseVersion();

            using (var conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
            {
                conn.Open();
                using (var comm = new SqlCommand("BACKUP DATABASE [PROLand-Object] TO DISK = @disk WITH COPY_ONLY, INIT", conn))
                {
                    comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Object.bak"));
                    comm.ExecuteNonQuery();
                }
            }

            return true;
        }

        /// <summary>
        /// Backs up only the quote database. The file name uses the same version prefix, which is
        /// taken from the object repository even though the quote database is the one being saved.
        /// </summary>
        public bool BackupQuotes(string backupPath)
        {
            Directory.CreateDirectory(backupPath);
            var version = GetDatabaseVersion();

            using (var conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
            {
                conn.Open();
                using (var comm = new SqlCommand("BACKUP DATABASE [PROLand-Quote] TO DISK = @disk WITH COPY_ONLY, INIT", conn))
                {
                    comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Quote.bak"));
                    comm.ExecuteNonQuery();
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces all three databases with the backups in backupPath. First it drops every
        /// existing database, then it restores each one. The data and log files go into
        /// Settings.DatabasePath. The backup files are looked up by the current database version,
        /// so a backup saved under a different major or minor version is not found. Callers can
        /// check for a matching file first with GetBackupVersion.
        /// </summary>
        public bool Restore(string backupPath)
        {
            // The target folder for the restored .mdf and .ldf files. The MOVE clauses below rely
            // on it, so the server does not use the folder recorded inside the backup.
            var dbPath = Settings.DatabasePath;
            // The backups are named after the database version (see Backup).
            var version = GetDatabaseVersion();
            // Dropping and restoring a database cannot happen while connected to that database, so
            // every statement here runs on a connection to master.
            var conString = Settings.SqlServerMasterConnectionString;
            var success = false;

            try
            {
                // GetDatabaseVersion has already been called above this point, so the version is
                // read before the inner connections are closed. The closes also clear this
                // application's own sessions from the databases that are about to be dropped.
                _objectRepository.connection.Close();
                _greenhouseRepository.connection.Close();
                _quoteRepository.connection.Close();
                using (var conn = new SqlConnection(conString))
                {
                    conn.Open();
                    // Runs only if a database with this name exists, so a first restore onto an
                    // empty server skips the drop. It ends every session on the database one at a
                    // time, always taking the lowest session id, until none are left, because DROP
                    // DATABASE fails while any session is still using the database. The master
                    // connection running this script is not among the ended sessions.
                    using (var comm = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLand-Object'
    or name = 'PROLand-Object')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLand-Object') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLand-Object') 
		END	
	DROP DATABASE [PROLand-Object]
end
", conn))
                        comm.ExecuteNonQuery();
                    // Same drop sequence for the quote database. All three databases are dropped
                    // before any restore begins.
                    using (var comm = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLand-Quote'
    or name = 'PROLand-Quote')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLand-Quote') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLand-Quote') 
		END	
	DROP DATABASE [PROLand-Quote]
end
", conn))
                        comm.ExecuteNonQuery();
                    // Same drop sequence for the greenhouse database. If a later RESTORE throws,
                    // any database dropped here but not yet restored stays missing until a restore
                    // succeeds.
                    using (var comm = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLand-Greenhouse'
    or name = 'PROLand-Greenhouse')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLand-Greenhouse') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLand-Greenhouse') 
		END	
	DROP DATABASE [PROLand-Greenhouse]
end
", conn))
                        comm.ExecuteNonQuery();
                    // MOVE refers to the logical file names stored in the backup, 'PROLand-Object'
                    // and 'PROLand-Object_log'. A backup whose files have other logical names
                    // fails at this point. The physical files go to DatabasePath, for example
                    // DatabasePath\PROLand-Object.mdf and DatabasePath\PROLand-Object_log.ldf.
                    using (var comm = new SqlCommand("RESTORE DATABASE [PROLand-Object] FROM DISK = @disk WITH MOVE 'PROLand-Object' TO @data, MOVE 'PROLand-Object_log' TO @log", conn))
                    {
                        comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Object.bak"));
                        comm.Parameters.AddWithValue("@data", Path.Combine(dbPath, "PROLand-Object.mdf"));
                        comm.Parameters.AddWithValue("@log", Path.Combine(dbPath, "PROLand-Object_log.ldf"));
                        comm.ExecuteNonQuery();
                    }
                    // Restores the quote database using the same file naming and MOVE pattern as
                    // the object database above.
                    using (var comm = new SqlCommand("RESTORE DATABASE [PROLand-Quote] FROM DISK = @disk WITH MOVE 'PROLand-Quote' TO @data, MOVE 'PROLand-Quote_log' TO @log", conn))
                    {
                        comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Quote.bak"));
                        comm.Parameters.AddWithValue("@data", Path.Combine(dbPath, "PROLand-Quote.mdf"));
                        comm.Parameters.AddWithValue("@log", Path.Combine(dbPath, "PROLand-Quote_log.ldf"));
                        comm.ExecuteNonQuery();
                    }
                    // Restores the greenhouse database. Its logical file names must likewise be
                    // 'PROLand-Greenhouse' and 'PROLand-Greenhouse_log'.
                    using (var comm = new SqlCommand("RESTORE DATABASE [PROLand-Greenhouse] FROM DISK = @disk WITH MOVE 'PROLand-Greenhouse' TO @data, MOVE 'PROLand-Greenhouse_log' TO @log", conn))
                    {
                        comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Greenhouse.bak"));
                        comm.Parameters.AddWithValue("@data", Path.Combine(dbPath, "PROLand-Greenhouse.mdf"));
                        comm.Parameters.AddWithValue("@log", Path.Combine(dbPath, "PROLand-Greenhouse_log.ldf"));
                        comm.ExecuteNonQuery();
                    }
                    // This line is reached only after all three restores finish. An exception
                    // skips it and leaves the method through the finally block, so a normal return
                    // always gives true.
                    success = true;
                }
            }
            finally
            { //Need to finally restore the connections in case of an exception
                // The connections are reopened in every case. After a successful restore they
                // attach to the newly restored databases.
                _objectRepository.connection.Open();
                _greenhouseRepository.connection.Open();
                _quoteRepository.connection.Open();
            }

            return success;
        }

        /// <summary>
        /// Drops and restores only the object database from its versioned .bak file. Only the
        /// object repository's connection is closed and reopened; the quote and greenhouse
        /// connections stay open during the operation. Failures reach the caller as exceptions,
        /// because there is no result value.
        /// </summary>
        public void RestorePrimary(string backupPath)
        {
            var dbPath = Settings.DatabasePath;
            // The backups are named after the database version (see Backup).
            var version = GetDatabaseVersion();
            var conString = Settings.SqlServerMasterConnectionString;

            try
            {
                // Only this connection needs closing, because the drop script below ends sessions
                // on the object database alone.
                _objectRepository.connection.Close();
                using (var conn = new SqlConnection(conString))
                {
                    conn.Open();
                    using (var comm = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLand-Object'
    or name = 'PROLand-Object')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLand-Object') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLand-Object') 
		END	
	DROP DATABASE [PROLand-Object]
end
", conn))
                        comm.ExecuteNonQuery();
                    // Uses the same logical names and target files as the object step in Restore,
                    // so a file from Backup or BackupPrimary works for either method.
                    using (var comm = new SqlCommand("RESTORE DATABASE [PROLand-Object] FROM DISK = @disk WITH MOVE 'PROLand-Object' TO @data, MOVE 'PROLand-Object_log' TO @log", conn))
                    {
                        comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Object.bak"));
                        comm.Parameters.AddWithValue("@data", Path.Combine(dbPath, "PROLand-Object.mdf"));
                        comm.Parameters.AddWithValue("@log", Path.Combine(dbPath, "PROLand-Object_log.ldf"));
                        comm.ExecuteNonQuery();
                    }
                }
            }
            finally
            { //Need to finally restore the connections in case of an exception
                _objectRepository.connection.Open();
            }
        }

        /// <summary>
        /// Does the same as RestorePrimary, but for the quote database and the quote repository's
        /// connection. The version prefix still comes from the object repository.
        /// </summary>
        public void RestoreQuote(string backupPath)
        {
            var dbPath = Settings.DatabasePath;
            // The backups are named after the database version (see Backup).
            var version = GetDatabaseVersion();
            var conString = Settings.SqlServerMasterConnectionString;
            try
            {
                // Closed before the drop so that this application holds no session on the quote
                // database.
                _quoteRepository.connection.Close();
                using (var conn = new SqlConnection(conString))
                {
                    conn.Open();
                    using (var comm = new SqlCommand(@"if (exists(
select name 
  from master.dbo.sysdatabases
 where ( '[' + name + ']' = 'PROLand-Quote'
    or name = 'PROLand-Quote')))
begin
	 -- db to drop connections 
	DECLARE @processid INT 
	SELECT  @processid = MIN(spid)
	FROM    master.dbo.sysprocesses
	WHERE   dbid = DB_ID('PROLand-Quote') 
	WHILE @processid IS NOT NULL 
		BEGIN 
			EXEC ('KILL ' + @processid) 
			SELECT  @processid = MIN(spid)
			FROM    master.dbo.sysprocesses
			WHERE   dbid = DB_ID('PROLand-Quote') 
		END	
	DROP DATABASE [PROLand-Quote]
end
", conn))
                        comm.ExecuteNonQuery();
                    using (var comm = new SqlCommand("RESTORE DATABASE [PROLand-Quote] FROM DISK = @disk WITH MOVE 'PROLand-Quote' TO @data, MOVE 'PROLand-Quote_log' TO @log", conn))
                    {
                        comm.Parameters.AddWithValue("@disk", Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Quote.bak"));
                        comm.Parameters.AddWithValue("@data", Path.Combine(dbPath, "PROLand-Quote.mdf"));
                        comm.Parameters.AddWithValue("@log", Path.Combine(dbPath, "PROLand-Quote_log.ldf"));
                        comm.ExecuteNonQuery();
                    }
                }
            }
            finally
            { //Need to finally restore the connections in case of an exception
                _quoteRepository.connection.Open();
            }
        }

        /// <summary>
        /// The only source of the version for every backup file name and for GetBackupVersion.
        /// Backups and restores of the quote and greenhouse databases therefore depend on the
        /// object database being readable.
        /// </summary>
        public Version GetDatabaseVersion()
        {
            return _objectRepository.GetDatabaseVersion();
        }

        public Version GetBackupVersion(string backupPath)
        {
            var version = GetDatabaseVersion();
            if (File.Exists(Path.Combine(backupPath, $"V{version.Major}_{version.Minor}_PROLand-Object.bak")))
                return version;
            else
                return Version.Parse("0.0.0.0");
        }

        public List<IEntityCategoryItem> GetCategoryList()
        {
            return _objectRepository.GetCategoryList();
        }

        public IEntityCategoryItem GetCategory(int CategoryId)
        {
            return _objectRepository.GetCategory(CategoryId);
        }

        public List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList()
        {
            return _objectRepository.GetCategorySubcategoryList();
        }

        /// <summary>
        /// Labor rates are stored with the catalog data. Use this check before DeleteLaborRate,
        /// because the delete goes straight to the object repository without checking.
        /// </summary>
        public bool IsLaborRateInUse(int rateid)
        {
            return _objectRepository.IsLaborRateInUse(rateid);
        }

        public IEntityLaborRate GetLaborRate(int rateid)
        {
            return _objectRepository.GetLaborRate(rateid);
        }

        public void UpdateLaborRate(IEntityLaborRate rate)
        {
            _objectRepository.UpdateLaborRate(rate);
        }

        public int InsertLaborRate(IEntityLaborRate rate)
        {
            return _objectRepository.InsertLaborRate(rate);
        }

        public void DeleteLaborRate(int rateid)
        {
            _objectRepository.DeleteLaborRate(rateid);
        }

        /// <summary>
        /// Company and default-company calls go to the quote repository, which is where company
        /// rows live.
        /// </summary>
        public int GetCompanyCount()
        {
            return _quoteRepository.GetCompanyCount();
        }

        public int GetDefaultCompanyId()
        {
            return _quoteRepository.GetDefaultCompanyId();
        }

        public void SetDefaultCompany(int companyId)
        {
            _quoteRepository.SetDefaultCompany(companyId);
        }

        /// <summary>
        /// The application locale comes from the object repository, while the report locale is
        /// stored and changed in the quote repository. The two settings are kept separately.
        /// </summary>
        public int GetLocale()
        {
            return _objectRepository.GetLocale();
        }

        public int GetReportLocale()
        {
            return _quoteRepository.GetReportLocale();
        }

        public void SetReportLocale(int locale)
        {
            _quoteRepository.SetReportLocale(locale);
        }

        /// <summary>
        /// A read-only list. There is no setter here or in the object repository's forwarded
        /// surface.
        /// </summary>
        public List<int> SupportedLocales
        {
            get { return _objectRepository.SupportedLocales; }
        }

        /// <summary>
        /// The report methods all take a sequence number or a name and return entities from the
        /// quote repository. Prompted, quote and standard reports are separate lists there.
        /// </summary>
        public IEntityReport GetPromptedReport(int sequence)
        {
            return _quoteRepository.GetPromptedReport(sequence);
        }

        public IEntityReport GetQuoteReport(int sequence)
        {
            return _quoteRepository.GetQuoteReport(sequence);
        }

        public List<IEntityReport> GetPromptedReportList()
        {
            return _quoteRepository.GetPromptedReportList();
        }

        public IEntityReport GetQuoteReportByName(string name)
        {
            return _quoteRepository.GetQuoteReportByName(name);
        }

        public IEntitySubcategory GetSubcategory(int subcategoryId)
        {
            return _objectRepository.GetSubcategory(subcategoryId);
        }

        public List<IEntitySubcategoryPathItem> GetSubcategoryPaths()
        {
            return _objectRepository.GetSubcategoryPaths();
        }

        public List<IEntitySubcategoryName> GetSubcategoryNames()
        {
            return _objectRepository.GetSubcategoryNames();
        }

        public List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId)
        {
            return _objectRepository.GetSubcategoryNames(CategoryId);
        }

        public void UpdateSubcategoryPath(IEntitySubcategoryPathItem item)
        {
            _objectRepository.UpdateSubcategoryPath(item);
        }

        public List<IEntityProductImage> GetProductsBySubcategory(int subcategoryid)
        {
            return _objectRepository.GetProductsBySubcategory(subcategoryid);
        }

        public List<IEntityProduct> GetSubcategoryProducts(int subcategoryid)
        {
            return _objectRepository.GetSubcategoryProducts(subcategoryid);
        }

        public List<IEntityProductImage> GetProducts()
        {
            return _objectRepository.GetProducts();
        }

        public List<IEntityProduct> GetAllProducts()
        {
            return _objectRepository.GetAllProducts();
        }

        public List<IProduct> GetAllDataProducts()
        {
            return _objectRepository.GetAllDataProducts();
        }

        /// <summary>
        /// Quote summaries come from the quote repository. GetQuoteHeader and GetDetailForQuote
        /// load the full records.
        /// </summary>
        public List<IEntityQuoteSummary> GetQuotes()
        {
            return _quoteRepository.GetQuotes();
        }

        public List<int> GetQuoteListForCustomer(int customerId)
        {
            return _quoteRepository.GetQuoteListForCustomer(customerId);
        }

        public void DeleteQuoteDetailByQuote(int quoteId)
        {
            _quoteRepository.DeleteQuoteDetailByQuote(quoteId);
        }

        public IEntityReport GetStandardReport(int sequence)
        {
            return _quoteRepository.GetStandardReport(sequence);
        }

        public List<IEntityReport> GetStandardReportList()
        {
            return _quoteRepository.GetStandardReportList();
        }

        /// <summary>
        /// The sort option and filter are handled by the quote repository. The overload without
        /// parameters returns full customer entities instead of summaries.
        /// </summary>
        public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            return _quoteRepository.GetCustomers(sortOption, filter);
        }

        public IEntityCustomer GetCustomer(int customerid)
        {
            return _quoteRepository.GetCustomer(customerid);
        }

        public IEntityCustomer GetCustomer(string customerNumber)
        {
            return _quoteRepository.GetCustomer(customerNumber);
        }

        /// <summary>
        /// Looks up a customer by ListID, a key kept next to the customer number and the internal
        /// id. The quote repository holds all three.
        /// </summary>
        public IEntityCustomer GetCustomerByListID(string ListID)
        {
            return _quoteRepository.GetCustomerByListID(ListID);
        }

        public List<IEntityCustomer> GetCustomers()
        {
            return _quoteRepository.GetCustomers();
        }

        public void UpdateCustomer(IEntityCustomer customer)
        {
            _quoteRepository.UpdateCustomer(customer);
        }

        public int InsertCustomer(IEntityCustomer customer)
        {
            return _quoteRepository.InsertCustomer(customer);
        }

        public void DeleteCustomer(int customerId)
        {
            _quoteRepository.DeleteCustomer(customerId);
        }

        public IEntityCompany GetCompany(int CompanyId)
        {
            return _quoteRepository.GetCompany(CompanyId);
        }

        public IEntityCompany GetCompany(string companyName)
        {
            return _quoteRepository.GetCompany(companyName);
        }

        public List<IEntityCompanySummary> GetCompanyList()
        {
            return _quoteRepository.GetCompanyList();
        }

        public void UpdateCompany(IEntityCompany Company)
        {
            _quoteRepository.UpdateCompany(Company);
        }

        public int InsertCompany(IEntityCompany Company)
        {
            return _quoteRepository.InsertCompany(Company);
        }

        public void DeleteCompany(int companyId)
        {
            _quoteRepository.DeleteCompany(companyId);
        }

        /// <summary>
        /// Product ids are nullable across the product, price and picture members. Insert methods
        /// also return a nullable id, and each value passes through this class unchanged.
        /// </summary>
        public IEntityProduct GetProduct(int? ObjectId)
        {
            return _objectRepository.GetProduct(ObjectId);
        }

        public void UpdateProduct(IEntityProduct Product)
        {
            _objectRepository.UpdateProduct(Product);
        }

        public int? InsertProduct(IEntityProduct Product)
        {
            return _objectRepository.InsertProduct(Product);
        }

        public void DeleteProduct(int? productId)
        {
            _objectRepository.DeleteProduct(productId);
        }

        public List<IEntityPriceListItem> GetPriceList()
        {
            return _objectRepository.GetPriceList();
        }

        public List<IEntityPrice> GetPricesByProduct(int? productid)
        {
            return _objectRepository.GetPricesByProduct(productid);
        }

        public List<IEntityProductImage> GetProductImages(int? productid)
        {
            return _objectRepository.GetProductImages(productid);
        }

        public IEntityProductImage GetProductImage(int? productid, int pictureid)
        {
            return _objectRepository.GetProductImage(productid, pictureid);
        }

        /// <summary>
        /// Looks up a price by SKU and common name together. The overload with an id is the direct
        /// key lookup.
        /// </summary>
        public IEntityPrice GetPrice(string SKU, string CommonName)
        {
            return _objectRepository.GetPrice(SKU, CommonName);
        }

        public IEntityPrice GetPrice(int? PriceId)
        {
            return _objectRepository.GetPrice(PriceId);
        }

        public void UpdatePriceSpecial(IEntityPrice Price)
        {
            _objectRepository.UpdatePriceSpecial(Price);
        }

        public void UpdatePrice(IEntityPrice Price)
        {
            _objectRepository.UpdatePrice(Price);
        }

        public int? InsertPrice(IEntityPrice Price)
        {
            return _objectRepository.InsertPrice(Price);
        }

        public void DeletePrice(int? priceId)
        {
            _objectRepository.DeletePrice(priceId);
        }

        /// <summary>
        /// Quote headers and details are inserted separately. Insert returns the new id, and a
        /// detail refers to its header through the quote id.
        /// </summary>
        public int InsertQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            return _quoteRepository.InsertQuoteHeader(QuoteHeader);
        }

        public void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            _quoteRepository.UpdateQuoteHeader(QuoteHeader);
        }

        public IEntityQuoteHeader GetQuoteHeader(int QuoteId)
        {
            return _quoteRepository.GetQuoteHeader(QuoteId);
        }

        public void DeleteQuoteHeader(int quoteId)
        {
            _quoteRepository.DeleteQuoteHeader(quoteId);
        }

        public int InsertQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            return _quoteRepository.InsertQuoteDetail(QuoteDetail);
        }

        public void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            _quoteRepository.UpdateQuoteDetail(QuoteDetail);
        }

        public IEntityQuoteDetail GetQuoteDetail(int ID)
        {
            return _quoteRepository.GetQuoteDetail(ID);
        }

        public void DeleteQuoteDetail(int detailId)
        {
            _quoteRepository.DeleteQuoteDetail(detailId);
        }

        public List<IEntityQuoteDetail> GetDetailForQuote(int quoteid)
        {
            return _quoteRepository.GetDetailForQuote(quoteid);
        }

        /// <summary>
        /// The customerId is sent together with the name fields, so the quote repository can tell
        /// the customer being edited apart from a real duplicate.
        /// </summary>
        public bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber)
        {
            return _quoteRepository.CheckForDuplicate(customerId, firstName, middleName, lastName, companyName, customerNumber);
        }

        public string GetSalesPerson()
        {
            return _quoteRepository.GetSalesPerson();
        }

        public string GetMaxNumber()
        {
            return _quoteRepository.GetMaxNumber();
        }

        /// <summary>
        /// Greenhouse and assembly lists are summaries from the greenhouse repository.
        /// GetGreenhouse and GetGreenhouseItems load one greenhouse and its items.
        /// </summary>
        public List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType)
        {
            return _greenhouseRepository.GetGreenhouseList(greenhouseType);
        }

        public List<IEntityGreenhouseSummary> GetAssemblyList()
        {
            return _greenhouseRepository.GetAssemblyList();
        }

        public IEntityGreenhouse GetGreenhouse(int greenhouseId)
        {
            return _greenhouseRepository.GetGreenhouse(greenhouseId);
        }

        public List<IEntityReport> GetQuoteReportList()
        {
            return _quoteRepository.GetQuoteReportList();
        }

        /// <summary>
        /// Favorites form a folder tree. GetRootFavorites returns the top level and
        /// GetChildFavorites returns the folders below one folder id. The detail methods handle the
        /// items inside a folder.
        /// </summary>
        public IEntityFavorite GetFavorite(int FolderId)
        {
            return _objectRepository.GetFavorite(FolderId);
        }

        public IEntityFavorite GetFavoriteByName(string folderName)
        {
            return _objectRepository.GetFavoriteByName(folderName);
        }

        public List<IEntityFavorite> GetChildFavorites(int folderid)
        {
            return _objectRepository.GetChildFavorites(folderid);
        }

        public List<IEntityFavorite> GetRootFavorites()
        {
            return _objectRepository.GetRootFavorites();
        }

        public void UpdateFavorite(IEntityFavorite favorite)
        {
            _objectRepository.UpdateFavorite(favorite);
        }

        public int InsertFavorite(IEntityFavorite favorite)
        {
            return _objectRepository.InsertFavorite(favorite);
        }

        public void DeleteFavorite(int FolderId)
        {
            _objectRepository.DeleteFavorite(FolderId);
        }

        public IEntityFavoriteDetail GetFavoriteDetail(int itemid)
        {
            return _objectRepository.GetFavoriteDetail(itemid);
        }

        public IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName)
        {
            return _objectRepository.GetFavoriteDetailByName(commonName, pictureFileName);
        }

        public List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid)
        {
            return _objectRepository.GetFavoriteDetails(folderid);
        }

        public void UpdateFavoriteDetail(IEntityFavoriteDetail detail)
        {
            _objectRepository.UpdateFavoriteDetail(detail);
        }

        public int InsertFavoriteDetail(IEntityFavoriteDetail detail)
        {
            return _objectRepository.InsertFavoriteDetail(detail);
        }

        public void DeleteFavoriteDetail(int itemid)
        {
            _objectRepository.DeleteFavoriteDetail(itemid);
        }

        public List<string> GetDistinctLayers(int greenhouseId)
        {
            return _greenhouseRepository.GetDistinctLayers(greenhouseId);
        }

        public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
        {
            return _greenhouseRepository.GetGreenhouseItems(greenhouseId);
        }

        public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
        {
            return _quoteRepository.InsertWGQuoteDetail(detail);
        }

        public List<IEntityLaborRate> GetLaborRates()
        {
            return _objectRepository.GetLaborRates();
        }

        public List<IEntityPolyType> GetPolyTypes()
        {
            return _objectRepository.GetPolyTypes();
        }

        public void UpdatePolyType(IEntityPolyType polyType)
        {
            _objectRepository.UpdatePolyType(polyType);
        }

        public List<IEntityThumbnail> GetThumbnails()
        {
            return _objectRepository.GetThumbnails();
        }

        public IEntityPriceProductSubcategory GetPriceProductSubcategory(int? priceid)
        {
            return _objectRepository.GetPriceProductSubcategory(priceid);
        }

        /// <summary>
        /// Quote thumbnails are served by the object repository even though they relate to quotes.
        /// The overload with a quote id narrows them to one quote.
        /// </summary>
        public List<IEntityThumbnail> GetQuoteThumbnails()
        {
            return _objectRepository.GetQuoteThumbnails();
        }

        public List<IEntityThumbnail> GetQuoteThumbnails(int quoteId)
        {
            return _objectRepository.GetQuoteThumbnails(quoteId);
        }

        public void UpdateThumbnail(IEntityThumbnail thumbnail)
        {
            _objectRepository.UpdateThumbnail(thumbnail);
        }

        /// <summary>
        /// Returns the product ids referenced by quotes, from the quote repository. The overload
        /// with a quote id limits the result to one quote.
        /// </summary>
        public List<int?> GetProductList()
        {
            return _quoteRepository.GetProductList();
        }

        public List<int?> GetProductList(int quoteId)
        {
            return _quoteRepository.GetProductList(quoteId);
        }

        public IEntityPicture GetPicture(int? objectid, int index)
        {
            return _objectRepository.GetPicture(objectid, index);
        }

        public IEntityPicture GetPicture(int pictureId)
        {
            return _objectRepository.GetPicture(pictureId);
        }

        public List<IEntitySize> GetSizes(int subcategoryId)
        {
            return _objectRepository.GetSizes(subcategoryId);
        }

        /// <summary>
        /// The three lists filter by category, subcategory and product. They are passed as they
        /// stand to the object repository, which decides how empty lists are combined.
        /// </summary>
        public List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products)
        {
            return _objectRepository.GetSizes(categories, subcategories, products);
        }

        public int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size)
        {
            return _objectRepository.GetSizeCount(categories, subcategories, products, size);
        }

        public int GetProductCount(List<int> categories, List<int> subcategories, List<int> products)
        {
            return _objectRepository.GetProductCount(categories, subcategories, products);
        }

        public List<IEntitySize> GetSizesByProduct(int? productId)
        {
            return _objectRepository.GetSizesByProduct(productId);
        }

        public void UpdateSubcategory(IEntitySubcategory subcategory)
        {
            _objectRepository.UpdateSubcategory(subcategory);
        }

        public void UpdatePicture(IEntityPicture picture)
        {
            _objectRepository.UpdatePicture(picture);
        }

        public int InsertPicture(IEntityPicture picture)
        {
            return _objectRepository.InsertPicture(picture);
        }

        public void SetDefaultPicture(int? objectid, int pictureIndex)
        {
            _objectRepository.SetDefaultPicture(objectid, pictureIndex);
        }

        public IEntityRender GetRender(int? productId)
        {
            return _objectRepository.GetRender(productId);
        }

        public void SetDefaultSize(int subcategoryid, string sizeorunit)
        {
            _objectRepository.SetDefaultSize(subcategoryid, sizeorunit);
        }

        /// <summary>
        /// Moves the quote data of one customer id to another. Only the quote repository is
        /// involved.
        /// </summary>
        public void ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            _quoteRepository.ReplaceCustomer(oldcustomerid, newcustomerid);
        }

        public void UpdateRender(IEntityRender render)
        {
            _objectRepository.UpdateRender(render);
        }

        public int InsertRender(IEntityRender render)
        {
            return _objectRepository.InsertRender(render);
        }

        public void SetDefaultSizeByProduct(int? productid, string sizeorunit)
        {
            _objectRepository.SetDefaultSizeByProduct(productid, sizeorunit);
        }

        public int GetProductIdByName(string commonName)
        {
            return _objectRepository.GetProductIdByName(commonName);
        }

        public int GetPictureIdByName(string pictureFileName)
        {
            return _objectRepository.GetPictureIdByName(pictureFileName);
        }

        public string GetPictureNameById(int pictureId)
        {
            return _objectRepository.GetPictureNameById(pictureId);
        }

        public List<IEntityPicture> GetProductPictures(int? ProductId)
        {
            return _objectRepository.GetProductPictures(ProductId);
        }

        public int InsertSymbol(IEntitySymbol symbol)
        {
            return _objectRepository.InsertSymbol(symbol);
        }

        /// <summary>
        /// The parameter name is kept as declared, and the value is forwarded unchanged.
        /// </summary>
        public void DeleteSize(int subcateogryId, string size)
        {
            _objectRepository.DeleteSize(subcateogryId, size);
        }

        public int GetMaxQuoteId()
        {
            return _quoteRepository.GetMaxQuoteId();
        }

        public IEntityReport GetReport(string reportName)
        {
            return _quoteRepository.GetReport(reportName);
        }

        public List<string> GetProductNames(int? productId)
        {
            return _objectRepository.GetProductNames(productId);
        }

        /// <summary>
        /// The bulk price, size and discount updates all take the same three filter lists. The
        /// isMainThread flag is passed through for the object repository to use.
        /// </summary>
        public void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IEntityPriceSetting priceSetting, bool isMainThread)
        {
            _objectRepository.UpdatePrices(categories, subcategories, products, priceSetting, isMainThread);
        }

        public void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit)
        {
            _objectRepository.UpdateSizes(categories, subcategories, products, oldSizeOrUnit, newSizeOrUnit);
        }

        public void AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit)
        {
            _objectRepository.AddSizes(categories, subcategories, products, sizeOrUnit);
        }

        public void DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit)
        {
            _objectRepository.DeleteSizes(categories, subcategories, products, sizeOrUnit);
        }

        public void UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount)
        {
            _objectRepository.UpdateDiscounts(categories, subcategories, products, discount);
        }

        public void AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment)
        {
            _objectRepository.AdjustPrices(categories, subcategories, products, priceAdjustment);
        }

        public List<IEntitySKUProduct> GetProductsBySKU()
        {
            return _objectRepository.GetProductsBySKU();
        }

        public List<IEntityProduct> PerformSearch(IEntitySearchCriteria criteria)
        {
            return _objectRepository.PerformSearch(criteria);
        }

        /// <summary>
        /// Assembly creation takes only a name. The greenhouse repository assigns the id.
        /// </summary>
        public void AddGreenhouseAssembly(string name)
        {
            _greenhouseRepository.AddGreenhouseAssembly(name);
        }

        public void DeleteGreenhouseAssembly(int greenhouseId)
        {
            _greenhouseRepository.DeleteGreenhouseAssembly(greenhouseId);
        }

        public void DeleteGreenhouseItem(int greenhouseItemId)
        {
            _greenhouseRepository.DeleteGreenhouseItem(greenhouseItemId);
        }

        public int InsertGreenhouseItem(IEntityGreenhouseItem item)
        {
            return _greenhouseRepository.InsertGreenhouseItem(item);
        }

        public void UpdateGreenhouse(IEntityGreenhouse greenHouse)
        {
            _greenhouseRepository.UpdateGreenhouse(greenHouse);
        }

        public List<IEntitySKUProduct> SelectPrices(List<int?> products)
        {
            return _objectRepository.SelectPrices(products);
        }

        public bool CompanyHasAssociatedQuotes(int companyId)
        {
            return _quoteRepository.CompanyHasAssociatedQuotes(companyId);
        }

        /// <summary>
        /// This implementation always throws NotSupportedException. Callers that hold this class
        /// through the interface must not rely on this member.
        /// </summary>
        public void DeletePriceFromGreenhouse(int? priceid)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The disposedValue flag turns a second call into a no-op. The inner repositories are
        /// disposed only when disposing is true, so the finalizer path does not touch other managed
        /// objects.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Disposed in the same order they were created. A throw from one stops the
                    // rest, and the flag is then left unset.
                    _quoteRepository.Dispose();
                    _objectRepository.Dispose();
                    _greenhouseRepository.Dispose();
                }

                disposedValue = true;
            }
        }

        /// <summary>
        /// Calls Dispose(false). That path only sets the flag, because the inner repositories are
        /// released only through an explicit Dispose.
        /// </summary>
        ~SqlServerRepository()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(false);
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(true);
            // After an explicit dispose the finalizer has nothing left to do, so it is removed
            // from the finalization queue.
            GC.SuppressFinalize(this);
        }

        #endregion IObjectRepository Members
    }
}
