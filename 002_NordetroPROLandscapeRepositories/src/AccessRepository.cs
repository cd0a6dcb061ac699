using System;
using System.Collections.Generic;
using System.IO;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories
{
    /// <summary>
    ///  The goal of this class is to abstact database interaction and allow different 
    ///  data sources to be interchanged (SQL Serrver, Oracle, Access, etc.)
    /// </summary>
    public class AccessRepository : Repositories.IRepository
    {
        /// <summary>
        /// Each store is created by this class and disposed by it in Dispose. Callers reach the
        /// databases only through these three fields.
        /// </summary>
        private ObjectAccessRepository _objectRepository;
        private QuoteAccessRepository _quoteRepository;
        private GreenhouseAccessRepository _greenhouseRepository;

        /// <summary>
        /// All three stores are built as soon as this class is constructed, whichever of them a
        /// caller goes on to use. If a later store's constructor throws, the stores already created
        /// are not disposed here.
        /// </summary>
        public AccessRepository()
        {
            _quoteRepository = new QuoteAccessRepository();
            _objectRepository = new ObjectAccessRepository();
            _greenhouseRepository = new GreenhouseAccessRepository();
        }

        #region IRepository Members

        /// <summary>
        /// Clears the QuickBooks references
        /// </summary>
        public void ClearQuickBooks()
        {
            // Only the quote store is touched. The catalogue and greenhouse databases are not
            // changed.
            _quoteRepository.ClearQuickBooks();
        }

        /// <summary>
        /// The backup interval is stored through the object store, although it governs backups of
        /// all three databases.
        /// </summary>
        public int BackupInterval
        {
            get { return _objectRepository.BackupInterval; }
            set { _objectRepository.BackupInterval = value; }
        }

        /// <summary>
        /// Get the list of all greenhouse and assembly entries
        /// </summary>
        /// <returns></returns>
        public List<IEntityGreenhouse> GetGreenhouses()
        {
            return _greenhouseRepository.GetGreenhouses();
        }

        /// <summary>
        /// This clears the wgQuoteDetail records only. Detail records for the same quote are
        /// removed separately by DeleteQuoteDetailByQuote.
        /// </summary>
        public void DeleteWGQuoteDetailByQuote(int quoteId)
        {
            _quoteRepository.DeleteWGQuoteDetailByQuote(quoteId);
        }

        /// <summary>
        /// Deletes all records of the prices table that reference the specified product id
        /// </summary>
        /// <param name="productid"></param>
        public void DeletePrices(int productid)
        {
            _objectRepository.DeletePrices(productid);
        }

        /// <summary>
        /// Deletes all records of the lighting table that reference the specified product id
        /// </summary>
        /// <param name="productid"></param>
        public void DeleteLightings(int productid)
        {
            _objectRepository.DeleteLightings(productid);
        }

        /// <summary>
        /// Deletes all records of the photo table that reference the specified product id
        /// </summary>
        /// <param name="productid"></param>
        public void DeletePictures(int productid)
        {
            _objectRepository.DeletePictures(productid);
        }

        /// <summary>
        /// This takes a single PictureId. DeletePictures removes every picture of a product
        /// instead.
        /// </summary>
        public void DeletePicture(int pictureId)
        {
            _objectRepository.DeletePicture(pictureId);
        }

        /// <summary>
        /// Deletes all records of the objectsrector table that reference the specified product id
        /// </summary>
        /// <param name="productid"></param>
        public void DeleteRenders(int productid)
        {
            _objectRepository.DeleteRenders(productid);
        }

        /// <summary>
        /// Deletes all records of the symbol table that reference the specified product id
        /// </summary>
        /// <param name="productid"></param>
        public void DeleteSymbols(int productid)
        {
            _objectRepository.DeleteSymbols(productid);
        }

        /// <summary>
        /// Deletes all records of the favoritedetails table that reference the specified product id
        /// </summary>
        /// <param name="productid"></param>
        public void DeleteFavoritesDetails(int productid)
        {
            _objectRepository.DeleteFavoritesDetails(productid);
        }

        /// <summary>
        /// Sets the default price for an Item
        /// </summary>
        /// <param name="price"></param>
        public void SetDefaultPrice(IEntityPrice price)
        {
            // Passed to the object store as a whole entity. Which price fields decide the default
            // is left to the store.
            _objectRepository.SetDefaultPrice(price);
        }

        /// <summary>
        /// Get the Id of the most recently updated object.product
        /// </summary>
        /// <returns></returns>
        public int GetNewestProduct()
        {
            return _objectRepository.GetNewestProduct();
        }

        /// <summary>
        /// The last-backup time is held by the object store. Backup, BackupPrimary and BackupQuotes
        /// do not set it, so callers must update it themselves after a backup.
        /// </summary>
        public DateTime LastBackup
        {
            get { return _objectRepository.LastBackup; }
            set { _objectRepository.LastBackup = value; }
        }

        public string GetCurrentLocaleString(int infoType, string infoName)
        {
            return _objectRepository.GetCurrentLocaleString(infoType, infoName);
        }

        /// <summary>
        /// Gets the list if unique classifications 
        /// </summary>
        /// <returns></returns>
        public List<string> GetClassifications()
        {
            return _objectRepository.GetClassifications();
        }

        /// <summary>
        /// Gets the list if unique colors
        /// </summary>
        /// <returns></returns>
        public List<string> GetColors()
        {
            return _objectRepository.GetColors();
        }

        /// <summary>
        /// Gets the list if unique Soils
        /// </summary>
        /// <returns></returns>
        public List<string> GetSoils()
        {
            return _objectRepository.GetSoils();
        }

        /// <summary>
        /// Gets the Symbol referenced by a given Product Id.
        /// </summary>
        /// <returns></returns>
        public IEntitySymbol GetSymbolByProduct(int objectid)
        {
            return _objectRepository.GetSymbolByProduct(objectid);
        }

        /// <summary>
        /// Gets the list if unique supplier Web Sites
        /// </summary>
        /// <returns></returns>
        public List<string> GetWebSites()
        {
            return _objectRepository.GetWebSites();
        }

        /// <summary>
        /// Gets the list if unique contributors. 
        /// </summary>
        /// <returns></returns>
        public List<string> GetContributors()
        {
            return _objectRepository.GetContributors();
        }

        /// <summary>
        /// Gets the data stored the infoitems table based on the Id provided
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetInfo(int id)
        {
            return _objectRepository.GetInfo(id);
        }

        /// <summary>
        /// Gets the data stored the infoitems table based on the typeid provided
        /// </summary>
        /// <param name="typeid"></param>
        /// <returns></returns>
        public List<IEntityInfoItem> GetInfoByType(int typeid)
        {
            return _objectRepository.GetInfoByType(typeid);
        }

        /// <summary>
        /// Backup the PROLand-Object.mdb and PROLand-Quote.mdb
        /// to the certain directory
        /// </summary>
        /// <param name="backupPath"></param>
        public bool Backup(string backupPath)
        {
            // Backup PROLand-Object.mdb
            bool success = true;
            // The live databases are always read from Settings.DatabasePath. Only the target
            // folder comes from the caller.
            string dbFullPath = Path.Combine(Settings.DatabasePath, "PROLand-Object.mdb");
            // Files written here carry a "Backup of " prefix. BackupPrimary and BackupQuotes write
            // the bare file names instead, so a folder filled by one method holds differently
            // named files than a folder filled by the others.
            string backupFullPath = Path.Combine(backupPath, "Backup of PROLand-Object.mdb");
            // `&` rather than `&&` is used so every database is still backed up when an earlier
            // one fails. The result is true only if all three backups report success.
            success = success & _objectRepository.Backup(dbFullPath, backupFullPath);

            // Backup PROLand-Quote.mdb
            dbFullPath = Path.Combine(Settings.DatabasePath, "PROLand-Quote.mdb");
            backupFullPath = Path.Combine(backupPath, "Backup of PROLand-Quote.mdb");
            success = success & _quoteRepository.Backup(dbFullPath, backupFullPath);

            //Backup the Greenhouse.mdb
            success = success & _greenhouseRepository.Backup(backupPath);

            // The greenhouse store gets only the folder and picks its own file name, unlike the
            // object and quote stores, which are handed full source and target paths.
            return success;
        }

        /// <summary>
        /// Backup the PROLand-Object.mdb to certain location
        /// </summary>
        /// <param name="backupPath"></param>
        /// <returns></returns>
        public bool BackupPrimary(string backupPath)
        {
            // Backup PROLand-Object.mdb
            string dbFullPath = Path.Combine(Settings.DatabasePath, "PROLand-Object.mdb");
            // Same source file as Backup, but the copy keeps the plain name "PROLand-Object.mdb",
            // with no "Backup of " prefix.
            string backupFullPath = Path.Combine(backupPath, "PROLand-Object.mdb");
            // The bool returned by the object store is passed back to the caller.
            return _objectRepository.Backup(dbFullPath, backupFullPath);
        }

        /// <summary>
        /// Backup the PROLand-Quote.mdb to certain location
        /// </summary>
        /// <param name="backupPath"></param>
        /// <returns></returns>
        public bool BackupQuotes(string backupPath)
        {
            // Backup PROLand-Quote.mdb
            string dbFullPath = Path.Combine(Settings.DatabasePath, "PROLand-Quote.mdb");
            // The copy keeps the plain name "PROLand-Quote.mdb", with no "Backup of " prefix.
            string backupFullPath = Path.Combine(backupPath, "PROLand-Quote.mdb");
            // The bool returned by the quote store is passed back to the caller.
            return _quoteRepository.Backup(dbFullPath, backupFullPath);
        }

        /// <summary>
        /// Restore the System DataBase from a certain Directory
        /// Copy PROLand-Object.mdb, PROLand-Quote.mdb
        /// </summary>
        /// <param name="backupPath"></param>
        public bool Restore(string backupPath)
        {
            // Restore PROLand-Object.mdb
            _objectRepository.Restore(backupPath);
            // Restore PROLand-Quote.mdb
            _quoteRepository.Restore(backupPath);
            
            //Restore the Greenhouse.mdb
            _greenhouseRepository.Restore(backupPath);
            // Stores are restored in the order object, quote, greenhouse, each given only the
            // folder. Nothing they return is checked, so true comes back whenever no exception
            // escapes. If one throws, the stores after it are not restored, and the ones before it
            // stay restored.
            return true;
        }

        /// <summary>
        /// Restore the Object.mdb from certain derectory
        /// Copy PROLand-Object.mdb
        /// </summary>
        /// <param name="backupPath"></param>
        public void RestorePrimary(string backupPath)
        {
            // Only the object database is restored. The quote and greenhouse databases are left as
            // they are.
            _objectRepository.Restore(backupPath);
        }

        /// <summary>
        /// Restore the Quote.mdb from certain derectory
        /// Copy PROLand-Quote.mdb
        /// </summary>
        /// <param name="backupPath"></param>
        public void RestoreQuote(string backupPath)
        {
            // Only the quote database is restored. The object and greenhouse databases are left as
            // they are.
            _quoteRepository.Restore(backupPath);
        }

        /// <summary>
        /// Get the current version as displayed in the "DatabaseVersion" field of ObjectDB
        /// </summary>
        /// <returns></returns>
        public Version GetDatabaseVersion()
        {
            // The reported version comes from the object database alone. The quote and greenhouse
            // databases are not consulted.
            return _objectRepository.GetDatabaseVersion();
        }

        /// <summary>
        /// Get the version of system database from certain directory
        /// </summary>
        /// <param name="backupPath"></param>
        /// <returns></returns>
        public Version GetBackupVersion(string backupPath)
        {
            // The backup version is also read through the object store only, so it reflects the
            // object database found under backupPath.
            return _objectRepository.GetBackupVersion(backupPath);
        }

        /// <summary>
        /// Get CategoryId,CategoryName,CategoryImageName,Description 
        /// Field Values From the Categories Table in PROLand-Object Database.
        /// </summary>
        /// <returns></returns>
        public List<IEntityCategoryItem> GetCategoryList()
        {
            return _objectRepository.GetCategoryList();
        }

        /// <summary>
        /// Get Field Values for the requested Category.
        /// </summary>
        /// <returns></returns>
        public IEntityCategoryItem GetCategory(int CategoryId)
        {
            return _objectRepository.GetCategory(CategoryId);
        }

        /// <summary>
        /// Get CategoryId, CategoryName, SubcategoryId, SubcategoryName Field Values
        /// From the Categories and Subcategories Tables in PROLand-Object Database.
        /// </summary>
        /// <returns></returns>
        public List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList()
        {
            return _objectRepository.GetCategorySubcategoryList();
        }

        /// <summary>
        /// Indicates if the labor rate is referenced by a subcategory, favorite pictures,
        /// or quote details.
        /// </summary>
        /// <returns>True if the labor rate is in use, false otherwise.</returns>
        public bool IsLaborRateInUse(int rateid)
        {
            // The whole question is answered by the object store. This class makes no separate
            // query against the quote database for quote details that use the rate.
            return _objectRepository.IsLaborRateInUse(rateid);
        }

        /// <summary>
        /// Retrieve all of the fields for the LaborRates tables based on a given rateid.
        /// </summary>
        /// <param name="rateid"></param>
        /// <returns></returns>
        public IEntityLaborRate GetLaborRate(int rateid)
        {
            return _objectRepository.GetLaborRate(rateid);
        }

        /// <summary>
        /// Updates a record in the LaborRates table for a given Id
        /// </summary>
        /// <param name="rate"></param>
        public void UpdateLaborRate(IEntityLaborRate rate)
        {
            _objectRepository.UpdateLaborRate(rate);
        }

        /// <summary>
        /// Inserts a record into the LaborRates table
        /// </summary>
        /// <param name="rate"></param>
        public int InsertLaborRate(IEntityLaborRate rate)
        {
            return _objectRepository.InsertLaborRate(rate);
        }

        /// <summary>
        /// Deletes the labor rate with the given id from the LaborRate table.
        /// </summary>
        /// <param name="rateid"></param>
        public void DeleteLaborRate(int rateid)
        {
            // This is passed straight to the object store. No IsLaborRateInUse check is made here
            // first.
            _objectRepository.DeleteLaborRate(rateid);
        }

        /// <summary>
        /// Companies are held in the quote database, not the catalogue.
        /// </summary>
        public int GetCompanyCount()
        {
            return _quoteRepository.GetCompanyCount();
        }

        /// <summary>
        /// The default company is stored in the quote database alongside the companies themselves.
        /// </summary>
        public int GetDefaultCompanyId()
        {
            return _quoteRepository.GetDefaultCompanyId();
        }

        public void SetDefaultCompany(int companyId)
        {
            _quoteRepository.SetDefaultCompany(companyId);
        }

        /// <summary>
        /// The application locale is read from the object database. It is separate from the report
        /// locale held in the quote database.
        /// </summary>
        public int GetLocale()
        {
            return _objectRepository.GetLocale();
        }

        /// <summary>
        /// The report locale lives in the quote database. Changing it through SetReportLocale does
        /// not change what GetLocale returns.
        /// </summary>
        public int GetReportLocale()
        {
            return _quoteRepository.GetReportLocale();
        }

        public void SetReportLocale(int locale)
        {
            _quoteRepository.SetReportLocale(locale);
        }

        /// <summary>
        /// The supported locales come from the object store, not from the quote store that holds
        /// the report locale.
        /// </summary>
        public List<int> SupportedLocales
        {
            get { return _objectRepository.SupportedLocales; }
        }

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

        /// <summary>
        /// Get SubcategoryId, SubcategoryName, SubcategoryImageName, Description, and ThumbnailId Field Values 
        /// From the Subcategories Table in PROLand-Object Database.
        /// </summary>
        /// <param name="subcategoryId"></param>
        /// <returns></returns>
        public IEntitySubcategory GetSubcategory(int subcategoryId)
        {
            return _objectRepository.GetSubcategory(subcategoryId);
        }

        /// <summary>
        /// Get SubcategoryId, CategoryId, CategoryImageFileName, SubcategoryName, SubcategoryImageName, BgcImageName, 
        /// BgcArmImageName From the Categories and Subcategories Tables in PROLand-Object Database.
        /// </summary>
        /// <returns></returns>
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

        /// <summary>
        /// Update the category image, subcategory image, trunk picture,
        /// and distal arm piture in the database
        /// </summary>
        /// <param name="item"></param>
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

        /// <summary>
        /// Access the data in the QuoteSummary Table
        /// </summary>
        /// <returns></returns>
        public List<IEntityQuoteSummary> GetQuotes()
        {
            return _quoteRepository.GetQuotes();
        }

        /// <summary>
        /// Get list of the quotes for customer by certain customer Id
        /// </summary>
        /// <returns></returns>
        public List<int> GetQuoteListForCustomer(int customerId)
        {
            return _quoteRepository.GetQuoteListForCustomer(customerId);
        }

        /// <summary>
        /// This clears the Detail records only. wgQuoteDetail records for the same quote are
        /// removed separately by DeleteWGQuoteDetailByQuote.
        /// </summary>
        public void DeleteQuoteDetailByQuote(int quoteId)
        {
            _quoteRepository.DeleteQuoteDetailByQuote(quoteId);
        }

        /// <summary>
        /// Get the report from database by the sequence
        /// </summary>
        /// <param name="sequence"></param>
        /// <returns></returns>
        public IEntityReport GetStandardReport(int sequence)
        {
            return _quoteRepository.GetStandardReport(sequence);
        }

        /// <summary>
        /// Get a list of the reports from database
        /// </summary>
        /// <returns></returns>
        public List<IEntityReport> GetStandardReportList()
        {
            return _quoteRepository.GetStandardReportList();
        }

        /// <summary>
        /// Get the basic information about the customers
        /// </summary>
        /// <returns></returns>
        public List<IEntityCustomerSummary> GetCustomers(CustomerSortOption sortOption, string filter)
        {
            return _quoteRepository.GetCustomers(sortOption, filter);
        }

        /// <summary>
        /// Get the information of one customer by its Id.  Will return null if not found.
        /// </summary>
        /// <param name="customerid"></param>
        /// <returns></returns>
        public IEntityCustomer GetCustomer(int customerid)
        {
            return _quoteRepository.GetCustomer(customerid);
        }

        /// <summary>
        /// Gets the information about the customer based on the Customer Number.  Returns a
        /// null object if not found.
        /// </summary>
        /// <param name="customerNumber"></param>
        /// <returns></returns>
        public IEntityCustomer GetCustomer(string customerNumber)
        {
            return _quoteRepository.GetCustomer(customerNumber);
        }
        
        /// <summary>
        /// Gets the information about the customer based on ListID used for 
        /// quickbook exports. Returns a null object if not found.
        /// </summary>
        /// <param name="ListID"></param>
        /// <returns></returns>
        public IEntityCustomer GetCustomerByListID(string ListID)
        {
            return _quoteRepository.GetCustomerByListID(ListID);
        }
        
        /// <summary>
        /// Get a list of the customers with the basic information
        /// </summary>
        /// <returns></returns>
        public List<IEntityCustomer> GetCustomers()
        {
            return _quoteRepository.GetCustomers();
        }

        /// <summary>
        /// Updates the information about the customer based on its Id
        /// </summary>
        /// <param name="customer"></param>
        public void UpdateCustomer(IEntityCustomer customer)
        {
            _quoteRepository.UpdateCustomer(customer);
        }

        /// <summary>
        /// Inserts the information for a new customer
        /// </summary>
        /// <param name="customer"></param>
        public int InsertCustomer(IEntityCustomer customer)
        {
            return _quoteRepository.InsertCustomer(customer);
        }
        
        /// <summary>
        /// Delete the information for a certain customer
        /// </summary>
        /// <param name="customerId"></param>
        public void DeleteCustomer(int customerId)
        {
            _quoteRepository.DeleteCustomer(customerId);
        }
        
        /// <summary>
        /// Get the info of one company from database by company id
        /// </summary>
        /// <param name="CompanyId"></param>
        /// <returns></returns>
        public IEntityCompany GetCompany(int CompanyId)
        {
            return _quoteRepository.GetCompany(CompanyId);
        }

        /// <summary>
        /// Get the info of one company from database by company name
        /// </summary>
        /// <param name="companyName"></param>
        /// <returns></returns>
        public IEntityCompany GetCompany(string companyName)
        {
            return _quoteRepository.GetCompany(companyName);
        }

        /// <summary>
        /// Get the information of all the companies
        /// </summary>
        /// <returns></returns>
        public List<IEntityCompanySummary> GetCompanyList()
        {
            return _quoteRepository.GetCompanyList();
        }

        /// <summary>
        /// Update the info of one company by change it current profile
        /// </summary>
        /// <param name="Company"></param>
        public void UpdateCompany(IEntityCompany Company)
        {
            _quoteRepository.UpdateCompany(Company);
        }

        /// <summary>
        /// Insert the info of one new company in database
        /// </summary>
        /// <param name="Company"></param>
        /// <returns></returns>
        public int InsertCompany(IEntityCompany Company)
        {
            return _quoteRepository.InsertCompany(Company);
        }

        /// <summary>
        /// Delete one company from the database
        /// </summary>
        /// <param name="companyId"></param>
        public void DeleteCompany(int companyId)
        {
            _quoteRepository.DeleteCompany(companyId);
        }

        /// <summary>
        /// Get the information of one Product from database by its Object Id
        /// </summary>
        /// <param name="ObjectId"></param>
        /// <returns></returns>
        public IEntityProduct GetProduct(int ObjectId)
        {
            return _objectRepository.GetProduct(ObjectId);
        }
        
        /// <summary>
        /// Update the information of Product
        /// </summary>
        /// <param name="Product"></param>
        public void UpdateProduct(IEntityProduct Product)
        {
            _objectRepository.UpdateProduct(Product);
        }

        /// <summary>
        /// Insert the information of a new product
        /// </summary>
        /// <param name="Product"></param>
        /// <returns></returns>
        public int InsertProduct(IEntityProduct Product)
        {
            return _objectRepository.InsertProduct(Product);
        }

        /// <summary>
        /// Remove the product from the database
        /// </summary>
        /// <param name="productId"></param>
        public void DeleteProduct(int productId)
        {
            _objectRepository.DeleteProduct(productId);
        }

        /// <summary>
        /// Get the price list of all products
        /// </summary>
        /// <returns></returns>
        public List<IEntityPriceListItem> GetPriceList()
        {
            return _objectRepository.GetPriceList();
        }

        /// <summary>
        /// Selects all prices for a given product.
        /// </summary>
        /// <param name="productid"></param>
        /// <returns></returns>
        public List<IEntityPrice> GetPricesByProduct(int productid)
        {
            return _objectRepository.GetPricesByProduct(productid);
        }

        /// <summary>
        /// Selects all photos and relevant details for a given product.
        /// </summary>
        /// <returns></returns>
        public List<IEntityProductImage> GetProductImages(int productid)
        {
            return _objectRepository.GetProductImages(productid);
        }

        /// <summary>
        /// Selects all fields for a given picture and objectId.
        /// </summary>
        /// <param name="productid"></param>
        /// <param name="pictureid"></param>
        /// <returns></returns>
        public IEntityProductImage GetProductImage(int productid, int pictureid)
        {
            return _objectRepository.GetProductImage(productid, pictureid);
        }

        /// <summary>
        /// Gets a record from the Prices table. Either the SKU or the CommonName can
        /// be used to identify the record.  If no match is found, null is returned.
        /// </summary>
        /// <param name="SKU"></param>
        /// <param name="CommonName"></param>
        /// <returns></returns>
        public IEntityPrice GetPrice(string SKU, string CommonName)
        {
            return _objectRepository.GetPrice(SKU, CommonName);
        }

        /// <summary>
        /// Gets a record from the Prices table by the Price Id.
        /// If no match is found, null is returned.
        /// </summary>
        /// <param name="PriceId"></param>
        /// <returns></returns>
        public IEntityPrice GetPrice(int PriceId)
        {
            return _objectRepository.GetPrice(PriceId);
        }

        /// <summary>
        /// Updates a record in the Prices table for a given Id
        /// </summary>
        /// <param name="Price"></param>
        public void UpdatePrice(IEntityPrice Price)
        {
            _objectRepository.UpdatePrice(Price);
        }

        /// <summary>
        /// Inserts a new price record in to the Prices table.
        /// </summary>
        /// <param name="Price"></param>
        public int InsertPrice(IEntityPrice Price)
        {
            return _objectRepository.InsertPrice(Price);
        }

        /// <summary>
        /// Deletes the price with the given id from the Prices table.
        /// </summary>
        /// <param name="priceId"></param>
        public void DeletePrice(int priceId)
        {
            _objectRepository.DeletePrice(priceId);
        }

        /// <summary>
        /// Inserts a record into the QuoteHeader table.
        /// </summary>
        /// <param name="QuoteHeader"></param>
        public int InsertQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            return _quoteRepository.InsertQuoteHeader(QuoteHeader);
        }
        /// <summary>
        /// Updates a record in the QuoteHeader table. Fails if record QuoteID for the MdbTable
        /// does not exist.
        /// </summary>
        /// <param name="QuoteHeader"></param>
        public void UpdateQuoteHeader(IEntityQuoteHeader QuoteHeader)
        {
            _quoteRepository.UpdateQuoteHeader(QuoteHeader);
        }

        /// <summary>
        /// Gets a record from the QuoteHeader table. Returns null values if no match is found.
        /// </summary>
        public IEntityQuoteHeader GetQuoteHeader(int QuoteId)
        {
            return _quoteRepository.GetQuoteHeader(QuoteId);
        }
        /// <summary>
        /// Deletes a record from the QuoteHeader table.
        /// </summary>
        /// <param name="quoteId"></param>
        public void DeleteQuoteHeader(int quoteId)
        {
            _quoteRepository.DeleteQuoteHeader(quoteId);
        }

        /// <summary>
        /// Inserts a record into the Detail table. Returns values.
        /// </summary>
        public int InsertQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            return _quoteRepository.InsertQuoteDetail(QuoteDetail);
        }
        /// <summary>
        /// Updates a record in the Detail table. Fails if record ID does not exist.
        /// </summary>
        /// <param name="QuoteDetail"></param>
        public void UpdateQuoteDetail(IEntityQuoteDetail QuoteDetail)
        {
            _quoteRepository.UpdateQuoteDetail(QuoteDetail);
        }
        /// <summary>
        /// Gets a record from the Detail table. Returns null values if no match is found.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public IEntityQuoteDetail GetQuoteDetail(int ID)
        {
            return _quoteRepository.GetQuoteDetail(ID);
        }
        /// <summary>
        /// Deletes a record from the Detail table. Fails if record ID does not exist.
        /// </summary>
        /// <param name="detailId"></param>
        public void DeleteQuoteDetail(int detailId)
        {
            _quoteRepository.DeleteQuoteDetail(detailId);
        }

        /// <summary>
        /// Gets the records from the Detail table for the specified Quote ID. Returns an empty 
        /// list if no match is found.
        /// </summary>
        /// <param name="quoteid"></param>
        /// <returns></returns>
        public List<IEntityQuoteDetail> GetDetailForQuote(int quoteid)
        {
            return _quoteRepository.GetDetailForQuote(quoteid);
        }

        /// <summary>
        /// Checks to see if the current quote already exists for a different customer
        /// </summary>
        /// <returns></returns>
        public bool CheckForDuplicate(int customerId, string firstName, string middleName, string lastName, string companyName, string customerNumber)
        {
            return _quoteRepository.CheckForDuplicate(customerId, firstName, middleName, lastName, companyName, customerNumber);
        }

        /// <summary>
        /// Get Salesman name that entered last
        /// </summary>
        /// <returns></returns>
        public string GetSalesPerson()
        {
            return _quoteRepository.GetSalesPerson();
        }

        /// <summary>
        /// Finds the highest Job Number
        /// </summary>
        /// <returns></returns>
        public string GetMaxNumber()
        {
            // The job number comes back as a string, so "highest" means whatever ordering the
            // quote store applies to that text.
            return _quoteRepository.GetMaxNumber();
        }


        /// <summary>
        /// Get a list of the contents in the greenhouse based on its type
        /// </summary>
        /// <param name="greenhouseType"></param>
        /// <returns></returns>
        public List<IEntityGreenhouseSummary> GetGreenhouseList(int greenhouseType)
        {
            return _greenhouseRepository.GetGreenhouseList(greenhouseType);
        }

        /// <summary>
        /// Get the basic information of all the assemblies
        /// </summary>
        /// <returns></returns>
        public List<IEntityGreenhouseSummary> GetAssemblyList()
        {
            return _greenhouseRepository.GetAssemblyList();
        }


        /// <summary>
        /// Get detailed information about the greenhouse/assembly
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public IEntityGreenhouse GetGreenhouse(int greenhouseId)
        {
            return _greenhouseRepository.GetGreenhouse(greenhouseId);
        }

        /// <summary>
        /// Get a list of the reports from database
        /// </summary>
        /// <returns></returns>
        public List<IEntityReport> GetQuoteReportList()
        {
            return _quoteRepository.GetQuoteReportList();
        }

        /// <summary>
        /// Get the info of one certain favorite group from Database
        /// </summary>
        /// <param name="FolderId"></param>
        /// <returns></returns>
        public IEntityFavorite GetFavorite(int FolderId)
        {
            return _objectRepository.GetFavorite(FolderId);
        }

        /// <summary>
        /// Retrieves a favorite folder based on its name
        /// </summary>
        /// <param name="folderName"></param>
        /// <returns></returns>
        public IEntityFavorite GetFavoriteByName(string folderName)
        {
            return _objectRepository.GetFavoriteByName(folderName);
        }

        /// <summary>
        /// Selectall child favorite groups under one certain parent group
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public List<IEntityFavorite> GetChildFavorites(int folderid)
        {
            return _objectRepository.GetChildFavorites(folderid);
        }

        /// <summary>
        /// Get the list of the root favorites 
        /// </summary>
        /// <returns></returns>
        public List<IEntityFavorite> GetRootFavorites()
        {
            return _objectRepository.GetRootFavorites();
        }

        /// <summary>
        /// Update the information of one certain favorite in database
        /// </summary>
        /// <param name="favorite"></param>
        public void UpdateFavorite(IEntityFavorite favorite)
        {
            _objectRepository.UpdateFavorite(favorite);
        }

        /// <summary>
        /// Insert a new favorite in database
        /// </summary>
        /// <param name="favorite"></param>
        public int InsertFavorite(IEntityFavorite favorite)
        {
            return _objectRepository.InsertFavorite(favorite);
        }

        /// <summary>
        /// Delete one certain favorite
        /// </summary>
        /// <param name="FolderId"></param>
        public void DeleteFavorite(int FolderId)
        {
            _objectRepository.DeleteFavorite(FolderId);
        }

        /// <summary>
        /// Get FolderId, Picture, PurchaseSKU, Quantity, and CommonName as Description details 
        /// for a certain favorite folder.
        /// </summary>
        /// <param name="itemid"></param>
        /// <returns></returns>
        public IEntityFavoriteDetail GetFavoriteDetail(int itemid)
        {
            return _objectRepository.GetFavoriteDetail(itemid);
        }

        /// <summary>
        /// Gets the details for the favorite product based on its name.
        /// </summary>
        /// <param name="commonName"></param>
        /// <param name="pictureFileName"></param>
        /// <returns></returns>
        public IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName)
        {
            return _objectRepository.GetFavoriteDetailByName(commonName, pictureFileName);
        }

        /// <summary>
        /// Get the list of the product details in database
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid)
        {
            return _objectRepository.GetFavoriteDetails(folderid);
        }

        /// <summary>
        /// Update the information of a product detail
        /// </summary>
        /// <param name="detail"></param>
        public void UpdateFavoriteDetail(IEntityFavoriteDetail detail)
        {
            _objectRepository.UpdateFavoriteDetail(detail);
        }

        /// <summary>
        /// Insert the information of a new favorite detail in database
        /// </summary>
        /// <param name="detail"></param>
        public int InsertFavoriteDetail(IEntityFavoriteDetail detail)
        {
            return _objectRepository.InsertFavoriteDetail(detail);
        }

        /// <summary>
        /// Delete the information of one Favorite Detail from database
        /// </summary>
        /// <param name="itemid"></param>
        public void DeleteFavoriteDetail(int itemid)
        {
            _objectRepository.DeleteFavoriteDetail(itemid);
        }

        /// <summary>
        /// Return a list of the distinct layers in the greenhouse with the given ID.
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public List<String> GetDistinctLayers(int greenhouseId)
        {
            return _greenhouseRepository.GetDistinctLayers(greenhouseId);
        }

        /// <summary>
        /// Get all items for one ghouse
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public List<IEntityGreenhouseItem> GetGreenhouseItems(int greenhouseId)
        {
            return _greenhouseRepository.GetGreenhouseItems(greenhouseId);
        }


        /// <summary>
        /// Inserts a new record in to the wgQuoteDetail table.
        /// </summary>
        /// <param name="detail"></param>
        public int InsertWGQuoteDetail(IEntityWGQuoteDetail detail)
        {
            return _quoteRepository.InsertWGQuoteDetail(detail);
        }

        /// <summary>
        /// Get a list of the labor rates from database
        /// </summary>
        /// <returns></returns>
        public List<IEntityLaborRate> GetLaborRates()
        {
            return _objectRepository.GetLaborRates();
        }

        /// <summary>
        /// Get a list of the poly types from database 
        /// </summary>
        /// <returns></returns>
        public List<IEntityPolyType> GetPolyTypes()
        {
            return _objectRepository.GetPolyTypes();
        }

        /// <summary>
        /// Update the information of one certain poly type record in database
        /// </summary>
        /// <param name="polyType"></param>
        public void UpdatePolyType(IEntityPolyType polyType)
        {
            _objectRepository.UpdatePolyType(polyType);
        }

        /// <summary>
        /// Get a list of the thumpnails from database
        /// </summary>
        /// <returns></returns>
        public List<IEntityThumbnail> GetThumbnails()
        {
            return _objectRepository.GetThumbnails();
        }

        /// <summary>
        /// The price id is resolved by the object store into its product and subcategory in one
        /// call.
        /// </summary>
        public IEntityPriceProductSubcategory GetPriceProductSubcategory(int priceid)
        {
            return _objectRepository.GetPriceProductSubcategory(priceid);
        }

        /// <summary>
        /// Get the info of the thumbnails used by quotes
        /// </summary>
        /// <returns></returns>
        public List<IEntityThumbnail> GetQuoteThumbnails()
        {
            // Thumbnails for quotes are read from the object database, although the quotes
            // themselves live in the quote database.
            return _objectRepository.GetQuoteThumbnails();
        }

        /// <summary>
        /// Get the info of the thumbnails from database via specific quoteId
        /// </summary>
        /// <param name="quoteId"></param>
        /// <returns></returns>
        public List<IEntityThumbnail> GetQuoteThumbnails(int quoteId)
        {
            // The quote id is handed to the object store unchanged. No lookup in the quote
            // database happens here.
            return _objectRepository.GetQuoteThumbnails(quoteId);
        }

        /// <summary>
        /// Update the information of one thumbnail in database
        /// </summary>
        /// <param name="thumbnail"></param>
        public void UpdateThumbnail(IEntityThumbnail thumbnail)
        {
            _objectRepository.UpdateThumbnail(thumbnail);
        }

        /// <summary>
        /// Get the list of the product Ids from Quote Details in database
        /// </summary>
        /// <returns></returns>
        public List<int> GetProductList()
        {
            // Product ids are taken from quote details in the quote database. They refer to
            // products in the object database, but this class does not check that they still exist
            // there.
            return _quoteRepository.GetProductList();
        }

        /// <summary>
        /// Get the list of the product Ids from database via specific quote Id
        /// </summary>
        /// <param name="quoteId"></param>
        /// <returns></returns>
        public List<int> GetProductList(int quoteId)
        {
            // Same as above, limited to one quote. The ids are not checked against the catalogue.
            return _quoteRepository.GetProductList(quoteId);
        }

        /// <summary>
        /// Get one certain picture from a certain product in the database via objectid, index
        /// </summary>
        /// <param name="objectid"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public IEntityPicture GetPicture(int objectid, int index)
        {
            // index is a position among the product's pictures, as in SetDefaultPicture. Use
            // GetPicture(int) when the PictureId is known.
            return _objectRepository.GetPicture(objectid, index);
        }

        /// <summary>
        /// Get the info of the certain picture from database via pictureId
        /// </summary>
        /// <param name="pictureId"></param>
        public IEntityPicture GetPicture(int pictureId)
        {
            return _objectRepository.GetPicture(pictureId);
        }

        /// <summary>
        /// Get the list of the distinct product size
        /// </summary>
        /// <param name="subcategoryId"></param>
        /// <returns></returns>
        public List<IEntitySize> GetSizes(int subcategoryId)
        {
            return _objectRepository.GetSizes(subcategoryId);
        }

        /// <summary>
        /// Get the list of the distinct product size
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="subcategories"></param>
        /// <param name="products"></param>
        /// <returns></returns>
        public List<IEntitySize> GetSizes(
            List<int> categories, List<int> subcategories, List<int> products)
        {
            // categories, subcategories and products are forwarded as separate filters. Any
            // combining of them happens in the object store.
            return _objectRepository.GetSizes(categories, subcategories, products);
        }

        /// <summary>
        /// Get the info of the number of the product with specific size
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="subcategories"></param>
        /// <param name="products"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public int GetSizeCount(
            List<int> categories, List<int> subcategories, List<int> products, string size)
        {
            return _objectRepository.GetSizeCount(categories, subcategories, products, size);
        }

        /// <summary>
        /// Get the info of the number of the products
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="subcategories"></param>
        /// <param name="products"></param>
        /// <returns></returns>
        public int GetProductCount(
            List<int> categories, List<int> subcategories, List<int> products)
        {
            return _objectRepository.GetProductCount(categories, subcategories, products);
        }

        /// <summary>
        /// Get the list of the product details with specific size
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public List<IEntitySize> GetSizesByProduct(int productId)
        {
            return _objectRepository.GetSizesByProduct(productId);
        }

        /// <summary>
        /// Update one certain subcategory with the puting subcategory
        /// </summary>
        /// <param name="subcategory"></param>
        public void UpdateSubcategory(IEntitySubcategory subcategory)
        {
            _objectRepository.UpdateSubcategory(subcategory);
        }

        /// <summary>
        /// Updates a record in the Pictures table for a given Id
        /// </summary>
        /// <param name="picture"></param>
        public void UpdatePicture(IEntityPicture picture)
        {
            _objectRepository.UpdatePicture(picture);
        }

        /// <summary>
        /// Inserts a new record in to the Pictures table.
        /// </summary>
        /// <param name="picture"></param>
        public int InsertPicture(IEntityPicture picture)
        {
            return _objectRepository.InsertPicture(picture);
        }

        /// <summary>
        /// Sets the TextDefault field to indicate the new default picture for a product.
        /// </summary>
        /// <param name="objectid"></param>
        /// <param name="pictureIndex"></param>
        public void SetDefaultPicture(int objectid, int pictureIndex)
        {
            // pictureIndex is a position within the product's pictures, not a PictureId.
            // GetPicture(objectid, index) takes the same kind of value.
            _objectRepository.SetDefaultPicture(objectid, pictureIndex);
        }

        /// <summary>
        /// Get the info of one Renderer for one product from database
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public IEntityRender GetRender(int productId)
        {
            return _objectRepository.GetRender(productId);
        }

        /// <summary>
        /// Sets the SizeOrUnit Default for a Subcategory
        /// </summary>
        /// <param name="subcategoryid"></param>
        /// <param name="sizeorunit"></param>
        public void SetDefaultSize(int subcategoryid, string sizeorunit)
        {
            // This applies to a subcategory. Use SetDefaultSizeByProduct for a single product.
            _objectRepository.SetDefaultSize(subcategoryid, sizeorunit);
        }


        /// <summary>
        /// Customer references are replaced in the quote database only.
        /// </summary>
        public void ReplaceCustomer(int oldcustomerid, int newcustomerid)
        {
            _quoteRepository.ReplaceCustomer(oldcustomerid, newcustomerid);
        }

        /// <summary>
        /// Updates a record in the Render table for a given Id
        /// </summary>
        /// <param name="render"></param>
        public void UpdateRender(IEntityRender render)
        {
            _objectRepository.UpdateRender(render);
        }

        /// <summary>
        /// Inserts a new record in to the Render table.
        /// </summary>
        /// <param name="render"></param>
        public int InsertRender(IEntityRender render)
        {
            return _objectRepository.InsertRender(render);
        }

        /// <summary>
        /// Sets the SizeOrUnit Default for an Product
        /// </summary>
        /// <param name="productid"></param>
        /// <param name="sizeorunit"></param>
        public void SetDefaultSizeByProduct(int productid, string sizeorunit)
        {
            // The product-level counterpart of SetDefaultSize, which sets the default for a whole
            // subcategory.
            _objectRepository.SetDefaultSizeByProduct(productid, sizeorunit);
        }

        /// <summary>
        /// Retrieves the product Id based on its common name from the Products table.
        /// </summary>
        /// <param name="commonName"></param>
        /// <returns></returns>
        public int GetProductIdByName(string commonName)
        {
            return _objectRepository.GetProductIdByName(commonName);
        }

        /// <summary>
        /// Retrieves the PictureId from the Pictures table that matches the given picture file.
        /// </summary>
        /// <param name="pictureFileName"></param>
        /// <returns></returns>
        public int GetPictureIdByName(string pictureFileName)
        {
            return _objectRepository.GetPictureIdByName(pictureFileName);
        }
        /// <summary>
        /// This is the reverse of GetPictureIdByName; both are answered by the object store.
        /// </summary>
        public string GetPictureNameById(int pictureId)
        {
            return _objectRepository.GetPictureNameById(pictureId);
        }
        public List<IEntityPicture> GetProductPictures(int ProductId)
        {
            return _objectRepository.GetProductPictures(ProductId);
        }

        public int InsertSymbol(IEntitySymbol symbol)
        {
            return _objectRepository.InsertSymbol(symbol);
        }

        /// <summary>
        /// Delete all the prices for one subcategory in certain size
        /// </summary>
        /// <param name="subcateogryId"></param>
        /// <param name="size"></param>
        public void DeleteSize(int subcateogryId, string size)
        {
            // Only the prices of one subcategory in the given size are removed. DeleteSizes covers
            // several categories, subcategories, products and sizes at once.
            _objectRepository.DeleteSize(subcateogryId, size);
        }

        /// <summary>
        /// Get the Id of the quote in the last row of the database
        /// </summary>
        /// <returns></returns>
        public int GetMaxQuoteId()
        {
            // The highest quote id is taken from the quote store. It is not reserved, so two
            // callers can read the same value.
            return _quoteRepository.GetMaxQuoteId();
        }

        /// <summary>
        /// Get some specific report from database
        /// </summary>
        /// <param name="reportName"></param>
        /// <returns></returns>
        public IEntityReport GetReport(string reportName)
        {
            return _quoteRepository.GetReport(reportName);
        }

        /// <summary>
        /// Get the list of Common Names for a product in the database
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public List<string> GetProductNames(int productId)
        {
            return _objectRepository.GetProductNames(productId);
        }

        /// <summary>
        /// Update the prices of the certain products
        /// </summary>
        /// <param name="categories"></param>
        /// <param name="subcategories"></param>
        /// <param name="products"></param>
        /// <param name="priceSetting"></param>
        /// <param name="isMainThread"></param>
        public void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products,
            IEntityPriceSetting priceSetting, bool isMainThread)
        {
            // isMainThread is forwarded unchanged. This class starts no threads and does no
            // marshalling of its own.
            _objectRepository.UpdatePrices(categories, subcategories, products, priceSetting, isMainThread);
        }

        /// <summary>
        /// Updates the specified category, subcategories, products with the new size.
        /// If an existing size is provided that product's prices are updates, otherwise a
        /// duplicate of the product with default sales and purchase prices is created.
        /// If null is passed as the oldSizeOrUnit, new prices are made for every existing product in 
        /// every subcategory.
        /// </summary>
        /// <param name="categories">Specific categories to update.</param>
        /// <param name="subcategories">Specific subcategories to update.</param>
        /// <param name="products"></param>
        /// <param name="oldSizeOrUnit"></param>
        /// <param name="newSizeOrUnit"></param>
        public void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products,
            string oldSizeOrUnit, string newSizeOrUnit)
        {
            // A null oldSizeOrUnit is forwarded as null. Per the summary above, that makes the
            // store create new prices for every product instead of updating an existing size.
            _objectRepository.UpdateSizes(categories, subcategories, products, oldSizeOrUnit, newSizeOrUnit);
        }

        public void AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit)
        {
            // The three id lists are forwarded as given. How an empty or null list limits the
            // selection is decided by the object store.
            _objectRepository.AddSizes(categories, subcategories, products, sizeOrUnit);
        }

        public void DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, 
            List<string> sizeOrUnit)
        {
            // Several sizes are removed in one call, unlike DeleteSize, which takes one
            // subcategory and one size.
            _objectRepository.DeleteSizes(categories, subcategories, products, sizeOrUnit);
        }

        public void UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products,
            decimal discount)
        {
            // The discount value is passed through without range checks here.
            _objectRepository.UpdateDiscounts(categories, subcategories, products, discount);
        }

        public void AdjustPrices(List<int> categories, List<int> subcategories, List<int> products,
            decimal priceAdjustment)
        {
            // The adjustment value is passed through without range checks here. Its sign and scale
            // are interpreted by the object store.
            _objectRepository.AdjustPrices(categories, subcategories, products, priceAdjustment);
        }

        /// <summary>
        /// Retrieves a list of Sku for products.  This list will contain Labor rates and take offs
        /// as well.
        /// </summary>
        /// <returns></returns>
        public List<IEntitySKUProduct> GetProductsBySKU()
        {
            return _objectRepository.GetProductsBySKU();
        }

        /// <summary>
        /// Searches for matches in the Prices table and gives a list of matching Products back.  Likely
        /// called for general searches (i.e. a user looking for a plant with a special criteria).
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns></returns>
        public List<IEntityProduct> PerformSearch(IEntitySearchCriteria criteria)
        {
            return _objectRepository.PerformSearch(criteria);
        }

        /// <summary>
        /// Adds a greenhouse/assembly with the given name to the GreenhouseEntries table.
        /// </summary>
        /// <param name="name"></param>
        public void AddGreenhouseAssembly(string name)
        {
            // Nothing comes back from this call. A caller needing the new greenhouse id must look
            // it up afterwards, for example through GetGreenhouseList or GetAssemblyList.
            _greenhouseRepository.AddGreenhouseAssembly(name);
        }

        /// <summary>
        /// Deletes all greenhouse items associated with the greenhouse with the given Id.
        /// The greenhouse is also removed from the greenhouse table.
        /// </summary>
        /// <param name="greenhouseId"></param>
        public void DeleteGreenhouseAssembly(int greenhouseId)
        {
            // Items and the greenhouse entry are both removed by the greenhouse store in this
            // single call.
            _greenhouseRepository.DeleteGreenhouseAssembly(greenhouseId);
        }

        /// <summary>
        /// Deletes the Greenhouse Item with the given Id.
        /// </summary>
        /// <param name="greenhouseItemId"></param>
        public void DeleteGreenhouseItem(int greenhouseItemId)
        {
            _greenhouseRepository.DeleteGreenhouseItem(greenhouseItemId);
        }

        /// <summary>
        /// Inserts a new record in to the GreenhouseItems table.
        /// </summary>
        /// <param name="item"></param>
        public int InsertGreenhouseItem(IEntityGreenhouseItem item)
        {
            return _greenhouseRepository.InsertGreenhouseItem(item);
        }

        /// <summary>
        /// Updates a record in the Greenhouse table.
        /// </summary>
        /// <param name="greenHouse"></param>
        public void UpdateGreenhouse(IEntityGreenhouse greenHouse)
        {
            _greenhouseRepository.UpdateGreenhouse(greenHouse);
        }

        /// <summary>
        /// Despite the name, this reads from the object store and returns SKU product entries for
        /// the given product ids.
        /// </summary>
        public List<IEntitySKUProduct> SelectPrices(List<int> products)
        {
            return _objectRepository.SelectPrices(products);
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// This guards Dispose against running more than once. It is set only after all three
        /// stores have been disposed.
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls after a full dispose return here without touching the stores again.
            if (!disposedValue)
            {
                // The stores are released only when called with disposing true. Called with false,
                // only the flag is set.
                if (disposing)
                {
                    // The stores are disposed in the order object, quote, greenhouse. If one
                    // throws, the ones after it are skipped and disposedValue stays false, so a
                    // later Dispose call starts again with the object store.
                    _objectRepository.Dispose();
                    _quoteRepository.Dispose();
                    _greenhouseRepository.Dispose();
                }


                // This is reached only if every store disposal above completed, or if disposing
                // was false.
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // The disposing flag is always true from here, so a call to Dispose() releases all
            // three stores.
            Dispose(true);
        }
        #endregion
    }
}
