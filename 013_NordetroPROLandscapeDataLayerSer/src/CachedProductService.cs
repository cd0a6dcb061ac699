using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    #region ICachedProductService

    /// <summary>
    /// Use this database access class to read from or write to the product database table(s).
    /// It represents a cached subset of the largest database tables. Cached product database access
    /// is supported by the 'local' PROLandscape database that the user downloads and installs.
    /// </summary>
    public class CachedProductService : ICachedProductService, IDisposable
    {
        #region Fields

        /// <summary>
        /// This is set only in the constructor and is disposed by Dispose(Boolean). After disposal,
        /// calls still reach the disposed repository, and any exception they raise comes back as a
        /// failed result rather than being thrown.
        /// </summary>
        private IRepository _repository;

        /// <summary>
        /// This flag makes Dispose safe to call more than once. Only the first call disposes the
        /// repository.
        /// </summary>
        private Boolean disposedValue = false;

        #endregion

        #region Cached Product Database Access

        /// <summary>
        /// Constructor for CachedProductService.
        /// </summary>
        public CachedProductService ()
        {
            // Each service instance resolves its own repository from the service locator when it
            // is constructed. That repository belongs to this instance and is disposed together
            // with it in Dispose(Boolean).
            _repository = Utilities.ServiceLocator.Current.Get<IRepository>();
        }

        #endregion

        #region Implementation of ICachedProductService

        /// <summary>
        /// Return complete product pricing information for the given product price id.
        /// </summary>
        /// <param name="priceid">Unique id of the product price to return.</param>
        /// <returns>Returns the IPrice for the given price id, or null when no such record exists.</returns>
        public IServiceResult<IPrice> GetPrice (Int32? priceid)
        {
            // Every public member follows the same contract: no exception escapes. Failures come
            // back as a result with success false and the exception captured, so callers must
            // check the result instead of catching.
            try
            {
                // A null priceid is passed straight to the repository. Whatever it does with null
                // decides between the not-found path and the general failure path.
                IEntityPrice entity = _repository.GetPrice(priceid);
                return new ServiceResult<IPrice>(true, ResultCode.Success, Converter.ToPrice(entity));
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // A missing price record is not an error here. The result reports success with
                // ResultCode.SuccessWithInfo and a null value. Callers must test the value for
                // null, not just the success flag.
                IServiceResult<IPrice> result = new ServiceResult<IPrice>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                // Any other exception gives a failed result with a null value. Checking only for
                // null therefore cannot tell "not found" from "failed".
                IServiceResult<IPrice> result = new ServiceResult<IPrice>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the largest existing product id from the database. This can be used in
        /// inserting new product records with newly assigned product ids.
        /// </summary>
        /// <returns>Returns ServiceResult<int> to indicate success or failure. On success, parameter ret is the largest product id.</returns>
        public IServiceResult<Int32> GetNewestProduct ()
        {
            try
            {
                // The returned value is the largest existing id, not a reserved one. Two callers
                // that both add one to it can pick the same id.
                Int32 ret = _repository.GetNewestProduct();
                return new ServiceResult<Int32>(true, ret);
            }
            catch (Exception exc)
            {
                // On failure the value is 0. A caller that ignores the success flag could take 0
                // for a real id.
                IServiceResult<Int32> result = new ServiceResult<Int32>(false, 0);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Insert a new price record into the database. Note that the priceid member in the
        /// given record is not used on input; instead the priceid value will be assigned and
        /// returned in the result.
        /// </summary>
        /// <param name="price">New product price data.</param>
        /// <returns>Returns ServiceResult to indicate success or failure. On success, there is a member priceid giving the id assigned to the new price record.</returns>
        public IServiceResult<IPrice> InsertPrice (IPrice price)
        {
            try
            {
                // Whatever PriceId the input carries is overwritten below by the id the repository
                // assigns.
                IEntityPrice entityPrice = Converter.ToEntityPrice(price);
                // The id returned by the insert is written back before the record is converted
                // again, so the caller receives the stored record with its new id.
                entityPrice.PriceId = _repository.InsertPrice(entityPrice);
                // The parameter is reassigned to a freshly converted object. The caller's original
                // IPrice is not updated by this method; only the returned value carries the new
                // id.
                price = Converter.ToPrice(entityPrice);
                return new ServiceResult<IPrice>(true, price);
            }
            catch (Exception exc)
            {
                // On failure no partial record is returned. The value is null even if the
                // repository inserted the row before throwing.
                IServiceResult<IPrice> result = new ServiceResult<IPrice>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return attributes for a product in the cached product database.
        /// </summary>
        /// <param name="productid">Unique id of the product to get information for.</param>
        /// <returns>Returns IProduct giving product information for the the given product id.</returns>
        public IServiceResult<IProduct> GetProduct (Int32? productid)
        {
            try
            {
                // Unlike GetPrice, there is no separate not-found branch here. A missing product
                // ends up in the general catch and is reported as a failure with a null value.
                IEntityProduct entityProduct = _repository.GetProduct(productid);
                IProduct product = Converter.ToProduct(entityProduct);
                return new ServiceResult<IProduct>(true, product);
            }
            catch (Exception exc)
            {
                IServiceResult<IProduct> result = new ServiceResult<IProduct>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Insert a new product record into the cached product database. The productid member of the given
        /// record is not used on input; the id assigned to the new record is returned in the result.
        /// </summary>
        /// <param name="product">The product data to be inserted.</param>
        /// <returns>Returns ServiceResult<IProduct> to indicate success or error. On success, there is member product where member 
        /// productid is set to the id assigned to the inserted record.</returns>
        public IServiceResult<IProduct> InsertProduct (IProduct product)
        {
            try
            {
                // The input ProductId is ignored; the repository's returned id replaces it on the
                // next line.
                IEntityProduct entityProduct = Converter.ToEntityProduct(product);
                entityProduct.ProductId = _repository.InsertProduct(entityProduct);
                // The caller's object is left as it was. Read the assigned ProductId from the
                // returned value.
                product = Converter.ToProduct(entityProduct);
                return new ServiceResult<IProduct>(true, product);
            }
            catch (Exception exc)
            {
                IServiceResult<IProduct> result = new ServiceResult<IProduct>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }
        
        /// <summary>
        /// Delete a picture record from the cached product database.
        /// </summary>
        /// <param name="pictureid">Unique id of the picture to be deleted.</param>
        /// <returns>Returns ServiceResult to indicate success or error.</returns>
        public IServiceResult DeletePicture(Int32 pictureid)
        {
            try
            {
                // No existence check is made first. Whether deleting an unknown id throws depends
                // on the repository, and only a throw turns into a failed result.
                _repository.DeletePicture(pictureid);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Delete a single given product record from the cached product database.
        /// </summary>
        /// <param name="productid">Unique id of the product to be deleted.</param>
        /// <returns>Returns ServiceResult to indicate success or error.</returns>
        public IServiceResult DeleteProduct (Int32? productid)
        {
            try
            {
                // Same rule as DeletePicture. Success means only that the repository did not
                // throw, not that a row was removed.
                _repository.DeleteProduct(productid);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update an existing product record in the cached product database.
        /// </summary>
        /// <param name="product">Provides product data to update with.</param>
        /// <returns>Returns ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdateProduct (IProduct product)
        {
            try
            {
                // The whole product is converted and handed to the repository. Which record is
                // matched and which columns are written is decided there, not here.
                IEntityProduct entityProduct = Converter.ToEntityProduct(product);
                _repository.UpdateProduct(entityProduct);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }
        
        /// <summary>
        /// Given information type and name, return the string value from the information table.
        /// </summary>
        /// <param name="infoType">Type.</param>
        /// <param name="infoName">Name.</param>
        /// <returns>Value for the given information type and name.</returns>
        public IServiceResult<string> GetCurrentLocaleString(Int32 infoType, string infoName)
        {
            try
            {
                // Whatever the repository returns is passed through as the value, including null,
                // and still reports success.
                return new ServiceResult<string>(true, _repository.GetCurrentLocaleString(infoType, infoName));
            }
            catch (Exception exc)
            {
                IServiceResult<string> result = new ServiceResult<string>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Given a product id, return that product's associated symbol.
        /// </summary>
        /// <param name="productid">Product id of product to be returned.</param>
        /// <returns>Product's symbol.</returns>
        public IServiceResult<ISymbol> GetSymbolByProduct(Int32? productid)
        {
            try
            {
                // A product without a symbol is expected. The repository signals it with
                // NordetroRecordNotFoundException, handled below as success with information.
                IEntitySymbol entitySymbol = _repository.GetSymbolByProduct(productid);
                ISymbol symbol = Converter.ToSymbol(entitySymbol);
                return new ServiceResult<ISymbol>(true, ResultCode.Success, symbol);
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // Success is true with ResultCode.SuccessWithInfo and a null symbol. The captured
                // exception explains why the value is null.
                IServiceResult<ISymbol> result = new ServiceResult<ISymbol>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                // ResultCode.Error is set explicitly here. The two-argument constructor used
                // elsewhere leaves the code to ServiceResult's own default.
                IServiceResult<ISymbol> result = new ServiceResult<ISymbol>(false, ResultCode.Error, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Insert a new symbol record into the cached product database.
        /// </summary>
        /// <param name="symbol">New symbol record.</param>
        public IServiceResult<ISymbol> InsertSymbol(ISymbol symbol)
        {
            try
            {
                // The input SymbolId is overwritten by the id assigned on insert.
                IEntitySymbol entitySymbol = Converter.ToEntitySymbol(symbol);
                entitySymbol.SymbolId = _repository.InsertSymbol(entitySymbol);
                // The returned symbol is a new object that carries the assigned id.
                symbol = Converter.ToSymbol(entitySymbol);
                return new ServiceResult<ISymbol>(true, symbol);
            }
            catch (Exception exc)
            {
                IServiceResult<ISymbol> result = new ServiceResult<ISymbol>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the subcategory record matching the given subcategory id in the cached product database
        /// subcategories table.
        /// </summary>
        /// <param name="subcategoryid">Subcategory id.</param>
        /// <returns>Subcategory.</returns>
        public IServiceResult<ISubcategory> GetSubcategory(Int32 subcategoryid)
        {
            try
            {
                // A missing subcategory is reported as success with a null value, not as a
                // failure.
                IEntitySubcategory entitySubcategory = _repository.GetSubcategory(subcategoryid);
                ISubcategory subcategory = Converter.ToSubcategory(entitySubcategory);
                return new ServiceResult<ISubcategory>(true, subcategory);
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // Callers must check the value for null even when the result reports success.
                IServiceResult<ISubcategory> result = new ServiceResult<ISubcategory>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                // Only exceptions other than record-not-found reach this branch.
                IServiceResult<ISubcategory> result = new ServiceResult<ISubcategory>(false, null);
                result.CaptureErrors(exc);

                return result;
            }
        }

        /// <summary>
        /// Return the labor rate record matching the given rate id in the cached product database ratetable.
        /// </summary>
        /// <param name="rateid">Labor rate id.</param>
        /// <returns>LaborRate.</returns>
        public IServiceResult<ILaborRate> GetLaborRate(Int32 rateid)
        {
            try
            {
                // A missing labor rate follows the same success-with-null rule as GetSubcategory.
                IEntityLaborRate entityRate = _repository.GetLaborRate(rateid);
                ILaborRate rate = Converter.ToLaborRate(entityRate);
                return new ServiceResult<ILaborRate>(true, rate);
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // A null value with ResultCode.SuccessWithInfo means no rate has this id.
                IServiceResult<ILaborRate> result = new ServiceResult<ILaborRate>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                IServiceResult<ILaborRate> result = new ServiceResult<ILaborRate>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Delete a labor rate record from the database.
        /// </summary>
        /// <param name="rateid">Unique id of the labor rate record to be deleted.</param>
        public IServiceResult DeleteLaborRate(Int32 rateid)
        {
            try
            {
                // Nothing here checks IsLaborRateInUse first. Callers that must not remove a rate
                // still in use have to call it themselves before deleting.
                _repository.DeleteLaborRate(rateid);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Delete a price record from the database.
        /// </summary>
        /// <param name="priceid">Unique id of the price record to be deleted.</param>
        public IServiceResult DeletePrice(Int32? priceid)
        {
            try
            {
                // A null priceid is handed to the repository unchanged.
                _repository.DeletePrice(priceid);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }
       
        /// <summary>
        /// Return a list of labor rate records from the cached product database laborrate table.
        /// </summary>
        /// <returns>List of labor rate records.</returns>
        public IServiceResult<List<ILaborRate>> GetLaborRates()
        {
            // The list is created before the try so that the failure branch can still return it,
            // never null. If a conversion throws partway through, the list holds the items
            // converted so far.
            List<ILaborRate> list = new List<ILaborRate>();

            try
            {
                // If the repository returns null, the foreach throws and the result is a failure
                // with an empty list.
                List<IEntityLaborRate> entityList = _repository.GetLaborRates();

                foreach (IEntityLaborRate entityRate in entityList)
                {
                    list.Add(Converter.ToLaborRate(entityRate));
                }

                return new ServiceResult<List<ILaborRate>>(true, list);
            }
            catch (Exception exc)
            {
                // The value on failure is the same list instance. It may be empty or partly
                // filled, so always check the success flag before using it.
                IServiceResult<List<ILaborRate>> result = new ServiceResult<List<ILaborRate>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update the cached product database laborrate table record whose rateid matches a given ILaborRate.
        /// </summary>
        /// <param name="rate">Labor rate record data. Whose rateid matches the rateid member on a record in this table
        /// is updated with all the other member values.</param>
        public IServiceResult UpdateLaborRate(ILaborRate rate)
        {
            try
            {
                // The whole record is passed through. Which record gets updated is matched by
                // RateId in the repository.
                IEntityLaborRate entityRate = Converter.ToEntityLaborRate(rate);
                _repository.UpdateLaborRate(entityRate);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Insert a new labor rate record into the laborrate table of the cached product database.
        /// </summary>
        /// <param name="rate">New labor rate data.</param>
        /// <returns>Error (false) or not. On success ILaborRate object, new labor rate data.</returns>
        public IServiceResult<ILaborRate> InsertLaborRate(ILaborRate rate)
        {
            try
            {
                // The input RateId is ignored; it is replaced by the id assigned on insert.
                IEntityLaborRate entityRate = Converter.ToEntityLaborRate(rate);

                entityRate.RateId = _repository.InsertLaborRate(entityRate);

                // The returned rate is newly converted and carries the assigned RateId. The
                // caller's object is unchanged.
                rate = Converter.ToLaborRate(entityRate);

                return new ServiceResult<ILaborRate>(true, rate);
            }
            catch (Exception exc)
            {
                IServiceResult<ILaborRate> result = new ServiceResult<ILaborRate>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Returns a list of all categories and all subcategories in the cached product database.
        /// </summary>
        /// <returns>List of ICategorySubcategorySummary. On error there is a message providing error details.</returns>
        public IServiceResult<List<ICategorySubcategorySummary>> GetCategorySubcategoryList()
        {
            // As with the other list readers, the list exists before the try so that a failure
            // still returns a non-null, possibly partial, list.
            List<ICategorySubcategorySummary> list = new List<ICategorySubcategorySummary>();

            try
            {
                List<IEntityCategorySubcategorySummary> entityList = _repository.GetCategorySubcategoryList();

                foreach (IEntityCategorySubcategorySummary entitySummary in entityList)
                {
                    list.Add(Converter.ToCategorySubcategorySummary(entitySummary));
                }

                return new ServiceResult<List<ICategorySubcategorySummary>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ICategorySubcategorySummary>> result = new ServiceResult<List<ICategorySubcategorySummary>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, given a subcategory id, return a list of all products in the subcategory.
        /// </summary>
        /// <param name="subcategoryId">Unique subcategory id.</param>
        /// <returns>List of IProductImage.</returns>
        public IServiceResult<List<IProductImage>> GetProductsBySubcategory(Int32 subcategoryId)
        {
            // The list is created before the try. A failure partway through returns the items
            // converted so far, together with success false.
            List<IProductImage> list = new List<IProductImage>();

            try
            {
                List<IEntityProductImage> entityList = _repository.GetProductsBySubcategory(subcategoryId);

                foreach (IEntityProductImage entityProduct in entityList)
                {
                    list.Add(Converter.ToProductImage(entityProduct));
                }

                return new ServiceResult<List<IProductImage>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IProductImage>> result = new ServiceResult<List<IProductImage>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Method to call to return all products in a given subcategory.
        /// </summary>
        /// <param name="subcategoryId">Unique id of 'parent' subcategory.</param>
        /// <returns>List of IProduct if no exception occurs, otherwise empty list and error information.</returns>
        public IServiceResult<List<IProduct>> GetSubcategoryProducts(Int32 subcategoryId)
        {
            // This returns full IProduct records, whereas GetProductsBySubcategory returns
            // IProductImage items for the same subcategory.
            List<IProduct> list = new List<IProduct>();

            try
            {
                List<IEntityProduct> entityList = _repository.GetSubcategoryProducts(subcategoryId);

                foreach (IEntityProduct entityProduct in entityList)
                {
                    list.Add(Converter.ToProduct(entityProduct));
                }

                return new ServiceResult<List<IProduct>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IProduct>> result = new ServiceResult<List<IProduct>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Given an optional productid value, return the product pictures.
        /// </summary>
        /// <param name="productId">Optional unique product id.</param>
        /// <returns>List of IProductImage containing one element for each picture.</returns>
        public IServiceResult<List<IProductImage>> GetProductImages(Int32? productId)
        {
            // A null productId is passed through to the repository, which decides what "no
            // product" selects.
            List<IProductImage> list = new List<IProductImage>();

            try
            {
                List<IEntityProductImage> entityList = _repository.GetProductImages(productId);

                foreach (IEntityProductImage entityProductImage in entityList)
                {
                    list.Add(Converter.ToProductImage(entityProductImage));
                }

                return new ServiceResult<List<IProductImage>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IProductImage>> result = new ServiceResult<List<IProductImage>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all products in the cached product database.
        /// </summary>
        /// <returns>List of IProductImage.</returns>
        public IServiceResult<List<IProductImage>> GetProducts()
        {
            // This returns every product as IProductImage items. GetAllProducts returns the full
            // IProduct records.
            List<IProductImage> list = new List<IProductImage>();

            try
            {
                List<IEntityProductImage> entityList = _repository.GetProducts();

                foreach (IEntityProductImage entityProductImage in entityList)
                {
                    list.Add(Converter.ToProductImage(entityProductImage));
                }

                return new ServiceResult<List<IProductImage>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IProductImage>> result = new ServiceResult<List<IProductImage>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all the products in the cached product database having all attributes set.
        /// </summary>
        /// <returns>List of IProduct.</returns>
        public IServiceResult<List<IProduct>> GetAllProducts()
        {
            // Every product is loaded and converted in memory. The cost grows with the size of the
            // catalogue.
            List<IProduct> list = new List<IProduct>();

            try
            {
                List<IEntityProduct> entityList = _repository.GetAllProducts();

                foreach (IEntityProduct entityProduct in entityList)
                {
                    list.Add(Converter.ToProduct(entityProduct));
                }

                return new ServiceResult<List<IProduct>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IProduct>> result = new ServiceResult<List<IProduct>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, this method queries the repository method GetPriceList() returning all prices
        /// into a service layer list and returning this to the consumer.
        /// </summary>
        /// <returns>List<IPriceListItem> Where IPriceListItem is the service layer prices type.</returns>
        public IServiceResult<List<IPriceListItem>> GetPriceList()
        {
            // The list is created before the try, so a failure returns a non-null list that may be
            // partly filled.
            List<IPriceListItem> list = new List<IPriceListItem>();

            try
            {
                List<IEntityPriceListItem> entityList = _repository.GetPriceList();

                foreach (IEntityPriceListItem entityPriceListItem in entityList)
                {
                    list.Add(Converter.ToPriceListItem(entityPriceListItem));
                }

                return new ServiceResult<List<IPriceListItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IPriceListItem>> result = new ServiceResult<List<IPriceListItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// For a given productid value, return all of the product prices as a list.
        /// </summary>
        /// <param name="productid">Optional unique product id.</param>
        /// <returns>List of IPrice.</returns>
        public IServiceResult<List<IPrice>> GetPricesByProduct(Int32? productid)
        {
            // A null productid is passed through unchanged.
            List<IPrice> list = new List<IPrice>();

            try
            {
                List<IEntityPrice> entityList = _repository.GetPricesByProduct(productid);

                foreach (IEntityPrice entityPrice in entityList)
                {
                    list.Add(Converter.ToPrice(entityPrice));
                }

                return new ServiceResult<List<IPrice>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IPrice>> result = new ServiceResult<List<IPrice>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Determine whether another labor rate record than the given one already uses the given description.
        /// </summary>
        /// <param name="rateid">Unique id of the labor rate record to be excluded from the check.</param>
        /// <param name="description">Labor rate description to look for.</param>
        /// <returns>True when another labor rate record has the same description.</returns>
        public IServiceResult<Boolean> IsDuplicateLaborRate(Int32 rateid, String description)
        {
            try
            {
                // All rates are loaded and compared in memory, not filtered in the query, so the
                // cost grows with the size of the rate table.
                List<IEntityLaborRate> entityList = _repository.GetLaborRates();

                // The loop stops at the first match. An empty table yields false.
                foreach (IEntityLaborRate entityRate in entityList)
                {
                    // Skipping the record's own RateId lets an existing rate be saved with its
                    // unchanged description. For a new record, pass an id no stored rate uses, so
                    // that every record is compared. The == comparison is ordinal and
                    // case-sensitive, so "Mowing" and "mowing" are not duplicates. A null
                    // description matches only stored null descriptions.
                    if (entityRate.RateId != rateid && entityRate.Description == description)
                    {
                        // The first value is the success flag and the second is the answer: a
                        // duplicate exists.
                        return new ServiceResult<Boolean>(true, true);
                    }
                }

                // A success flag of true with a value of false means no other rate uses this
                // description.
                return new ServiceResult<Boolean>(true, false);
            }
            catch (Exception exc)
            {
                // On failure the value is false. Callers must check success before reading it as
                // "no duplicate".
                IServiceResult<Boolean> result = new ServiceResult<Boolean>(false, false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Determine whether the given labor rate is in use.
        /// </summary>
        /// <param name="rateid">Unique id of the labor rate record.</param>
        /// <returns>True when the labor rate is in use.</returns>
        public IServiceResult<Boolean> IsLaborRateInUse(Int32 rateid)
        {
            try
            {
                // The rule for "in use" lives entirely in the repository.
                Boolean inUse = _repository.IsLaborRateInUse(rateid);
                return new ServiceResult<Boolean>(true, inUse);
            }
            catch (Exception exc)
            {
                // A failed check reports false, the same value as "not in use". A caller that
                // deletes on false without checking success could delete a rate that is still in
                // use.
                IServiceResult<Boolean> result = new ServiceResult<Boolean>(false, false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the paths of all subcategories in the cached product database.
        /// </summary>
        /// <returns>List of ISubcategoryPathItem.</returns>
        public IServiceResult<List<ISubcategoryPathItem>> GetSubcategoryPaths()
        {
            // The list is created before the try so that the failure result still carries a
            // non-null list.
            List<ISubcategoryPathItem> list = new List<ISubcategoryPathItem>();

            try
            {
                List<IEntitySubcategoryPathItem> entityList = _repository.GetSubcategoryPaths();

                foreach (IEntitySubcategoryPathItem entityItem in entityList)
                {
                    list.Add(Converter.ToSubcategoryPathItem(entityItem));
                }

                return new ServiceResult<List<ISubcategoryPathItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISubcategoryPathItem>> result = new ServiceResult<List<ISubcategoryPathItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update the path of each given subcategory in the cached product database.
        /// </summary>
        /// <param name="items">Subcategory paths to save.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdateSubcateogryPaths(List<ISubcategoryPathItem> items)
        {
            try
            {
                // Each path is converted and written separately, in list order. An exception stops
                // the loop, and paths written before it are not undone here. A null list throws
                // and gives a failed result. An empty list succeeds without touching the database.
                foreach (ISubcategoryPathItem item in items)
                {
                    // The repository method is UpdateSubcategoryPath, while the public method
                    // keeps its own spelling.
                    _repository.UpdateSubcategoryPath(Converter.ToEntitySubcategoryPathItem(item));
                }

                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all polytypes in the cached product database.
        /// </summary>
        /// <returns>List of IPolyType.</returns>
        public IServiceResult<List<IPolyType>> GetPolyTypes()
        {
            // The list is created before the try, so a failure still returns a non-null list.
            List<IPolyType> list = new List<IPolyType>();

            try
            {
                List<IEntityPolyType> entityList = _repository.GetPolyTypes();

                foreach (IEntityPolyType entityPolyType in entityList)
                {
                    list.Add(Converter.ToPolyType(entityPolyType));
                }

                return new ServiceResult<List<IPolyType>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IPolyType>> result = new ServiceResult<List<IPolyType>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the names of all subcategories in the cached product database.
        /// </summary>
        /// <returns>List of ISubcategoryNameItem.</returns>
        public IServiceResult<List<ISubcategoryNameItem>> GetSubcategoryNames()
        {
            // This covers all subcategories. GetSubcategories filters them by category.
            List<ISubcategoryNameItem> list = new List<ISubcategoryNameItem>();

            try
            {
                List<IEntitySubcategoryName> entityList = _repository.GetSubcategoryNames();

                foreach (IEntitySubcategoryName entityName in entityList)
                {
                    list.Add(Converter.ToSubcategoryName(entityName));
                }

                return new ServiceResult<List<ISubcategoryNameItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISubcategoryNameItem>> result = new ServiceResult<List<ISubcategoryNameItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update a polytype record in the cached product database.
        /// </summary>
        /// <param name="polyType">Polytype data to update with.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdatePolyType(IPolyType polyType)
        {
            try
            {
                // The polytype is converted and updated in one repository call.
                _repository.UpdatePolyType(Converter.ToEntityPolyType(polyType));
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all thumbnails in the cached product database.
        /// </summary>
        /// <returns>List of IThumbnailItem.</returns>
        public IServiceResult<List<IThumbnailItem>> GetAllThumbnails()
        {
            // This reads every thumbnail. The two GetQuoteThumbnails overloads narrow the set.
            List<IThumbnailItem> list = new List<IThumbnailItem>();

            try
            {
                List<IEntityThumbnail> entityList = _repository.GetThumbnails();

                foreach (IEntityThumbnail entityThumbnail in entityList)
                {
                    list.Add(Converter.ToThumbnail(entityThumbnail));
                }

                return new ServiceResult<List<IThumbnailItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IThumbnailItem>> result = new ServiceResult<List<IThumbnailItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all quote thumbnails in the cached product database.
        /// </summary>
        /// <returns>List of IThumbnailItem.</returns>
        public IServiceResult<List<IThumbnailItem>> GetQuoteThumbnails()
        {
            // This overload has no quote filter. The overload taking quoteid returns one quote's
            // thumbnails.
            List<IThumbnailItem> list = new List<IThumbnailItem>();

            try
            {
                List<IEntityThumbnail> entityList = _repository.GetQuoteThumbnails();

                foreach (IEntityThumbnail entityThumbnail in entityList)
                {
                    list.Add(Converter.ToThumbnail(entityThumbnail));
                }

                return new ServiceResult<List<IThumbnailItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IThumbnailItem>> result = new ServiceResult<List<IThumbnailItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the thumbnails of the given quote.
        /// </summary>
        /// <param name="quoteid">Unique quote id.</param>
        /// <returns>List of IThumbnailItem.</returns>
        public IServiceResult<List<IThumbnailItem>> GetQuoteThumbnails(Int32 quoteid)
        {
            // A quote id with no thumbnails gives an empty list with success true.
            List<IThumbnailItem> list = new List<IThumbnailItem>();

            try
            {
                List<IEntityThumbnail> entityList = _repository.GetQuoteThumbnails(quoteid);

                foreach (IEntityThumbnail entityThumbnail in entityList)
                {
                    list.Add(Converter.ToThumbnail(entityThumbnail));
                }

                return new ServiceResult<List<IThumbnailItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IThumbnailItem>> result = new ServiceResult<List<IThumbnailItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update a thumbnail record in the cached product database.
        /// </summary>
        /// <param name="thumbnail">Thumbnail data to update with.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdateThumbnail(IThumbnailItem thumbnail)
        {
            try
            {
                // Record matching is done in the repository from the converted thumbnail.
                _repository.UpdateThumbnail(Converter.ToEntityThumbnail(thumbnail));
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Look up the price record by SKU and common name and update its size, prices, charges and labor values.
        /// </summary>
        /// <param name="priceUpdate">New price values.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdatePrice(IPriceUpdate priceUpdate)
        {
            try
            {
                // The record is located by SKU together with CommonName, not by price id. A failed
                // lookup ends in the general catch and is reported as a failure, with nothing
                // updated.
                IEntityPrice entityPrice = _repository.GetPrice(priceUpdate.SKU, priceUpdate.CommonName);
                // Only the nine fields assigned here are changed. Every other column keeps the
                // value read from the stored record, because that same entity is written back.
                entityPrice.SizeOrUnit = priceUpdate.SizeOrUnit;
                entityPrice.ListPrice = priceUpdate.ListPrice;
                entityPrice.NetPrice = priceUpdate.NetPrice;
                entityPrice.Cost = priceUpdate.Cost;
                entityPrice.GuaranteeCharge = priceUpdate.GuaranteeCharge;
                entityPrice.InstallationCharge = priceUpdate.InstallationCharge;
                entityPrice.DeliveryCharge = priceUpdate.DeliveryCharge;
                entityPrice.LaborHours = priceUpdate.LaborHours;
                entityPrice.LaborCharge = priceUpdate.LaborCharge;
                // The write uses the entity just read, so the price id and unlisted fields are
                // those of the matched record.
                _repository.UpdatePrice(entityPrice);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update a price record and, when it is flagged as the default size or unit, make it the default price.
        /// </summary>
        /// <param name="Price">Price data to update with.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdatePrice(IPrice Price)
        {
            try
            {
                // The price row is updated first. If the default step below throws, this update
                // has already been made, and the result still reports failure.
                _repository.UpdatePrice(Converter.ToEntityPrice(Price));

                // The default is set only when the flag is true. Clearing the flag on one price
                // does not choose another price as the default here.
                if (Price.DefaultSizeOrUnit)
                {
                    // A second, separate conversion of the same input is passed, so
                    // SetDefaultPrice sees the same values that were just written.
                    _repository.SetDefaultPrice(Converter.ToEntityPrice(Price));
                }

                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all categories in the cached product database.
        /// </summary>
        /// <returns>List of ICategoryItem.</returns>
        public IServiceResult<List<ICategoryItem>> GetCategoryList()
        {
            // The list is created before the try, so a failure returns a non-null, possibly
            // partial, list.
            List<ICategoryItem> list = new List<ICategoryItem>();

            try
            {
                List<IEntityCategoryItem> entityList = _repository.GetCategoryList();

                foreach (IEntityCategoryItem entityCategory in entityList)
                {
                    list.Add(Converter.ToCategoryItem(entityCategory));
                }

                return new ServiceResult<List<ICategoryItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ICategoryItem>> result = new ServiceResult<List<ICategoryItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the category matching the given category id.
        /// </summary>
        /// <param name="CategoryId">Unique category id.</param>
        /// <returns>ICategoryItem, or null when no such record exists.</returns>
        public IServiceResult<ICategoryItem> GetCategory(Int32 CategoryId)
        {
            try
            {
                // If the repository throws NordetroRecordNotFoundException, the result is success
                // with a null category rather than a failure.
                ICategoryItem category = Converter.ToCategoryItem(_repository.GetCategory(CategoryId));
                return new ServiceResult<ICategoryItem>(true, category);
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // A null value with ResultCode.SuccessWithInfo means no category has this id.
                IServiceResult<ICategoryItem> result = new ServiceResult<ICategoryItem>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                IServiceResult<ICategoryItem> result = new ServiceResult<ICategoryItem>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the names of all subcategories in the given category.
        /// </summary>
        /// <param name="CategoryId">Unique category id.</param>
        /// <returns>List of ISubcategoryNameItem.</returns>
        public IServiceResult<List<ISubcategoryNameItem>> GetSubcategories(Int32 CategoryId)
        {
            List<ISubcategoryNameItem> list = new List<ISubcategoryNameItem>();

            try
            {
                // This calls the same repository method as GetSubcategoryNames, but the overload
                // taking a category id filters the names.
                List<IEntitySubcategoryName> entityList = _repository.GetSubcategoryNames(CategoryId);

                foreach (IEntitySubcategoryName entityName in entityList)
                {
                    list.Add(Converter.ToSubcategoryName(entityName));
                }

                return new ServiceResult<List<ISubcategoryNameItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISubcategoryNameItem>> result = new ServiceResult<List<ISubcategoryNameItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the sizes used in the given subcategory.
        /// </summary>
        /// <param name="subcategoryid">Unique subcategory id.</param>
        /// <returns>List of ISizeOrUnitItem.</returns>
        public IServiceResult<List<ISizeOrUnitItem>> GetSizes(Int32 subcategoryid)
        {
            // This returns the sizes of one subcategory. The overload taking three lists covers a
            // selection.
            List<ISizeOrUnitItem> list = new List<ISizeOrUnitItem>();

            try
            {
                List<IEntitySize> entityList = _repository.GetSizes(subcategoryid);

                foreach (IEntitySize entitySize in entityList)
                {
                    list.Add(Converter.ToSizeOrUnit(entitySize));
                }

                return new ServiceResult<List<ISizeOrUnitItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISizeOrUnitItem>> result = new ServiceResult<List<ISizeOrUnitItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the sizes used in the given selected categories, subcategories and products.
        /// </summary>
        /// <param name="categories">List of selected category ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty.</param>
        /// <param name="products">List of selected productids or empty.</param>
        /// <returns>List of ISizeOrUnitItem.</returns>
        public IServiceResult<List<ISizeOrUnitItem>> GetSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products)
        {
            // The three selection lists are passed through unchanged. How empty subcategory or
            // product lists widen the selection is decided by the repository.
            List<ISizeOrUnitItem> list = new List<ISizeOrUnitItem>();

            try
            {
                List<IEntitySize> entityList = _repository.GetSizes(categories, subcategories, products);

                foreach (IEntitySize entitySize in entityList)
                {
                    list.Add(Converter.ToSizeOrUnit(entitySize));
                }

                return new ServiceResult<List<ISizeOrUnitItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISizeOrUnitItem>> result = new ServiceResult<List<ISizeOrUnitItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return how often the given size occurs in the given selected categories, subcategories and products.
        /// </summary>
        /// <param name="categories">List of selected category ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty.</param>
        /// <param name="products">List of selected productids or empty.</param>
        /// <param name="size">Size or unit string.</param>
        /// <returns>Number of matching records.</returns>
        public IServiceResult<Int32> GetSizeCount(List<Int32> categories, List<Int32> subcategories, List<Int32> products, String size)
        {
            try
            {
                // On success this is the repository's count. On failure the value is 0, so check
                // the success flag before treating 0 as "not used".
                Int32 count = _repository.GetSizeCount(categories, subcategories, products, size);
                return new ServiceResult<Int32>(true, count);
            }
            catch (Exception exc)
            {
                IServiceResult<Int32> result = new ServiceResult<Int32>(false, 0);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the number of products in the given selected categories, subcategories and products.
        /// </summary>
        /// <param name="categories">List of selected category ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty.</param>
        /// <param name="products">List of selected productids or empty.</param>
        /// <returns>Number of products.</returns>
        public IServiceResult<Int32> GetProductCount(List<Int32> categories, List<Int32> subcategories, List<Int32> products)
        {
            try
            {
                // A value of 0 on failure looks the same as an empty selection unless the success
                // flag is checked.
                Int32 count = _repository.GetProductCount(categories, subcategories, products);
                return new ServiceResult<Int32>(true, count);
            }
            catch (Exception exc)
            {
                IServiceResult<Int32> result = new ServiceResult<Int32>(false, 0);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the sizes of the given product.
        /// </summary>
        /// <param name="productid">Unique product id.</param>
        /// <returns>List of ISizeOrUnitItem.</returns>
        public IServiceResult<List<ISizeOrUnitItem>> GetSizesByProduct(Int32? productid)
        {
            List<ISizeOrUnitItem> list = new List<ISizeOrUnitItem>();

            try
            {
                // A null productid is passed through to the repository.
                List<IEntitySize> entityList = _repository.GetSizesByProduct(productid);

                foreach (IEntitySize entitySize in entityList)
                {
                    list.Add(Converter.ToSizeOrUnit(entitySize));
                }

                return new ServiceResult<List<ISizeOrUnitItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISizeOrUnitItem>> result = new ServiceResult<List<ISizeOrUnitItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update a subcategory record in the cached product database.
        /// </summary>
        /// <param name="subcategory">Subcategory data to update with.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdateSubcategory(ISubcategory subcategory)
        {
            try
            {
                // The subcategory is converted and written in one repository call.
                _repository.UpdateSubcategory(Converter.ToEntitySubcategory(subcategory));
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all product classifications.
        /// </summary>
        /// <returns>List of string.</returns>
        public IServiceResult<List<String>> GetClassifications()
        {
            try
            {
                // The repository's list is returned as it is, not copied. If the repository
                // returns null, the result reports success with a null value.
                return new ServiceResult<List<String>>(true, _repository.GetClassifications());
            }
            catch (Exception exc)
            {
                // On failure a new empty list is returned, so the value is never null on this
                // path.
                IServiceResult<List<String>> result = new ServiceResult<List<String>>(false, new List<String>());
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all product colors.
        /// </summary>
        /// <returns>List of string.</returns>
        public IServiceResult<List<String>> GetColors()
        {
            try
            {
                // The repository's list is passed through as it is, the same as for
                // classifications.
                return new ServiceResult<List<String>>(true, _repository.GetColors());
            }
            catch (Exception exc)
            {
                IServiceResult<List<String>> result = new ServiceResult<List<String>>(false, new List<String>());
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all product soils.
        /// </summary>
        /// <returns>List of string.</returns>
        public IServiceResult<List<String>> GetSoils()
        {
            try
            {
                // The failure branch below returns an empty list rather than null.
                return new ServiceResult<List<String>>(true, _repository.GetSoils());
            }
            catch (Exception exc)
            {
                IServiceResult<List<String>> result = new ServiceResult<List<String>>(false, new List<String>());
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all product web sites.
        /// </summary>
        /// <returns>List of string.</returns>
        public IServiceResult<List<String>> GetWebSites()
        {
            try
            {
                // The repository's list is returned directly on success.
                return new ServiceResult<List<String>>(true, _repository.GetWebSites());
            }
            catch (Exception exc)
            {
                IServiceResult<List<String>> result = new ServiceResult<List<String>>(false, new List<String>());
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all product contributors.
        /// </summary>
        /// <returns>List of string.</returns>
        public IServiceResult<List<String>> GetContributors()
        {
            try
            {
                // The repository's list is returned directly on success.
                return new ServiceResult<List<String>>(true, _repository.GetContributors());
            }
            catch (Exception exc)
            {
                IServiceResult<List<String>> result = new ServiceResult<List<String>>(false, new List<String>());
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the information string with the given id.
        /// </summary>
        /// <param name="id">Unique information id.</param>
        /// <returns>Information string, or an empty string when no such record exists.</returns>
        public IServiceResult<String> GetInfo(Int32 id)
        {
            try
            {
                // Whatever string the repository returns, including null, is reported as success.
                return new ServiceResult<String>(true, _repository.GetInfo(id));
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // A missing record gives String.Empty rather than null, with
                // ResultCode.SuccessWithInfo. An empty value can therefore mean either "not found"
                // or a stored empty string, and only the code tells them apart.
                IServiceResult<String> result = new ServiceResult<String>(true, ResultCode.SuccessWithInfo, String.Empty);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                // A failure also yields String.Empty, so check the success flag.
                IServiceResult<String> result = new ServiceResult<String>(false, String.Empty);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return all information records of the given type.
        /// </summary>
        /// <param name="typeid">Information type.</param>
        /// <returns>List of IInfoItem.</returns>
        public IServiceResult<List<IInfoItem>> GetInfoByType(Int32 typeid)
        {
            List<IInfoItem> list = new List<IInfoItem>();

            try
            {
                // A type with no records gives an empty list with success true.
                List<IEntityInfoItem> entityList = _repository.GetInfoByType(typeid);

                foreach (IEntityInfoItem entityInfo in entityList)
                {
                    list.Add(Converter.ToInfoItem(entityInfo));
                }

                return new ServiceResult<List<IInfoItem>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IInfoItem>> result = new ServiceResult<List<IInfoItem>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the picture of the given product at the given index.
        /// </summary>
        /// <param name="productid">Unique product id.</param>
        /// <param name="index">Picture index.</param>
        /// <returns>INordetroPicture, or null when no such record exists.</returns>
        public IServiceResult<INordetroPicture> GetPicture(Int32? productid, Int32 index)
        {
            try
            {
                // The picture is selected by product and index. A missing picture comes back as
                // success with a null value.
                INordetroPicture picture = Converter.ToNordetroPicture(_repository.GetPicture(productid, index));
                return new ServiceResult<INordetroPicture>(true, picture);
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // A null picture with ResultCode.SuccessWithInfo means nothing exists at this
                // index for this product.
                IServiceResult<INordetroPicture> result = new ServiceResult<INordetroPicture>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                IServiceResult<INordetroPicture> result = new ServiceResult<INordetroPicture>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the picture with the given picture id.
        /// </summary>
        /// <param name="pictureId">Unique picture id.</param>
        /// <returns>INordetroPicture, or null when no such record exists.</returns>
        public IServiceResult<INordetroPicture> GetPicture(Int32 pictureId)
        {
            try
            {
                // This overload selects by picture id rather than by product and index. The
                // not-found rule is the same.
                INordetroPicture picture = Converter.ToNordetroPicture(_repository.GetPicture(pictureId));
                return new ServiceResult<INordetroPicture>(true, picture);
            }
            catch (NordetroRecordNotFoundException exc)
            {
                IServiceResult<INordetroPicture> result = new ServiceResult<INordetroPicture>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                IServiceResult<INordetroPicture> result = new ServiceResult<INordetroPicture>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update a picture record in the cached product database.
        /// </summary>
        /// <param name="picture">Picture data to update with.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdatePicture(INordetroPicture picture)
        {
            try
            {
                // The picture is converted and written in one repository call.
                _repository.UpdatePicture(Converter.ToEntityPicture(picture));
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Insert a new picture record into the cached product database.
        /// </summary>
        /// <param name="picture">New picture data.</param>
        /// <returns>On success the picture with the id assigned to the new record.</returns>
        public IServiceResult<INordetroPicture> InsertPicture(INordetroPicture picture)
        {
            try
            {
                // The input PictureId is ignored; it is replaced by the id assigned on insert.
                IEntityPicture entityPicture = Converter.ToEntityPicture(picture);
                entityPicture.PictureId = _repository.InsertPicture(entityPicture);
                // The returned picture carries the new id. The caller's object is unchanged.
                picture = Converter.ToNordetroPicture(entityPicture);
                return new ServiceResult<INordetroPicture>(true, picture);
            }
            catch (Exception exc)
            {
                IServiceResult<INordetroPicture> result = new ServiceResult<INordetroPicture>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Make the picture at the given index the default picture of the given object.
        /// </summary>
        /// <param name="objectid">Unique object id.</param>
        /// <param name="pictureindex">Picture index.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult SetDefaultPicture(Int32? objectid, Int32 pictureindex)
        {
            try
            {
                // A null objectid and the index are passed through as they are. Any range check on
                // the index is done by the repository.
                _repository.SetDefaultPicture(objectid, pictureindex);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the render of the given product.
        /// </summary>
        /// <param name="productId">Unique product id.</param>
        /// <returns>IRender, or null when no such record exists.</returns>
        public IServiceResult<IRender> GetRender(Int32? productId)
        {
            try
            {
                // A product without a render is expected. It comes back as success with a null
                // value.
                IEntityRender entityRender = _repository.GetRender(productId);
                return new ServiceResult<IRender>(true, ResultCode.Success, Converter.ToRender(entityRender));
            }
            catch (NordetroRecordNotFoundException exc)
            {
                // Callers must test the value for null even when the result reports success.
                IServiceResult<IRender> result = new ServiceResult<IRender>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(exc);
                return result;
            }
            catch (Exception exc)
            {
                // ResultCode.Error is set explicitly on this failure path.
                IServiceResult<IRender> result = new ServiceResult<IRender>(false, ResultCode.Error, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Make the given size the default size of the given subcategory.
        /// </summary>
        /// <param name="subcategoryid">Unique subcategory id.</param>
        /// <param name="sizeorunit">Size or unit string.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult SetDefaultSize(Int32 subcategoryid, String sizeorunit)
        {
            try
            {
                // The size string is passed unchanged, so it must match the stored size text
                // exactly as the repository compares it.
                _repository.SetDefaultSize(subcategoryid, sizeorunit);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Make the given size the default size of the given product.
        /// </summary>
        /// <param name="productid">Unique product id.</param>
        /// <param name="sizeorunit">Size or unit string.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult SetDefaultSizeByProduct(Int32? productid, String sizeorunit)
        {
            try
            {
                // A null productid is passed through unchanged.
                _repository.SetDefaultSizeByProduct(productid, sizeorunit);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Update a render record in the cached product database.
        /// </summary>
        /// <param name="render">Render data to update with.</param>
        /// <returns>ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdateRender(IRender render)
        {
            try
            {
                // The render is converted and written in one repository call.
                _repository.UpdateRender(Converter.ToEntityRender(render));
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Insert a new render record into the cached product database.
        /// </summary>
        /// <param name="render">New render data.</param>
        /// <returns>On success the render with the id assigned to the new record.</returns>
        public IServiceResult<IRender> InsertRender(IRender render)
        {
            try
            {
                // The input RenderId is ignored; it is replaced by the id assigned on insert.
                IEntityRender entityRender = Converter.ToEntityRender(render);
                entityRender.RenderId = _repository.InsertRender(entityRender);
                // The returned render carries the assigned RenderId.
                render = Converter.ToRender(entityRender);
                return new ServiceResult<IRender>(true, render);
            }
            catch (Exception exc)
            {
                IServiceResult<IRender> result = new ServiceResult<IRender>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Delete a single product size record.
        /// </summary>
        /// <param name="subcategoryId">Unique subcategory id.</param>
        /// <param name="size">Price sizeorunit string.</param>
        public IServiceResult DeleteSize(Int32 subcategoryId, String size)
        {
            try
            {
                // The size is identified by subcategory plus size text, not by a price id.
                _repository.DeleteSize(subcategoryId, size);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, return a list of product names.
        /// </summary>
        /// <param name="productId">Optional productid for finding product names.</param>
        /// <returns>List of string (product names).</returns>
        public IServiceResult<List<String>> GetProductNames(Int32? productId)
        {
            // This empty list is the value returned on failure. On success it is replaced by the
            // repository's own list.
            List<String> list = new List<String>();

            try
            {
                // The repository's list is returned directly, not copied. A null returned by the
                // repository is reported as success with a null value.
                list = _repository.GetProductNames(productId);
                return new ServiceResult<List<String>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<String>> result = new ServiceResult<List<String>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached database, apply a price setting to selected products in the database.
        /// </summary>
        /// <param name="categories">List of selected categories ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty.</param>
        /// <param name="products">List of selected productids or empty.</param>
        /// <param name="priceSetting">Price setting to save to price records.</param>
        /// <param name="isMainThread">Passed on to the repository.</param>
        /// <returns>Returns ServiceResult to indicate success or error.</returns>
        public IServiceResult UpdatePrices(List<Int32> categories, List<Int32> subcategories, List<Int32> products, IPriceSetting priceSetting, Boolean isMainThread)
        {
            try
            {
                // The whole batch runs in one repository call. Whether a failure partway through
                // leaves some prices changed depends on the repository. isMainThread is passed
                // through unchanged.
                _repository.UpdatePrices(categories, subcategories, products, Converter.ToEntityPriceSetting(priceSetting), isMainThread);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the current service (database), given selected categories, subcategories and/or products (where subcategories and products lists may be empty) replace the
        /// sizeorunit value of all matching prices.
        /// </summary>
        /// <param name="categories">List of selected categories ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty.</param>
        /// <param name="products">List of selected productids or empty.</param>
        /// <param name="oldSizeOrUnit">The string value to be replaced.</param>
        /// <param name="newSizeOrUnit">The string value to replace with.</param>
        /// <returns>ServiceResult to indicate success (Error=false) or not.</returns>
        public IServiceResult UpdateSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products, String oldSizeOrUnit, String newSizeOrUnit)
        {
            try
            {
                // Every matching price has its size text replaced from oldSizeOrUnit to
                // newSizeOrUnit in one repository call.
                _repository.UpdateSizes(categories, subcategories, products, oldSizeOrUnit, newSizeOrUnit);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, add the given size to the products of the selected categories, subcategories or products.
        /// </summary>
        /// <param name="categories">List of selected category ids to updated.</param>
        /// <param name="subcategories">List of subcategory ids or empty list.</param>
        /// <param name="products">List of selected productid's to be updated or empty to update all.</param>
        /// <param name="sizeOrUnit">New size to add to price records.</param>
        /// <returns>ServiceResult to indicate success (Error=false) or failure.</returns>
        public IServiceResult AddSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products, String sizeOrUnit)
        {
            try
            {
                // How empty subcategory or product lists widen the selection is decided by the
                // repository.
                _repository.AddSizes(categories, subcategories, products, sizeOrUnit);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, delete a list of sizes from all given categories or all given subcategories or all given products.
        /// </summary>
        /// <param name="categories">List of selected category ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty list.</param>
        /// <param name="products">List of selected (productid) products or empty list.</param>
        /// <param name="sizeOrUnit">List of sizes to delete, each of which is deleted for all given categories or all given subcategories or all given products.</param>
        /// <returns>ServiceResult to indicate success (Error=false) or not.</returns>
        public IServiceResult DeleteSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products, List<String> sizeOrUnit)
        {
            try
            {
                // All listed sizes are removed in one repository call. An empty size list is
                // passed through as it is.
                _repository.DeleteSizes(categories, subcategories, products, sizeOrUnit);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the current service, given selected categories, subcategories or product ids (where subcategories or productid lists may be empty lists), change
        /// the product discount.
        /// </summary>
        /// <param name="categories">List of selected category ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty list.</param>
        /// <param name="products">List of selected productids or empty list.</param>
        /// <param name="discount">New discount percent.</param>
        /// <returns>ServiceResult to indicate success (Error=false) or not.</returns>
        public IServiceResult UpdateDiscounts(List<Int32> categories, List<Int32> subcategories, List<Int32> products, Decimal discount)
        {
            try
            {
                // The discount is passed through without any range check. Its meaning as a percent
                // is set by the repository.
                _repository.UpdateDiscounts(categories, subcategories, products, discount);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the current service (database), given selected categories, subcategories and/or products, increase or decrease list price per product as a percentage
        /// (positive means an increase and negative means a decrease).
        /// </summary>
        /// <param name="categories">List of selected categories ids.</param>
        /// <param name="subcategories">List of selected subcategory ids or empty.</param>
        /// <param name="products">List of selected productids or empty.</param>
        /// <param name="priceAdjustment">Percentage increase or decrease of list price applied.</param>
        /// <returns>ServiceResult to indicate success (Error=false) or not.</returns>
        public IServiceResult AdjustPrices(List<Int32> categories, List<Int32> subcategories, List<Int32> products, Decimal priceAdjustment)
        {
            try
            {
                // A positive value raises the list price and a negative value lowers it, as a
                // percentage. For example, 10 turns a list price of 50.00 into 55.00, and -10
                // turns it into 45.00, if the repository applies the plain percentage. No range
                // check is made here.
                _repository.AdjustPrices(categories, subcategories, products, priceAdjustment);
                return new ServiceResult(true);
            }
            catch (Exception exc)
            {
                IServiceResult result = new ServiceResult(false);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, return a list of all products identified by SKU.
        /// </summary>
        /// <returns>ISKUProduct list. On error, details are provided for the error.</returns>
        public IServiceResult<List<ISKUProduct>> GetProductsBySKU()
        {
            // The list is created before the try, so a failure returns a non-null, possibly
            // partial, list.
            List<ISKUProduct> list = new List<ISKUProduct>();

            try
            {
                List<IEntitySKUProduct> entityList = _repository.GetProductsBySKU();

                foreach (IEntitySKUProduct entity in entityList)
                {
                    list.Add(Converter.ToSKUProduct(entity));
                }

                return new ServiceResult<List<ISKUProduct>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISKUProduct>> result = new ServiceResult<List<ISKUProduct>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, for the given product search criteria, return the list of matching products.
        /// </summary>
        /// <param name="criteria">Search 'where' clause columns and values to include in the search.</param>
        /// <returns>List of IProduct for each matching product.</returns>
        public IServiceResult<List<IProduct>> PerformSearch(ISearchCriteria criteria)
        {
            List<IProduct> list = new List<IProduct>();

            try
            {
                // The search criteria are converted before the call. A conversion failure is
                // reported the same way as a query failure.
                List<IEntityProduct> entityList = _repository.PerformSearch(Converter.ToEntitySearchCriteria(criteria));

                foreach (IEntityProduct entityProduct in entityList)
                {
                    list.Add(Converter.ToProduct(entityProduct));
                }

                return new ServiceResult<List<IProduct>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<IProduct>> result = new ServiceResult<List<IProduct>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// In the cached product database, given a list of productids, return a list of ISKUProduct for price list reporting.
        /// </summary>
        /// <param name="products">List of selected productids.</param>
        /// <returns>List of ISKUProduct.</returns>
        public IServiceResult<List<ISKUProduct>> SelectPrices(List<Int32?> products)
        {
            List<ISKUProduct> list = new List<ISKUProduct>();

            try
            {
                // The ids are nullable and are passed through as they are, so any null entries
                // reach the repository unchanged.
                List<IEntitySKUProduct> entityList = _repository.SelectPrices(products);

                foreach (IEntitySKUProduct entity in entityList)
                {
                    list.Add(Converter.ToSKUProduct(entity));
                }

                return new ServiceResult<List<ISKUProduct>>(true, list);
            }
            catch (Exception exc)
            {
                IServiceResult<List<ISKUProduct>> result = new ServiceResult<List<ISKUProduct>>(false, list);
                result.CaptureErrors(exc);
                return result;
            }
        }

        /// <summary>
        /// Return the price, product and subcategory information for the given price id.
        /// </summary>
        /// <param name="priceid">Unique price id.</param>
        /// <returns>IPriceProductSubcategory.</returns>
        public IServiceResult<IPriceProductSubcategory> GetPriceProductSubcategory(Int32? priceid)
        {
            try
            {
                // There is no not-found branch here. A missing price is reported as a failure with
                // a null value.
                IEntityPriceProductSubcategory result = _repository.GetPriceProductSubcategory(priceid);
                return new ServiceResult<IPriceProductSubcategory>(true, Converter.ToPriceProductSubcategory(result));
            }
            catch (Exception exc)
            {
                IServiceResult<IPriceProductSubcategory> result = new ServiceResult<IPriceProductSubcategory>(false, null);
                result.CaptureErrors(exc);
                return result;
            }
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Implement IDisposable method Dispose with parameter for determining if code within the 'disposable' section of this class should be
        /// permitted to run.
        /// </summary>
        /// <param name="disposing">True when called from Dispose().</param>
        protected virtual void Dispose (Boolean disposing)
        {
            // A second Dispose call finds the flag already set and does nothing, so the repository
            // is never disposed twice.
            if (!disposedValue)
            {
                // The repository is a managed object, so it is released only on the Dispose() path
                // and never from a finalizer path.
                if (disposing)
                    _repository.Dispose();

                // The flag is set even when disposing is false, so a later Dispose(true) will not
                // dispose the repository.
                disposedValue = true;
            }
        }

        /// <summary>
        /// Implement IDisposable method Dispose to dispose of all class fields.
        /// </summary>
        public void Dispose ()
        {
            // Every public disposal goes through Dispose(Boolean) with disposing true.
            Dispose(true);
        }

        #endregion
    }

    #endregion
}
