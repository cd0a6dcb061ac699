/*
 * Presents one object that answers object, quote, greenhouse and general repository calls by
 * handing each one to one of three inner repositories that it creates in its constructor. Nearly
 * every member passes its arguments through unchanged and returns the inner result, so validation
 * and null handling live in those inner classes, not here. The backup and restore members work
 * differently: each opens its own SqlConnection from the master connection string in Settings and
 * runs a BACKUP or RESTORE DATABASE statement against a fixed file name inside a folder the caller
 * supplies. DeletePrice is the one forwarding member that calls two inner repositories, in a set
 * order. Disposing this object disposes all three inner repositories, so callers need to manage
 * only the outer instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;


using Ninject;

using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories
{
  /// <summary>
  /// Routing follows the data: quotes, quote details, customers, companies and reports go to the
  /// quote repository. Greenhouses and assemblies go to the greenhouse repository. Products,
  /// prices, pictures, sizes, favourites, categories, labor rates, thumbnails, locale and backup
  /// settings go to the object repository.
  /// </summary>
  public class AccessRepository : IRepository, IObjectRepository, IDisposable, IQuoteRepository, IGreenhouseRepository
  {
    /// <summary>
    /// Set only in the constructor and readonly, so each AccessRepository holds the same object
    /// repository for its whole life and disposes it in Dispose.
    /// </summary>
    private readonly ObjectAccessRepository _objectRepository;
    /// <summary>
    /// Serves every quote, customer, company and report member, plus the report locale, which is
    /// stored separately from the locale read through GetLocale.
    /// </summary>
    private readonly QuoteAccessRepository _quoteRepository;
    /// <summary>
    /// Serves the greenhouse members and the greenhouse half of DeletePrice.
    /// </summary>
    private readonly GreenhouseAccessRepository _greenhouseRepository;
    /// <summary>
    /// Becomes true after the first Dispose(bool) call completes, so later calls do nothing and the
    /// inner repositories are disposed at most once.
    /// </summary>
    private bool disposedValue;

    /// <summary>
    /// Each new AccessRepository builds its own three inner repositories with their parameterless
    /// constructors; nothing is injected, so replacing one of them means changing this constructor.
    /// </summary>
    public AccessRepository()
    {
      _quoteRepository = new QuoteAccessRepository();
      _objectRepository = new ObjectAccessRepository();
      _greenhouseRepository = new GreenhouseAccessRepository();
    }

    #region IObjectRepository
    #region Backup and Restore

    /// <summary>
    /// Both getter and setter forward to the object repository, which holds the value; nothing in
    /// this class reads it when backing up.
    /// </summary>
    public int BackupInterval
    {
      get {return _objectRepository.BackupInterval;}
      set {_objectRepository.BackupInterval = value;}
    }
    #endregion

    #region Greenhouses

    /// <summary>
    /// Sits in the object-repository region but is answered by the greenhouse repository, like the
    /// other greenhouse members.
    /// </summary>
    public List<IEntityGreenhouse> GetGreenhouses()
    {
      return _greenhouseRepository.GetGreenhouses();
    }

    #endregion

    #endregion

    #region IRepository

    /// <summary>
    /// Forwards the quote id unchanged; the quote header and the ordinary quote details are handled
    /// by their own members.
    /// </summary>
    public void DeleteWGQuoteDetailByQuote(int quoteId)
    {
      _quoteRepository.DeleteWGQuoteDetailByQuote(quoteId);
    }

    /// <summary>
    /// The nullable product id is passed through as given; this method and the next four each clear
    /// one kind of product-linked row through the object repository.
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

    public void DeleteSymbols(int? productid)
    {
      _objectRepository.DeleteSymbols(productid);
    }

    public void DeleteFavoritesDetails(int? productid)
    {
      _objectRepository.DeleteFavoritesDetails(productid);
    }

    /// <summary>
    /// The whole price entity is passed, so the object repository decides which product's default
    /// it changes.
    /// </summary>
    public void SetDefaultPrice(IEntityPrice price)
    {
      _objectRepository.SetDefaultPrice(price);
    }

    public int GetNewestProduct()
    {
      return _objectRepository.GetNewestProduct();
    }


    /// <summary>
    /// The Backup methods below do not write this value, so callers that want the time recorded
    /// must set it after a backup succeeds.
    /// </summary>
    public DateTime LastBackup
    {
      get {return _objectRepository.LastBackup;}
      set {_objectRepository.LastBackup = value;}
    }

    /// <summary>
    /// Both lookup keys go to the object repository unchanged, which resolves the text for its
    /// current locale.
    /// </summary>
    public string GetCurrentLocaleString(int infoType, string infoName)
    {
      return _objectRepository.GetCurrentLocaleString(infoType, infoName);
    }

    /// <summary>
    /// These list getters return whatever lists the object repository builds; no sorting or
    /// de-duplication happens here.
    /// </summary>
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

    #region Backup and Restore

    /// <summary>
    /// Writes a full copy of the PROLandscape database to PROLandscape.bak inside backupPath; the
    /// folder is created first if it is missing.
    /// </summary>
    public bool Backup(string backupPath)
    {
      // CreateDirectory also creates missing parent folders and does nothing if the folder exists,
      // so backing up twice into the same folder is allowed.
      Directory.CreateDirectory(backupPath);

      GetDatabaseVersion();

      // The statement names the database explicitly, so the connection can point at master; the
      // connection is closed when the using block ends, even on an exception.
      using (SqlConnection conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
      {
        conn.Open();
        // COPY_ONLY keeps this backup out of SQL Server's regular backup chain, and INIT
        // overwrites any backup sets already in the file, so the file always holds just the latest
        // copy. The path is resolved by the SQL Server service, so it must be reachable from the
        // server's machine.
        using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE [PROLandscape] TO DISK = @backupFile WITH COPY_ONLY, INIT", conn))
        {
          // Example: backupPath "D:\Backups" gives "D:\Backups\PROLandscape.bak". The path goes in
          // as a parameter rather than being pasted into the SQL text.
          cmd.Parameters.AddWithValue("@backupFile", Path.Combine(backupPath, "PROLandscape.bak"));
          cmd.ExecuteNonQuery();
        }
      }


      // Reached only when the BACKUP command returns; a folder or SQL failure surfaces as an
      // exception instead of a false result.
      return true;
    }
    /// <summary>
    /// Runs exactly the same statement and file name as Backup, so calling it after Backup with the
    /// same folder overwrites that file.
    /// </summary>
    public bool BackupPrimary(string backupPath)
    {
      Directory.CreateDirectory(backupPath);

      GetDatabaseVersion();

      using (SqlConnection conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
      {
        conn.Open();
        using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE [PROLandscape] TO DISK = @backupFile WITH COPY_ONLY, INIT", conn))
        {
          cmd.Parameters.AddWithValue("@backupFile", Path.Combine(backupPath, "PROLandscape.bak"));
          cmd.ExecuteNonQuery();
        }
      }


      return true;
    }
    /// <summary>
    /// Also backs up the whole database to the same PROLandscape.bak, not only quote data; the
    /// result is identical to Backup.
    /// </summary>
    public bool BackupQuotes(string backupPath)
    {
      Directory.CreateDirectory(backupPath);

      GetDatabaseVersion();

      using (SqlConnection conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
      {
        conn.Open();
        using (SqlCommand cmd = new SqlCommand("BACKUP DATABASE [PROLandscape] TO DISK = @backupFile WITH COPY_ONLY, INIT", conn))
        {
          cmd.Parameters.AddWithValue("@backupFile", Path.Combine(backupPath, "PROLandscape.bak"));
          cmd.ExecuteNonQuery();
        }
      }


      return true;
    }

    /// <summary>
    /// Restores PROLandscape from PROLandscape.bak in backupPath, placing the data and log files
    /// under Settings.DatabasePath.
    /// </summary>
    public bool Restore(string backupPath)
    {
      // Only the folder comes from Settings; the .mdf and .ldf file names are fixed below.
      string databasepath = Settings.DatabasePath;
      string connString = Settings.SqlServerMasterConnectionString;
      bool Success = false;
      // A RESTORE cannot run over a connection that is using the target database, so this command
      // runs through the master connection string.
      using (SqlConnection conn = new SqlConnection(connString))
      {
        conn.Open();
        // MOVE takes logical file names, which must match those recorded in the backup, or SQL
        // Server rejects the restore. Here they are PROLandscape for data and PROLandscape_log for
        // the log.
        using (SqlCommand cmd = new SqlCommand("RESTORE DATABASE [PROLandscape] FROM DISK = @backupFile WITH " +
                                                      "MOVE 'PROLandscape' TO @dataFile, MOVE 'PROLandscape_log' TO @logFile", conn))
        {
          // Example: backupPath "D:\Backups" and DatabasePath "C:\Data" read
          // "D:\Backups\PROLandscape.bak" and write "C:\Data\PROLandscape.mdf" and
          // "C:\Data\PROLandscape_log.ldf".
          cmd.Parameters.AddWithValue("@backupFile", Path.Combine(backupPath, "PROLandscape.bak"));
          cmd.Parameters.AddWithValue("@dataFile", Path.Combine(databasepath, @"PROLandscape.mdf"));
          cmd.Parameters.AddWithValue("@logFile", Path.Combine(databasepath, @"PROLandscape_log.ldf"));
          cmd.ExecuteNonQuery();
        }
        // Set only after ExecuteNonQuery returns; if the restore fails, the exception leaves the
        // method before this line.
        Success = true;
      }
      
        // In practice this is true whenever the method returns normally, since failures are thrown
        // rather than turned into false.
        return Success;
    }

    /// <summary>
    /// Runs the same RESTORE statement, with the same files and connection, as Restore, but reports
    /// nothing; failures still arrive as exceptions.
    /// </summary>
    public void RestorePrimary(string backupPath)
    {
      string databasepath = Settings.DatabasePath;
      using (SqlConnection conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
      {
        conn.Open();
        using (SqlCommand cmd = new SqlCommand("RESTORE DATABASE [PROLandscape] FROM DISK = @backupFile WITH " +
                                                              "MOVE 'PROLandscape' TO @dataFile, MOVE 'PROLandscape_log' TO @logFile", conn))
        {
          cmd.Parameters.AddWithValue("@backupFile", Path.Combine(backupPath, "PROLandscape.bak"));
          cmd.Parameters.AddWithValue("@dataFile", Path.Combine(databasepath, @"PROLandscape.mdf"));
          cmd.Parameters.AddWithValue("@logFile", Path.Combine(databasepath, @"PROLandscape_log.ldf"));
          cmd.ExecuteNonQuery();
          
        }
      }
    }

    /// <summary>
    /// Identical to RestorePrimary: it restores the whole database from the same PROLandscape.bak,
    /// not only quote data.
    /// </summary>
    public void RestoreQuote(string backupPath)
    {
      string databasepath = Settings.DatabasePath;
      using (SqlConnection conn = new SqlConnection(Settings.SqlServerMasterConnectionString))
      {
        conn.Open();
        using (SqlCommand cmd = new SqlCommand("RESTORE DATABASE [PROLandscape] FROM DISK = @backupFile WITH " +
                                                              "MOVE 'PROLandscape' TO @dataFile, MOVE 'PROLandscape_log' TO @logFile", conn))
        {
          cmd.Parameters.AddWithValue("@backupFile", Path.Combine(backupPath, "PROLandscape.bak"));
          cmd.Parameters.AddWithValue("@dataFile", Path.Combine(databasepath, @"PROLandscape.mdf"));
          cmd.Parameters.AddWithValue("@logFile", Path.Combine(databasepath, @"PROLandscape_log.ldf"));
          cmd.ExecuteNonQuery();

        }
      }
    }

      

    /// <summary>
    /// Returns the object repository's version value. The Backup methods above call this as well
    /// but do not use its result.
    /// </summary>
    public Version GetDatabaseVersion()
    {
      return _objectRepository.GetDatabaseVersion();
    }

    /// <summary>
    /// Passes the folder path unchanged to the object repository, which reads the version from
    /// whatever it finds there.
    /// </summary>
    public Version GetBackupVersion(string backupPath)
    {
      return _objectRepository.GetBackupVersion(backupPath);
    }

    #endregion

    /// <summary>
    /// The category and subcategory members that follow all go to the object repository without
    /// changes.
    /// </summary>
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
    /// The labor-rate members use the object repository, so an in-use check and a delete on the
    /// same rate id reach the same store.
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
    /// Company data goes through the quote repository, not the object repository.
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
    /// Read from the object repository, while GetReportLocale and SetReportLocale use the quote
    /// repository, so the two locales are stored and changed independently.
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
    /// Read-only here: the getter forwards and there is no setter to change the list.
    /// </summary>
    public List<int> SupportedLocales
    {
      get {return _objectRepository.SupportedLocales;}
    }

    /// <summary>
    /// Report lookups by sequence number or name go to the quote repository; what a missing
    /// sequence returns is decided there.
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
    /// Quote summaries, quote ids per customer and detail deletion all go to the quote repository.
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
    /// The sort option and filter text are passed as given; how an empty or null filter behaves is
    /// up to the quote repository.
    /// </summary>
    public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
    {
      return _quoteRepository.GetCustomers(sortOption, filter);
    }

    public IEntityCustomer GetCustomer(int customerid)
    {
      return _quoteRepository.GetCustomer(customerid);
    }

    /// <summary>
    /// Overloads differ only by key type: the int overload looks up by customer id, and this one by
    /// customer number.
    /// </summary>
    public IEntityCustomer GetCustomer(string customerNumber)
    {
      return _quoteRepository.GetCustomer(customerNumber);
    }

    /// <summary>
    /// The ListID string goes to the quote repository unchanged as a separate lookup key.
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
    /// Product ids are nullable int throughout the product and price members and are passed on
    /// without a null check.
    /// </summary>
    public IEntityProduct GetProduct(int? ObjectId)
    {
      return _objectRepository.GetProduct(ObjectId);
    }

    public void UpdateProduct(IEntityProduct Product)
    {
      _objectRepository.UpdateProduct(Product);
    }

    /// <summary>
    /// The id returned by the object repository comes back as a nullable int.
    /// </summary>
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
    /// Two lookups: by SKU plus common name, or by price id; both are answered by the object
    /// repository.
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

    /// <summary>
    /// The greenhouse repository removes the price first and the object repository deletes it
    /// second; if the first call throws, the second never runs and the price stays.
    /// </summary>
    public void DeletePrice(int? priceId)
    {
      _greenhouseRepository.DeletePriceFromGreenhouse(priceId);
      _objectRepository.DeletePrice(priceId);
    }

    /// <summary>
    /// Quote header and quote detail insert, update, get and delete all use the quote repository;
    /// the insert methods return the int id it produces.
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
    /// All six values, including customerId, are forwarded in the same order.
    /// </summary>
    public bool CheckForDuplicate(int customerId, string firstName, string middleName,
                                  string lastName, string companyName, string customerNumber)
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
    /// The greenhouse type number is passed through as given; GetAssemblyList is a separate
    /// greenhouse-repository query with no filter.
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
    /// Favourite folders and their detail items are handled entirely by the object repository,
    /// including the root and child folder lookups.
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

    /// <summary>
    /// Layers and items for one greenhouse id come from the greenhouse repository.
    /// </summary>
    public List<string> GetDistinctLayers(int greenhouseId)
    {
      return _greenhouseRepository.GetDistinctLayers(greenhouseId);
    }

    public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
    {
      return _greenhouseRepository.GetGreenhouseItems(greenhouseId);
    }

    /// <summary>
    /// WG quote details are inserted through the quote repository, the same place that deletes them
    /// by quote.
    /// </summary>
    public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
    {
      return _quoteRepository.InsertWGQuoteDetail(detail);
    }

    public List<IEntityLaborRate> GetLaborRates()
    {
      return _objectRepository.GetLaborRates();
    }

    /// <summary>
    /// Poly types and thumbnails, including quote thumbnails, come from the object repository even
    /// when they are filtered by quote id.
    /// </summary>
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
    /// Unlike the other product lookups, these two product-id lists come from the quote repository;
    /// the overload with an argument narrows the list to one quote.
    /// </summary>
    public List<int?> GetProductList()
    {
      return _quoteRepository.GetProductList();
    }

    public List<int?> GetProductList(int quoteId)
    {
      return _quoteRepository.GetProductList(quoteId);
    }

    /// <summary>
    /// Two picture lookups: by product id plus picture index, or by picture id alone.
    /// </summary>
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
    /// The three id lists act as a filter; the same category, subcategory and product lists are
    /// used by the count methods and the bulk size and price updates below.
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

    /// <summary>
    /// Picks the default picture by index within the product, not by picture id.
    /// </summary>
    public void SetDefaultPicture(int? objectid, int pictureIndex)
    {
      _objectRepository.SetDefaultPicture(objectid, pictureIndex);
    }

    public IEntityRender GetRender(int? productId)
    {
      return _objectRepository.GetRender(productId);
    }

    /// <summary>
    /// Sizes are set per subcategory here, and per product in SetDefaultSizeByProduct.
    /// </summary>
    public void SetDefaultSize(int subcategoryid, string sizeorunit)
    {
      _objectRepository.SetDefaultSize(subcategoryid, sizeorunit);
    }

    /// <summary>
    /// Old id first, new id second, as the quote repository expects.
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

    /// <summary>
    /// These name and id lookups all return what the object repository finds; how a missing name is
    /// reported is decided there.
    /// </summary>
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
    /// isMainThread is passed on unchanged; this class never reads it, so its effect depends
    /// entirely on the object repository.
    /// </summary>
    public void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IEntityPriceSetting priceSetting, bool isMainThread)
    {
      _objectRepository.UpdatePrices(categories, subcategories, products, priceSetting, isMainThread);
    }

    /// <summary>
    /// Old and new size text are forwarded in that order for every item matching the three filter
    /// lists.
    /// </summary>
    public void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products,
                            string oldSizeOrUnit, string newSizeOrUnit)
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

    /// <summary>
    /// The discount and the price adjustment are decimal values sent to the object repository
    /// unchanged, with no range check here.
    /// </summary>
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
    /// Assembly creation and deletion, and greenhouse item changes, go to the greenhouse
    /// repository.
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

    /// <summary>
    /// Takes nullable product ids, unlike the int lists used by the bulk methods above.
    /// </summary>
    public List<IEntitySKUProduct> SelectPrices(List<int?> products)
    {
      return _objectRepository.SelectPrices(products);
    }

    /// <summary>
    /// Answered by the quote repository, since quotes hold the link to a company.
    /// </summary>
    public bool CompanyHasAssociatedQuotes(int companyId)
    {
      return _quoteRepository.CompanyHasAssociatedQuotes(companyId);
    }

    /// <summary>
    /// Touches only the greenhouse side; use DeletePrice to remove the price row as well.
    /// </summary>
    public void DeletePriceFromGreenhouse(int? priceId)
    {
      _greenhouseRepository.DeletePriceFromGreenhouse(priceId);
    }
    #endregion

    #region IDisposable

    /// <summary>
    /// When disposing is false, only the flag is set and the inner repositories are left as they
    /// are.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposedValue)
      {
        if (disposing)
        {
          // Disposed in this order; if one Dispose throws, the later ones are skipped and the flag
          // stays false, so another call tries all three again.
          _objectRepository.Dispose();
          _quoteRepository.Dispose();
          _greenhouseRepository.Dispose();
        }
        disposedValue = true;
      }
    }

    /// <summary>
    /// Public entry point for using blocks and callers; it always asks Dispose(bool) to release the
    /// inner repositories.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
    }
    #endregion
  }
}
