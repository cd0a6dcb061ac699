using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Nordetro.PROLandscape.DataLayer.Services
{
    /// <summary>
    /// The only instance state is the disposal flag near the end; every other method works only
    /// from its arguments and a freshly located repository, so one call's result never depends on
    /// an earlier call on the same instance.
    /// </summary>
    public class ProductService : IProductService, IDisposable
    {
        

        /// <summary>
        /// Gets the specified price from database
        /// </summary>
        /// <returns>Price</returns>
        public IServiceResult<IPrice> GetPrice(int? priceid)
        {
            // The using block disposes the repository whether the return value was built or an
            // exception left the block, so an exception from the locator, from the query or from
            // the conversion lands in one of the catches below with the repository already
            // released.
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved
                //using the service locator to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The three-argument constructor states ResultCode.Success explicitly, which
                    // lets callers compare this code against SuccessWithInfo from the not-found
                    // branch.
                    return new ServiceResult<IPrice>(true, 
                        ResultCode.Success, 
                        Converter.ToPrice(repol.GetPrice(priceid)));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // The not-found clause has to stay above the general Exception clause, because C#
                // rejects a catch for a derived exception type placed after one for its base. A
                // missing price is not a failure here: success is true, the code is
                // SuccessWithInfo and the value is null, so a caller must check the value before
                // using it even when the result reports success.
                ServiceResult<IPrice> input = new ServiceResult<IPrice>(true, ResultCode.SuccessWithInfo, null);
                // The exception is still recorded, so the message explaining the missing record
                // travels with the otherwise successful result.
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                // Any other error gives success false and a null value; no result code is passed
                // here, unlike the not-found branch above.
                ServiceResult<IPrice> input = new ServiceResult<IPrice>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Gets a list of prices filtered by productid.
        /// </summary>
        /// <param name="productid">the product id</param>
        /// <returns>ICollection of type IPrice</returns>
        public IServiceResult<List<IPrice>> GetPricesByProduct(int? productid)
        {
            // The list is created before the try so the failure branch can return it. If the
            // repository yields five prices and the third conversion throws, the failed result
            // carries the two prices already converted; if the repository call itself throws, it
            // carries an empty list.
            var prices = new List<IPrice>();

            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Entities are converted in the order the repository yields them; no sorting,
                    // filtering or de-duplication happens here.
                    foreach (Repositories.Models.IEntityPrice item in repol.GetPricesByProduct(productid))
                    {
                        prices.Add(Converter.ToPrice(item));
                    }

                    // An empty sequence from the repository ends here as a successful result
                    // holding an empty list, not as a failure.
                    return new ServiceResult<List<IPrice>>(true, prices);
                }
            }
            catch (Exception ex)
            {
                // Unlike GetPrice, a not-found exception is not singled out here, so it produces a
                // failed result like any other error.
                ServiceResult<List<IPrice>> input = new ServiceResult<List<IPrice>>(false, prices);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Returns the newest product as an int
        /// </summary>
        /// <returns>int</returns>
        public IServiceResult<int> GetNewestProduct()
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The repository's int is passed through unchanged, with no conversion step.
                    return new ServiceResult<int>(true, repol.GetNewestProduct());
                }
            }
            catch (Exception ex)
            {
                // new int() is 0, so a failure and a stored value of 0 both carry 0; only the
                // success flag tells them apart.
                ServiceResult<int> input = new ServiceResult<int>(false, new int());
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Writes a new price and returns it with the key the repository assigned.
        /// </summary>
        public IServiceResult<IPrice> InsertPrice(IPrice price)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The service model is turned into a repository entity so the repository can
                    // store it.
                    IEntityPrice entityPrice = Converter.ToEntityPrice(price);

                    // The key returned by the insert is written onto the entity before it is
                    // converted back, so the returned IPrice carries the stored id; a caller that
                    // needs the new id reads it from the result's value.
                    entityPrice.PriceId = repol.InsertPrice(entityPrice);
                    return new ServiceResult<IPrice>(true, Converter.ToPrice(entityPrice));
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while converting the argument before the
                // insert, gives a failed result with no price.
                ServiceResult<IPrice> input = new ServiceResult<IPrice>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Gets the specified product from database
        /// </summary>
        /// <returns>DataProduct</returns>
        public IServiceResult<IProduct> GetProduct(int? productid)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // There is no separate not-found branch here, so a
                    // NordetroRecordNotFoundException from the product lookup ends in the general
                    // catch with success false, unlike GetPrice and GetSubcategory.
                    return new ServiceResult<IProduct>(true, Converter.ToProduct(repol.GetProduct(productid)));
                }
            }
            catch (Exception ex)
            {
                ServiceResult<IProduct> input = new ServiceResult<IProduct>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Inserts a product record in the drafixdata_product table
        /// </summary>
        /// <param name="product">product - of IProduct type</param>
        /// <returns>IServiceResult</returns>
        public IServiceResult<IProduct> InsertProduct(IProduct product)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Same insert pattern as InsertPrice: convert, insert, copy the new key onto
                    // the entity, convert back.
                    IEntityProduct entityProduct = Converter.ToEntityProduct(product);

                    // ProductId on the entity is overwritten with the repository's return value,
                    // whatever id the incoming product held.
                    entityProduct.ProductId = repol.InsertProduct(entityProduct);
                    return new ServiceResult<IProduct>(true, Converter.ToProduct(entityProduct));
                }
            }
            catch (Exception ex)
            {
                ServiceResult<IProduct> input = new ServiceResult<IProduct>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Takes a plain int, while DeleteProduct and DeletePrice take int? and hand a possible
        /// null straight to the repository.
        /// </summary>
        public IServiceResult DeletePicture(int pictureid)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    repol.DeletePicture(pictureid);

                    // The non-generic ServiceResult carries only the outcome and captured errors,
                    // no value.
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Deletes a product record in the drafixdata_product table
        /// </summary>
        /// <param name="productid">Product's Identity</param>
        /// <returns>ServiceResult</returns>
        public IServiceResult DeleteProduct(int? productid)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The nullable id reaches the repository unchanged; nothing in this method
                    // checks for null.
                    repol.DeleteProduct(productid);

                    // Success means only that the repository call returned without throwing; no
                    // count of removed rows comes back.
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Writes the whole product back after converting it; which columns change is decided by
        /// the repository's UpdateProduct.
        /// </summary>
        public IServiceResult UpdateProduct(IProduct product)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Conversion runs inside the try, so a failure while converting the product is
                    // reported the same way as a failure while writing it.
                    repol.UpdateProduct(Converter.ToEntityProduct(product));

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Looks up one localized string by a numeric type and a name.
        /// </summary>
        public IServiceResult<string> GetCurrentLocaleString(int infoType, string infoName)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Both arguments are forwarded unchanged and the returned string is passed
                    // through without conversion.
                    return new ServiceResult<string>(true, repol.GetCurrentLocaleString(infoType, infoName));
                }
            }
            catch (Exception ex)
            {
                // Failure yields a null string, whereas GetInfo returns string.Empty in both its
                // failure branches.
                ServiceResult<string> input = new ServiceResult<string>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Gets the symbol associated with the productid
        /// </summary>
        /// <param name="productid">the product id</param>
        /// <returns>ISymbol object</returns>
        public IServiceResult<ISymbol> GetSymbolByProduct(int? productid)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Success is set explicitly, matching GetPrice and GetRender, which also use
                    // the three-argument constructor.
                    return new ServiceResult<ISymbol>(true, ResultCode.Success, Converter.ToSymbol(repol.GetSymbolByProduct(productid)));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A product with no symbol row gives success with SuccessWithInfo and a null
                // symbol, so callers branch on the value as well as on the flag.
                ServiceResult<ISymbol> input = new ServiceResult<ISymbol>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                // The failure code is given explicitly as ResultCode.Error here, as in GetRender;
                // most other failure branches pass no code at all.
                ServiceResult<ISymbol> input = new ServiceResult<ISymbol>(false, ResultCode.Error, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<ISymbol> InsertSymbol(ISymbol symbol)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Same insert pattern as the other Insert methods: the symbol becomes an
                    // entity, the insert's return value is stored in SymbolId, and the entity is
                    // converted back for the result.
                    IEntitySymbol entitySymbol = Converter.ToEntitySymbol(symbol);

                    // The returned ISymbol is built from the entity after this assignment, so its
                    // SymbolId is the key the repository produced.
                    entitySymbol.SymbolId = repol.InsertSymbol(entitySymbol);
                    return new ServiceResult<ISymbol>(true, Converter.ToSymbol(entitySymbol));
                }
            }
            catch (Exception ex)
            {
                ServiceResult<ISymbol> input = new ServiceResult<ISymbol>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Gets the subcategory for the specified subcategoryid.
        /// </summary>
        /// <param name="subcategoryid">Unique identifier of subcategory entity</param>
        /// <returns>ISubcategory</returns>
        public IServiceResult<ISubcategory> GetSubcategory(int subcategoryid)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // A subcategory id that matches no row reaches the not-found branch below
                    // instead of the general failure.
                    return new ServiceResult<ISubcategory>(true, Converter.ToSubcategory(repol.GetSubcategory(subcategoryid)));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // Not-found is reported as success with SuccessWithInfo and a null subcategory.
                ServiceResult<ISubcategory> input = new ServiceResult<ISubcategory>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                ServiceResult<ISubcategory> input = new ServiceResult<ISubcategory>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Single-rate lookup with the same not-found handling as GetPrice and GetSubcategory.
        /// </summary>
        public IServiceResult<ILaborRate> GetLaborRate(int rateid)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The three-argument form is not used here, so the success code is whatever
                    // the two-argument constructor sets.
                    return new ServiceResult<ILaborRate>(true, 
                        Converter.ToLaborRate(repol.GetLaborRate(rateid)));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A rate id with no row gives success, SuccessWithInfo and a null rate.
                ServiceResult<ILaborRate> input = new ServiceResult<ILaborRate>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                ServiceResult<ILaborRate> input = new ServiceResult<ILaborRate>(false, null);
                input.CaptureErrors(ex);

                return input;
            }       
        }

        /// <summary>
        /// Deletes without consulting IsLaborRateInUse; that check is a separate call a caller can
        /// make first.
        /// </summary>
        public IServiceResult DeleteLaborRate(int rateid)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The rate id is forwarded unchanged; whether a missing id throws is decided
                    // by the repository.
                    repol.DeleteLaborRate(rateid);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Takes int?, so a null id is passed on to the repository as is.
        /// </summary>
        public IServiceResult DeletePrice(int? priceid)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Only the repository call sits between locating the repository and reporting
                    // success, so a success result means DeletePrice returned normally.
                    repol.DeletePrice(priceid);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<ILaborRate>> GetLaborRates()
        {
            // Declared before the try so that a failure mid-way returns the rates already
            // converted rather than nothing.
            var rates = new List<ILaborRate>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Every stored rate is read and converted; there is no filtering argument.
                    foreach (IEntityLaborRate item in repol.GetLaborRates())
                    {
                        rates.Add(Converter.ToLaborRate(item));
                    }

                    // The caller receives the same list object that was filled in the loop.
                    return new ServiceResult<List<ILaborRate>>(true, rates);
                }
            }
            catch (Exception ex)
            {
                // Failure still returns the list, partly filled if the error came from a later
                // conversion, so its contents are not a complete set of rates.
                ServiceResult<List<ILaborRate>> input = new ServiceResult<List<ILaborRate>>(false, rates);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Converts the rate and writes it back; IsDuplicateLaborRate is a separate check a caller
        /// can run before this.
        /// </summary>
        public IServiceResult UpdateLaborRate(ILaborRate rate)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Conversion happens inside the try, so a failure converting the rate is
                    // reported as a failed update.
                    repol.UpdateLaborRate(Converter.ToEntityLaborRate(rate));
                    
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Insert pattern again: convert, insert, copy the generated RateId back, convert to the
        /// service model.
        /// </summary>
        public IServiceResult<ILaborRate> InsertLaborRate(ILaborRate rate)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    IEntityLaborRate entityRate = Converter.ToEntityLaborRate(rate);

                    // After this line the entity holds the repository's key, which is what the
                    // returned ILaborRate carries.
                    entityRate.RateId = repol.InsertLaborRate(entityRate);
                    return new ServiceResult<ILaborRate>(true, Converter.ToLaborRate(entityRate));
                }
            }
            catch (Exception ex)
            {
                // On failure the value is null, so callers should check success before reading the
                // new rate.
                ServiceResult<ILaborRate> input = new ServiceResult<ILaborRate>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<ICategorySubcategorySummary>> GetCategorySubcategoryList()
        {
            // Collects category and subcategory summary rows; on failure the partly filled list is
            // returned.
            var list = new List<ICategorySubcategorySummary>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each summary entity is converted with ToCategorySubcategorySummary in
                    // repository order.
                    foreach (IEntityCategorySubcategorySummary item in repol.GetCategorySubcategoryList())
                    {
                        list.Add(Converter.ToCategorySubcategorySummary(item));
                    }

                    return new ServiceResult<List<ICategorySubcategorySummary>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ICategorySubcategorySummary>> input = new ServiceResult<List<ICategorySubcategorySummary>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Returns IProductImage entries, while GetSubcategoryProducts with the same argument
        /// returns full IProduct entries from a different repository call.
        /// </summary>
        public IServiceResult<List<IProductImage>> GetProductsBySubcategory(int subcategoryId)
        {
            var list = new List<IProductImage>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The subcategory id goes to the repository unchanged; an id with no products
                    // leads to a successful empty list if the repository yields nothing.
                    foreach (IEntityProductImage item in repol.GetProductsBySubcategory(subcategoryId))
                    {
                        list.Add(Converter.ToProductImage(item));
                    }

                    return new ServiceResult<List<IProductImage>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IProductImage>> input = new ServiceResult<List<IProductImage>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Same subcategory id as GetProductsBySubcategory but read through GetSubcategoryProducts
        /// and converted with ToProduct.
        /// </summary>
        public IServiceResult<List<IProduct>> GetSubcategoryProducts(int subcategoryId)
        {
            var list = new List<IProduct>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Items are IEntityProduct here, converted one at a time so a conversion error
                    // keeps the earlier products in the failed result.
                    foreach (IEntityProduct item in repol.GetSubcategoryProducts(subcategoryId))
                    {
                        list.Add(Converter.ToProduct(item));
                    }

                    return new ServiceResult<List<IProduct>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IProduct>> input = new ServiceResult<List<IProduct>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Reads images for one product; a null productId is forwarded unchanged.
        /// </summary>
        public IServiceResult<List<IProductImage>> GetProductImages(int? productId)
        {
            var list = new List<IProductImage>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each image entity is converted with ToProductImage, the same converter
                    // GetProducts and GetProductsBySubcategory use.
                    foreach (IEntityProductImage item in repol.GetProductImages(productId))
                    {
                        list.Add(Converter.ToProductImage(item));
                    }

                    return new ServiceResult<List<IProductImage>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IProductImage>> input = new ServiceResult<List<IProductImage>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Despite the name, the items are converted with ToProductImage, so the result is a list
        /// of IProductImage rather than IProduct.
        /// </summary>
        public IServiceResult<List<IProductImage>> GetProducts()
        {
            var list = new List<IProductImage>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Reads every product row the repository's GetProducts returns; there is no
                    // filter argument.
                    foreach (IEntityProductImage item in repol.GetProducts())
                    {
                        list.Add(Converter.ToProductImage(item));
                    }

                    return new ServiceResult<List<IProductImage>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IProductImage>> input = new ServiceResult<List<IProductImage>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Unlike GetProducts, this returns IProduct values and skips the conversion loop.
        /// </summary>
        public IServiceResult<List<IProduct>> GetAllProducts()
        {
            var list = new List<IProduct>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The repository already returns a List<IProduct>, so its list object becomes
                    // the result value directly with no per-item conversion.
                    list = repol.GetAllDataProducts();

                    return new ServiceResult<List<IProduct>>(true, list);
                }
            }
            catch (Exception ex)
            {
                // If GetAllDataProducts throws, the assignment never happened, so the failed
                // result carries the empty list created above.
                ServiceResult<List<IProduct>> input = new ServiceResult<List<IProduct>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Builds the price list view from the repository's price-list entities.
        /// </summary>
        public IServiceResult<List<IPriceListItem>> GetPriceList()
        {
            var list = new List<IPriceListItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each IEntityPriceListItem is converted with ToPriceListItem in repository
                    // order.
                    foreach (IEntityPriceListItem item in repol.GetPriceList())
                    {
                        list.Add(Converter.ToPriceListItem(item));
                    }

                    return new ServiceResult<List<IPriceListItem>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IPriceListItem>> input = new ServiceResult<List<IPriceListItem>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Reports whether another labor rate already uses the given description. Stored rates
        /// {1:"Crew", 2:"Crew"}: a call with (1, "Crew") skips rate 1 and matches rate 2, giving
        /// true; a call with (3, "crew") gives false because string == is case-sensitive. A new
        /// rate can be checked by passing an id no stored rate has, so every rate is compared.
        /// </summary>
        public IServiceResult<bool> IsDuplicateLaborRate(int rateid, string description)
        {
            List<ILaborRate> list = new List<ILaborRate>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // All rates are loaded and compared in memory rather than with a filtered
                    // query.
                    foreach (IEntityLaborRate item in repol.GetLaborRates())
                    {
                        if (item.RateId != rateid)   // where not current item
                        {
                            if (item.Description == description) // is duplicate description
                            {
                                // The first match ends the scan and the repository is disposed on
                                // the way out of the using block.
                                return new ServiceResult<bool>(true, true);
                            }
                        }
                    }

                    // Reached only when no other rate has exactly the same description, including
                    // when there are no rates at all.
                    return new ServiceResult<bool>(true, false);
                }
            }
            catch (Exception ex)
            {
                // False on failure reads like "not a duplicate", so callers must check the success
                // flag before accepting a description.
                ServiceResult<bool> input = new ServiceResult<bool>(false, false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<bool> IsLaborRateInUse(int rateid)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The in-use test is made entirely by the repository; this method only wraps
                    // its answer.
                    bool isInUse = repol.IsLaborRateInUse(rateid);
                    return new ServiceResult<bool>(true, isInUse);
                }
            }
            catch (Exception ex)
            {
                // False on failure reads like "not in use", so a caller deciding whether to delete
                // a rate should check the success flag first.
                ServiceResult<bool> input = new ServiceResult<bool>(false, false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<ISubcategoryPathItem>> GetSubcategoryPaths()
        {
            var list = new List<ISubcategoryPathItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each path entity is converted with ToSubcategoryPathItem; the list is what
                    // UpdateSubcateogryPaths expects back.
                    foreach (IEntitySubcategoryPathItem item in repol.GetSubcategoryPaths())
                    {
                        list.Add(Converter.ToSubcategoryPathItem(item));
                    }

                    return new ServiceResult<List<ISubcategoryPathItem>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISubcategoryPathItem>> input = new ServiceResult<List<ISubcategoryPathItem>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult UpdateSubcateogryPaths(List<ISubcategoryPathItem> items)
        {
            try
            {
                // The instance of the repository has been removed from the constructor and is retrieved using the service locator
                //to simplify future asp.net core implementation.
                // Because all items are updated they should all be sent to this method
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each item is a separate repository call in list order. If the fourth call
                    // throws, the first three have already been sent and the rest are not, and the
                    // result is a failure. An empty list succeeds without any call; a null list
                    // makes the foreach throw NullReferenceException, which the catch reports.
                    foreach (ISubcategoryPathItem item in items)
                    {
                        // Conversion happens per item inside the loop, so a conversion error on
                        // one item stops the loop at that item.
                        repol.UpdateSubcategoryPath(Converter.ToEntitySubcategoryPathItem(item));
                    }

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<IPolyType>> GetPolyTypes()
        {
            var list = new List<IPolyType>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each poly type entity is converted with ToPolyType; on failure the partly
                    // filled list is returned.
                    foreach (IEntityPolyType item in repol.GetPolyTypes())
                    {
                        list.Add(Converter.ToPolyType(item));
                    }

                    return new ServiceResult<List<IPolyType>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IPolyType>> input = new ServiceResult<List<IPolyType>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<ISubcategoryNameItem>> GetSubcategoryNames()
        {
            var list = new List<ISubcategoryNameItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Uses the parameterless repository overload; GetSubcategories below uses the
                    // overload that takes a category id.
                    foreach (IEntitySubcategoryName item in repol.GetSubcategoryNames())
                    {
                        list.Add(Converter.ToSubcategoryName(item));
                    }

                    return new ServiceResult<List<ISubcategoryNameItem>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISubcategoryNameItem>> input = new ServiceResult<List<ISubcategoryNameItem>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Converts and writes back a single poly type.
        /// </summary>
        public IServiceResult UpdatePolyType(IPolyType polyType)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Conversion and update run in the same try, so either failing gives the same
                    // failed result.
                    repol.UpdatePolyType(Converter.ToEntityPolyType(polyType));
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<IThumbnailItem>> GetAllThumbnails()
        {
            var list = new List<IThumbnailItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Reads repol.GetThumbnails; GetQuoteThumbnails reads a different repository
                    // method but converts with the same ToThumbnail.
                    foreach (IEntityThumbnail item in repol.GetThumbnails())
                    {
                        list.Add(Converter.ToThumbnail(item));
                    }

                    return new ServiceResult<List<IThumbnailItem>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IThumbnailItem>> input = new ServiceResult<List<IThumbnailItem>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<IThumbnailItem>> GetQuoteThumbnails()
        {
            var list = new List<IThumbnailItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Only the source query differs from GetAllThumbnails; the item type and
                    // conversion are identical.
                    foreach (IEntityThumbnail item in repol.GetQuoteThumbnails())
                    {
                        list.Add(Converter.ToThumbnail(item));
                    }

                    return new ServiceResult<List<IThumbnailItem>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<IThumbnailItem>> input = new ServiceResult<List<IThumbnailItem>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult UpdateThumbnail(IThumbnailItem thumbnail)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The thumbnail is converted back to its entity form before the write.
                    repol.UpdateThumbnail(Converter.ToEntityThumbnail(thumbnail));
                    
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        #region Operations update

        /// <summary>
        /// Hands out a new repository from the locator without a using block, so the caller owns it
        /// and must dispose it; this is the repository UpdatePriceBatch expects. There is no try
        /// here, so a locator failure throws to the caller instead of coming back as a result.
        /// </summary>
        public IRepository GetRepository()
        {
            return ServiceLocator.Current.Get<IRepository>();
        }

        /// <summary>
        /// Uses the repository passed in and never disposes it, so one repository can serve a whole
        /// batch of calls and be released by the caller afterward. A null priceUpdate or null
        /// repository makes a member access throw inside the try, which comes back as a failed
        /// result.
        /// </summary>
        public IServiceResult UpdatePriceBatch(IRepository repository, IPriceUpdate priceUpdate)
        {
            try
            {
                // A fresh entity comes from the repositories' factory and only the SKU, by which
                // UpdatePriceSpecial finds the stored rows, and the nine price fields below are
                // copied onto it. Any other field keeps whatever the new instance defaults to.
                Repositories.Models.IEntityPrice entityPrice = EntityFactory.Get<Repositories.Models.IEntityPrice>();
                entityPrice.SKU = priceUpdate.SKU;
                entityPrice.SizeOrUnit = priceUpdate.SizeOrUnit;
                entityPrice.ListPrice = priceUpdate.ListPrice;
                entityPrice.NetPrice = priceUpdate.NetPrice;
                entityPrice.Cost = priceUpdate.Cost;
                entityPrice.GuaranteeCharge = priceUpdate.GuaranteeCharge;
                entityPrice.InstallationCharge = priceUpdate.InstallationCharge;
                entityPrice.DeliveryCharge = priceUpdate.DeliveryCharge;
                entityPrice.LaborHours = priceUpdate.LaborHours;
                entityPrice.LaborCharge = priceUpdate.LaborCharge;
                 
                // Unlike UpdatePrice(IPriceUpdate) below, no stored row is read first and
                // CommonName is not copied, so only the values set above go to UpdatePriceSpecial.
                repository.UpdatePriceSpecial(entityPrice);
                // The repository stays open after this return, ready for the next item in the
                // batch.
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        // This updates the selected price.
        public IServiceResult UpdatePrice(IPriceUpdate priceUpdate)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The stored price is looked up by SKU and CommonName together; if that
                    // returns null, the first assignment below throws NullReferenceException and
                    // the catch reports failure.
                    Repositories.Models.IEntityPrice entityPrice = repol.GetPrice(priceUpdate.SKU, priceUpdate.CommonName);

                    // Only the nine price fields are overwritten, so every other field of the
                    // loaded entity keeps its stored value when written back.
                    entityPrice.SizeOrUnit = priceUpdate.SizeOrUnit;
                    entityPrice.ListPrice = priceUpdate.ListPrice;
                    entityPrice.NetPrice = priceUpdate.NetPrice;
                    entityPrice.Cost = priceUpdate.Cost;
                    entityPrice.GuaranteeCharge = priceUpdate.GuaranteeCharge;
                    entityPrice.InstallationCharge = priceUpdate.InstallationCharge;
                    entityPrice.DeliveryCharge = priceUpdate.DeliveryCharge;
                    entityPrice.LaborHours = priceUpdate.LaborHours;
                    entityPrice.LaborCharge = priceUpdate.LaborCharge;
                    // The read and the write use the same repository instance inside one using
                    // block.
                    repol.UpdatePrice(entityPrice);
                
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Writes a full price and, when it is marked as the default size or unit, runs
        /// SetDefaultPrice as a second repository call.
        /// </summary>
        public IServiceResult UpdatePrice(IPrice Price)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // update selected item first.
                    repol.UpdatePrice(Converter.ToEntityPrice(Price));
                                  
                    // if default is checked unset other items as default and resubmit update
                    if (Price.DefaultSizeOrUnit)
                    {
                        // ToEntityPrice is called a second time, giving another entity built from
                        // the same Price. SetDefaultPrice runs only after UpdatePrice returned; if
                        // it throws, the result is a failure although the first call already
                        // completed.
                        repol.SetDefaultPrice(Converter.ToEntityPrice(Price));
                    }

                    // Success means both calls returned, or only the first when DefaultSizeOrUnit
                    // was false.
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<ICategoryItem>> GetCategoryList()
        {
            var categoryList = new List<ICategoryItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each category entity is converted with ToCategoryItem; a failure mid-way
                    // keeps the categories already converted.
                    foreach (Repositories.Models.IEntityCategoryItem category in repol.GetCategoryList())
                    {
                        categoryList.Add(Converter.ToCategoryItem(category));
                    }

                    return new ServiceResult<List<ICategoryItem>>(true, categoryList);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ICategoryItem>> input = new ServiceResult<List<ICategoryItem>>(false, categoryList);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<ICategoryItem> GetCategory(int CategoryId)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // A category id with no row reaches the not-found branch below rather than the
                    // general failure.
                    ICategoryItem item = Converter.ToCategoryItem(repol.GetCategory(CategoryId));
                    return new ServiceResult<ICategoryItem>(true, item);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // Not-found gives success, SuccessWithInfo and a null category, so callers check
                // the value even on success.
                ServiceResult<ICategoryItem> input = new ServiceResult<ICategoryItem>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                ServiceResult<ICategoryItem> input = new ServiceResult<ICategoryItem>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Reads only the subcategories of one category, unlike GetSubcategoryNames, which reads
        /// them all.
        /// </summary>
        public IServiceResult<List<ISubcategoryNameItem>> GetSubcategories(int CategoryId)
        {
            var nameList = new List<ISubcategoryNameItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Uses the repository overload that takes the category id; if it yields
                    // nothing, the result is a successful empty list.
                    foreach (IEntitySubcategoryName item in repol.GetSubcategoryNames(CategoryId))
                    {
                        nameList.Add(Converter.ToSubcategoryName(item));
                    }

                    return new ServiceResult<List<ISubcategoryNameItem>>(true, nameList);
                }
                
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISubcategoryNameItem>> input = new ServiceResult<List<ISubcategoryNameItem>>(false, nameList);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Sizes for one subcategory; the three-list overload below filters by categories,
        /// subcategories and products together.
        /// </summary>
        public IServiceResult<List<ISizeOrUnitItem>> GetSizes(int subcategoryid)
        {
            var sizeList = new List<ISizeOrUnitItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each size entity is converted with ToSizeOrUnit in repository order.
                    foreach (IEntitySize item in repol.GetSizes(subcategoryid))
                    {
                        sizeList.Add(Converter.ToSizeOrUnit(item));
                    }

                    return new ServiceResult<List<ISizeOrUnitItem>>(true, sizeList);
                }
                
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISizeOrUnitItem>> input = new ServiceResult<List<ISizeOrUnitItem>>(false, sizeList);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// The three id lists go to the repository unchanged; how empty or null lists narrow the
        /// result is decided there.
        /// </summary>
        public IServiceResult<List<ISizeOrUnitItem>> GetSizes(List<int> categories, List<int> subcategories, List<int> products)
        {
            var sizeList = new List<ISizeOrUnitItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Same conversion as the single-subcategory overload, so both return
                    // ISizeOrUnitItem lists.
                    foreach (IEntitySize item in repol.GetSizes(categories, subcategories, products))
                    {
                        sizeList.Add(Converter.ToSizeOrUnit(item));
                    }

                    return new ServiceResult<List<ISizeOrUnitItem>>(true, sizeList);
                }

            }
            catch (Exception ex)
            {
                ServiceResult<List<ISizeOrUnitItem>> input = new ServiceResult<List<ISizeOrUnitItem>>(false, sizeList);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<int> GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size)
        {
            var sizeList = new List<ISizeOrUnitItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The count comes straight from the repository, given the same three filter
                    // lists as GetSizes plus the size string.
                    int lanCount = repol.GetSizeCount(categories, subcategories, products, size);
                    return new ServiceResult<int>(true, lanCount);
                }

            }
            catch (Exception ex)
            {
                // 0 on failure matches a real count of 0, so only the success flag tells them
                // apart.
                ServiceResult<int> input = new ServiceResult<int>(false, 0);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<int> GetProductCount(List<int> categories, List<int> subcategories, List<int> products)
        {
            var sizeList = new List<ISizeOrUnitItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Same filter lists as GetSizes and GetSizeCount, without a size.
                    int lanCount = repol.GetProductCount(categories, subcategories, products);
                    return new ServiceResult<int>(true, lanCount);
                }

            }
            catch (Exception ex)
            {
                // As with GetSizeCount, a failure carries 0, indistinguishable from an empty match
                // without the flag.
                ServiceResult<int> input = new ServiceResult<int>(false, 0);
                input.CaptureErrors(ex);

                return input;
            }
        }


        public IServiceResult<List<ISizeOrUnitItem>> GetSizesByProduct(int? productid)
        {
            var sizeList = new List<ISizeOrUnitItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // A null productid is forwarded to the repository unchanged.
                    foreach (IEntitySize item in repol.GetSizesByProduct(productid))
                    {
                        sizeList.Add(Converter.ToSizeOrUnit(item));
                    }

                    return new ServiceResult<List<ISizeOrUnitItem>>(true, sizeList);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISizeOrUnitItem>> input = new ServiceResult<List<ISizeOrUnitItem>>(false, sizeList);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult UpdateSubcategory(ISubcategory subcategory)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The subcategory is converted to its entity form and written in one
                    // repository call.
                    repol.UpdateSubcategory(Converter.ToEntitySubcategory(subcategory));
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<string>> GetClassifications()
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The repository's list is returned directly with no conversion.
                    return new ServiceResult<List<string>>(true, repol.GetClassifications());
                }
            }
            catch (Exception ex)
            {
                // Failure gives a new empty list rather than null, so callers can enumerate the
                // value without a null check; GetColors, GetSoils, GetWebSites and GetContributors
                // do the same.
                ServiceResult<List<string>> input = new ServiceResult<List<string>>(false, new List<string>());
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<string>> GetColors()
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Passed through unchanged from the repository.
                    return new ServiceResult<List<string>>(true, repol.GetColors());
                }
            }
            catch (Exception ex)
            {
                // An empty list on failure, as in GetClassifications.
                ServiceResult<List<string>> input = new ServiceResult<List<string>>(false, new List<string>());
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<string>> GetSoils()
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Passed through unchanged from the repository.
                    return new ServiceResult<List<string>>(true, repol.GetSoils());
                }
            }
            catch (Exception ex)
            {
                // An empty list on failure, as in GetClassifications.
                ServiceResult<List<string>> input = new ServiceResult<List<string>>(false, new List<string>());
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<string>> GetWebSites()
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Passed through unchanged from the repository.
                    return new ServiceResult<List<string>>(true, repol.GetWebSites());
                }
            }
            catch (Exception ex)
            {
                // An empty list on failure, as in GetClassifications.
                ServiceResult<List<string>> input = new ServiceResult<List<string>>(false, new List<string>());
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<string>> GetContributors()
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Passed through unchanged from the repository.
                    return new ServiceResult<List<string>>(true, repol.GetContributors());
                }
            }
            catch (Exception ex)
            {
                // An empty list on failure, as in GetClassifications.
                ServiceResult<List<string>> input = new ServiceResult<List<string>>(false, new List<string>());
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<string> GetInfo(int id)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The id is forwarded unchanged and the string returned as is.
                    return new ServiceResult<string>(true, repol.GetInfo(id));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // Not-found gives string.Empty with SuccessWithInfo, and other failures also give
                // string.Empty, so the string alone cannot show which case happened; read the flag
                // and code.
                ServiceResult<string> input = new ServiceResult<string>(true, ResultCode.SuccessWithInfo, string.Empty);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                ServiceResult<string> input = new ServiceResult<string>(false, string.Empty);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<IInfoItem>> GetInfoByType(int typeid)
        {
            var list = new List<IInfoItem>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each info entity of the given type is converted with ToInfoItem; on failure
                    // the partly filled list is returned.
                    foreach (IEntityInfoItem item in repol.GetInfoByType(typeid))
                    {
                        list.Add(Converter.ToInfoItem(item));
                    }

                    return new ServiceResult<List<IInfoItem>>(true, list);
                }

            }
            catch (Exception ex)
            {
                ServiceResult<List<IInfoItem>> input = new ServiceResult<List<IInfoItem>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Finds a picture by its owner's id and its index. A call with a single int argument
        /// resolves to the GetPicture(int pictureId) overload below instead.
        /// </summary>
        public IServiceResult<INordetroPicture> GetPicture(int? productid, int index)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Conversion runs inside the try, so a failure converting the found picture is
                    // a general failure, not not-found.
                    INordetroPicture item = Converter.ToNordetroPicture(repol.GetPicture(productid, index));
                    return new ServiceResult<INordetroPicture>(true, item);
                }

            }
            catch (NordetroRecordNotFoundException ex)
            {
                // No picture at that index gives success, SuccessWithInfo and a null picture.
                ServiceResult<INordetroPicture> input = new ServiceResult<INordetroPicture>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                ServiceResult<INordetroPicture> input = new ServiceResult<INordetroPicture>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<INordetroPicture> GetPicture(int pictureId)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Same handling as the index overload, looked up by the picture's own id.
                    INordetroPicture item = Converter.ToNordetroPicture(repol.GetPicture(pictureId));
                    return new ServiceResult<INordetroPicture>(true, item);
                }

            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A picture id with no row gives success, SuccessWithInfo and a null picture.
                ServiceResult<INordetroPicture> input = new ServiceResult<INordetroPicture>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                ServiceResult<INordetroPicture> input = new ServiceResult<INordetroPicture>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }


        public IServiceResult UpdatePicture(INordetroPicture picture)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The picture is converted to its entity form and written in one call.
                    repol.UpdatePicture(Converter.ToEntityPicture(picture));
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<INordetroPicture> InsertPicture(INordetroPicture picture)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    IEntityPicture entityPicture = Converter.ToEntityPicture(picture);

                    // The new PictureId from the insert is set on the entity, so the returned
                    // picture carries it.
                    entityPicture.PictureId = repol.InsertPicture(entityPicture);
                    return new ServiceResult<INordetroPicture>(true, Converter.ToNordetroPicture(entityPicture));
                }
            }
            catch (Exception ex)
            {
                ServiceResult<INordetroPicture> input = new ServiceResult<INordetroPicture>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// Forwards the owner id and picture index; which picture becomes the default and what
        /// happens to the previous one are settled in the repository.
        /// </summary>
        public IServiceResult SetDefaultPicture(int? objectid, int pictureindex)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    repol.SetDefaultPicture(objectid, pictureindex);
                    
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<IRender> GetRender(int? productId)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The success code is set explicitly, so callers can compare it against
                    // SuccessWithInfo from the not-found branch.
                    return new ServiceResult<IRender>(true, ResultCode.Success, Converter.ToRender(repol.GetRender(productId)));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A product with no render gives success, SuccessWithInfo and a null render.
                ServiceResult<IRender> input = new ServiceResult<IRender>(true, ResultCode.SuccessWithInfo, null);
                input.CaptureErrors(ex);

                return input;
            }
            catch (Exception ex)
            {
                // The failure code is given explicitly as ResultCode.Error, as in
                // GetSymbolByProduct.
                ServiceResult<IRender> input = new ServiceResult<IRender>(false, ResultCode.Error, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult SetDefaultSize(int subcategoryid, string sizeorunit)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The subcategory id and size string are forwarded unchanged.
                    repol.SetDefaultSize(subcategoryid, sizeorunit);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult SetDefaultSizeByProduct(int? productid, string sizeorunit)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Same as SetDefaultSize, keyed by a nullable product id instead of a
                    // subcategory.
                    repol.SetDefaultSizeByProduct(productid, sizeorunit);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult UpdateRender(IRender render)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The render is converted to its entity form and written in one call.
                    repol.UpdateRender(Converter.ToEntityRender(render));
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<IRender> InsertRender(IRender render)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    IEntityRender entityRender = Converter.ToEntityRender(render);

                    // RenderId is set from the insert's return value before converting back, so
                    // the result carries the stored key.
                    entityRender.RenderId = repol.InsertRender(entityRender);
                    return new ServiceResult<IRender>(true, Converter.ToRender(entityRender));
                }
            }
            catch (Exception ex)
            {
                ServiceResult<IRender> input = new ServiceResult<IRender>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult DeleteSize(int subcategoryId, string size)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Passes one subcategory and one size; DeleteSizes below takes the three
                    // filter lists and several sizes at once.
                    repol.DeleteSize(subcategoryId, size);

                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<string>> GetProductNames(int? productId)
        {
            var list = new List<string>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The repository's list replaces the empty one created above; if that call
                    // throws, the failed result carries the empty list.
                    list = repol.GetProductNames(productId);

                    return new ServiceResult<List<string>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<string>> input = new ServiceResult<List<string>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// All five arguments reach the repository unchanged except priceSetting, which is
        /// converted first; isMainThread is not examined in this method.
        /// </summary>
        public IServiceResult UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IPriceSetting priceSetting, bool isMainThread)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    repol.UpdatePrices(categories, subcategories, products, Converter.ToEntityPriceSetting(priceSetting), isMainThread);
                }

                // Built after the using block has ended, so the repository is already disposed; an
                // exception from disposal goes to the catch and never reaches this line.
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Both size strings and the three filter lists are forwarded unchanged.
                    repol.UpdateSizes(categories, subcategories, products, oldSizeOrUnit, newSizeOrUnit);
                }

                // Success means UpdateSizes returned and the repository was disposed without an
                // exception.
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // One size string is applied across all three filter lists in a single
                    // repository call.
                    repol.AddSizes(categories, subcategories, products, sizeOrUnit);
                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Takes a list of sizes, unlike DeleteSize, which takes one size for one
                    // subcategory.
                    repol.DeleteSizes(categories, subcategories, products, sizeOrUnit);
                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The decimal discount is forwarded unchanged; how it is applied is decided by
                    // the repository.
                    repol.UpdateDiscounts(categories, subcategories, products, discount);
                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The decimal adjustment is forwarded unchanged with the same three filter
                    // lists.
                    repol.AdjustPrices(categories, subcategories, products, priceAdjustment);
                }

                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                ServiceResult input = new ServiceResult(false);
                input.CaptureErrors(ex);

                return input;
            }
        }

        #endregion

        #region Search

        public IServiceResult<List<ISKUProduct>> GetProductsBySKU()
        {
            var list = new List<ISKUProduct>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Each SKU entity is converted with ToSKUProduct; on failure the partly filled
                    // list is returned.
                    foreach (IEntitySKUProduct item in repol.GetProductsBySKU())
                    {
                        list.Add(Converter.ToSKUProduct(item));
                    }

                    return new ServiceResult<List<ISKUProduct>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISKUProduct>> input = new ServiceResult<List<ISKUProduct>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        public IServiceResult<List<IProduct>> PerformSearch(ISearchCriteria criteria)
        {
            var productList = new List<IProduct>();

            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The criteria are converted to their entity form before the search, and each
                    // matching entity comes back as an IProduct in repository order.
                    foreach (IEntityProduct item in repol.PerformSearch(Converter.ToEntitySearchCriteria(criteria)))
                    {
                        productList.Add(Converter.ToProduct(item));
                    }

                    return new ServiceResult<List<IProduct>>(true, productList);
                }
            }
            catch (Exception ex)
            {
                // A failed search returns the products converted before the error, not an empty
                // list, so the flag must be checked before showing them.
                ServiceResult<List<IProduct>> input = new ServiceResult<List<IProduct>>(false, productList);
                input.CaptureErrors(ex);

                return input;
            }
        }

        /// <summary>
        /// The id list is of int?, so it may hold nulls; they are passed to the repository with the
        /// rest.
        /// </summary>
        public IServiceResult<List<ISKUProduct>> SelectPrices(List<int?> products)
        {
            var list = new List<ISKUProduct>();

            try
            {

                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // Results use the same ISKUProduct shape as GetProductsBySKU.
                    foreach (IEntitySKUProduct item in repol.SelectPrices(products))
                    {
                        list.Add(Converter.ToSKUProduct(item));
                    }

                    return new ServiceResult<List<ISKUProduct>>(true, list);
                }
            }
            catch (Exception ex)
            {
                ServiceResult<List<ISKUProduct>> input = new ServiceResult<List<ISKUProduct>>(false, list);
                input.CaptureErrors(ex);

                return input;
            }
        }

        #endregion

        #region ProductSubcategory

        public IServiceResult<IPriceProductSubcategory> GetPriceProductSubcategory(int? priceid)
        {
            try
            {
                using (IRepository repol = ServiceLocator.Current.Get<IRepository>())
                {
                    // The entity is converted only after the repository returns it.
                    var pps = repol.GetPriceProductSubcategory(priceid);
                    return new ServiceResult<IPriceProductSubcategory>(true, Converter.ToPriceProductSubcategory(pps));
                }
            }
            catch (Exception ex)
            {
                // There is no not-found branch here, so any exception, including a missing record,
                // ends as a failure with a null value.
                ServiceResult<IPriceProductSubcategory> input = new ServiceResult<IPriceProductSubcategory>(false, null);
                input.CaptureErrors(ex);

                return input;
            }
        }

        #endregion

        #region IDisposable Support
        /// <summary>
        /// Set on the first Dispose call; a later call sees it and does nothing.
        /// </summary>
        private bool disposedValue = false;

        // This code added to correctly implement the disposable pattern.
        protected virtual void Dispose(bool disposing)
        {
            // The flag is the only thing changed, since every method disposes its own repository
            // before returning.
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Passes true to mark a call from user code; the class declares no finalizer that
            // would pass false.
            Dispose(true);
        }
        #endregion
    }
}
