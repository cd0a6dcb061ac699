/*
 * Wraps repository operations on greenhouses, their items and assemblies into ServiceResult
 * objects. Every method except PrefillCache follows the same path: it obtains a fresh repository
 * from ServiceLocator inside a using block, views it through IGreenhouseRepository (and
 * IObjectRepository for assembly pricing), and makes one or more repository calls. Entities are
 * mapped to service models through To… extension methods, and any exception is caught and recorded
 * with CaptureErrors, so callers inspect the result instead of catching. Calls share no state, so
 * they can be made in any order.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Ninject.Parameters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public class GreenhouseService : IGreenhouseService, IDisposable
    {

        #region "Constructor"
        #endregion

        #region "Methods"

        /// <summary>
        /// Asks the repository for the greenhouses and ignores whatever it returns.
        /// </summary>
        public IServiceResult PrefillCache()
        {
            using (var tran = ServiceLocator.Current.Get<IRepository>())
            {
                // This assignment compiles without a cast because IRepository is assignable to
                // IGreenhouseRepository, so repo and tran are the same object. Disposing tran at
                // the end of the using block releases it.
                Repositories.IGreenhouseRepository repo = tran;
                repo.GetGreenhouses();
            };
            // Success is returned unconditionally. There is no try/catch here, so a repository
            // exception propagates to the caller instead of being captured in the result.
            return new ServiceResult(true);
        }

        /// <summary>
        /// Returns list of Greenhouses 
        /// </summary>
        /// <returns></returns>
        public IServiceResult<List<IGreenhouseSummary>> GetGreenhouseList(GreenhouseType greenhouseType)
        {
            // Declared outside the try so the catch block can return whatever was built before the
            // failure. For example, if resolving the third summary throws, the failed result still
            // carries the first two.
            List<IGreenhouseSummary> result = new List<IGreenhouseSummary>();
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    // Greenhouse list
                    Repositories.IGreenhouseRepository repo = tran;

                    // Convert.ToInt32 on the enum passes its underlying numeric value to the
                    // repository.
                    var list = repo.GetGreenhouseList(Convert.ToInt32(greenhouseType));
                    foreach (var item in list)
                    {
                        var args = new List<KeyValuePair<string, object>>();
                        args.Add(new KeyValuePair<string, object>("GreenhouseId", item.GreenhouseId));
                        args.Add(new KeyValuePair<string, object>("Name", item.Name));
                        // Ninject matches ConstructorArgument by parameter name. The bound
                        // IGreenhouseSummary implementation must have a constructor parameter
                        // named "args" and read these key strings, otherwise resolution fails and
                        // the catch returns a partial list.
                        IGreenhouseSummary service = ServiceLocator.Current.Get<IGreenhouseSummary>(new ConstructorArgument("args", args));
                        result.Add(service);
                    }

                    // Returning inside the using disposes the repository before the caller
                    // receives the result. The list is already fully built by then.
                    return new ServiceResult<List<IGreenhouseSummary>>(true, result);
                };
            }
            catch (Exception ex)
            {
                var returnValue = new ServiceResult<List<IGreenhouseSummary>>(false, result);
                returnValue.CaptureErrors(ex);
                return returnValue;
            }
        }

        /// <summary>
        /// Returns the Greenhouse with the given id.
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public IServiceResult<IGreenhouse> GetGreenhouse(int greenhouseId)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    // The entity is mapped with ToGreenhouse while the repository is still open,
                    // so the mapping runs before disposal.
                    return new ServiceResult<IGreenhouse>(true, repo.GetGreenhouse(greenhouseId).ToGreenhouse());
                };
            }
            catch (Repositories.Exceptions.NordetroRecordNotFoundException ex)
            {
                // A missing record counts as success with an informational code and a null value.
                // Callers must check for null even when the result reports success. This catch
                // must stay above the general Exception catch, or it would never be reached.
                var result = new ServiceResult<IGreenhouse>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;


            }
            catch (Exception ex)
            {
                // Any other failure reports false with a null value.
                var result = new ServiceResult<IGreenhouse>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Get a list of the distinct layers for a given Gh
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public IServiceResult<List<string>> GetDistinctLayers(int greenhouseId)

        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {

                    Repositories.IGreenhouseRepository repo = tran;
                    var layers = repo.GetDistinctLayers(greenhouseId);
                    return new ServiceResult<List<string>>(true, layers);
                };


            }
            catch (Exception ex)
            {
                // On failure an empty list is returned rather than null, so callers can iterate
                // the value without a null check.
                var result = new ServiceResult<List<string>>(false, new List<string>());
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Get the constituent parts for given Greenhouse
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public IServiceResult<List<IGreenhouseItem>> GetGreenhouseItems(int greenhouseId)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    var list = repo.GetGreenhouseItems(greenhouseId);
                    var greenhouse = new List<IGreenhouseItem>();

                    // Each entity is mapped with ToGreenhouseItem. If mapping throws partway
                    // through, this local list is abandoned and the catch returns a new empty
                    // list. This differs from GetGreenhouseList, which returns the partial list.
                    foreach (var item in list)
                        greenhouse.Add(item.ToGreenhouseItem());

                    return new ServiceResult<List<IGreenhouseItem>>(true, greenhouse);
                };
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IGreenhouseItem>>(false, new List<IGreenhouseItem>());
                result.CaptureErrors(ex);
                return result;
            }
        }

        #region "Assemblies"
        /// <summary>
        /// Returns list of Assemblies 
        /// </summary>
        /// <returns></returns>
        public IServiceResult<List<IGreenhouseSummary>> GetAssemblyList()
        {
            // Builds summaries the same way as GetGreenhouseList but with no type filter. On
            // failure the partially filled list is returned.
            List<IGreenhouseSummary> result = new List<IGreenhouseSummary>();
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    // Assembly list
                    Repositories.IGreenhouseRepository repo = tran;

                    var list = repo.GetAssemblyList();
                    foreach (var item in list)
                    {
                        var args = new List<KeyValuePair<string, object>>();
                        args.Add(new KeyValuePair<string, object>("GreenhouseId", item.GreenhouseId));
                        args.Add(new KeyValuePair<string, object>("Name", item.Name));
                        IGreenhouseSummary service = ServiceLocator.Current.Get<IGreenhouseSummary>(new ConstructorArgument("args", args));
                        result.Add(service);
                    }

                    return new ServiceResult<List<IGreenhouseSummary>>(true, result);
                };
            }
            catch (Exception ex)
            {
                var returnValue = new ServiceResult<List<IGreenhouseSummary>>(false, result);
                returnValue.CaptureErrors(ex);
                return returnValue;
            }
        }



        /// <summary>
        /// Get the constituent parts for given Assembly, with cost data
        /// </summary>
        /// <param name="greenhouseId"></param>
        /// <returns></returns>
        public IServiceResult<List<IGreenhouseAssembly>> GetGreenhouseAssembly(int greenhouseId)
        {
            try
            {
                // Because this list is created inside the try and the catch builds a new one, a
                // failure anywhere returns an empty list rather than the items enriched so far.
                var color = new List<IGreenhouseAssembly>();
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {

                    // Get all the items for this assembly
                    IObjectRepository irepo = tran; // NOTE: Need to assign the transaction to IObjectRepository
                    // Both variables refer to the same repository instance, so the item query and
                    // the per-item product and price lookups all run within one using scope.
                    Repositories.IGreenhouseRepository repo = tran;     // NOTE: Need to assign the transaction to IGreenhouseRepository
                    var greenhouseItems = repo.GetGreenhouseItems(greenhouseId);

                    foreach (var feature in greenhouseItems)
                    {
                        // Each item is mapped to an assembly model first and then enriched with
                        // product and price data looked up below.
                        var ga = feature.ToGreenhouseAssembly();

                        // Get the Common Name for this item
                        if (ga.ObjectId.HasValue)     // evaluate ObjectId
                        {
                            // The product is fetched only when ObjectId has a value, and the
                            // nullable ObjectId itself is passed. Items without one get an empty
                            // CommonName.
                            var ga_product = irepo.GetProduct(ga.ObjectId);
                            ga.CommonName = ga_product.CommonName;
                        }
                        else
                        {
                            ga.CommonName = string.Empty;
                        }

                        // Get the update Pricing information for this item
                        if (ga.PriceId.HasValue)    // PriceId
                        {
                            // One price lookup per item that has a PriceId, so an assembly of n
                            // priced items makes n price calls in addition to the product calls.
                            var ga_price = irepo.GetPrice(ga.PriceId);
                            ga.SKU = ga_price.SKU;
                            // Null price fields become 0 individually. For example, a price with
                            // ListPrice null and Cost 12.5 yields PriceList 0 and Cost 12.5.
                            ga.PriceList = ga_price.ListPrice.HasValue ? ga_price.ListPrice.Value : 0;
                            ga.Discount = ga_price.Discount.HasValue ? ga_price.Discount.Value : 0;
                            ga.NetPrice = ga_price.NetPrice.HasValue ? ga_price.NetPrice.Value : 0;
                            ga.Cost = ga_price.Cost.HasValue ? ga_price.Cost.Value : 0;
                        }
                        else
                        {
                            // Items without a PriceId get an empty SKU and zero for every price
                            // field, matching the defaults used for null values above.
                            ga.SKU = string.Empty;
                            ga.PriceList = 0;
                            ga.Discount = 0;
                            ga.NetPrice = 0;
                            ga.Cost = 0;
                        }
                        color.Add(ga);
                    }
                }
                // Reached only after the using block closes, so the repository is already disposed
                // when the list is returned.
                return new ServiceResult<List<IGreenhouseAssembly>>(true, color);
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IGreenhouseAssembly>>(false, new List<IGreenhouseAssembly>());
                result.CaptureErrors(ex);
                return result;
            }
        }


        /// <summary>
        /// Inserting a new Greenhouse assembly.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IServiceResult AddGreenhouseAssembly(string name)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    // Success means only that the repository call did not throw. No new identifier
                    // is returned to the caller.
                    repo.AddGreenhouseAssembly(name);
                    return new ServiceResult(true);

                };
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }

        }

        /// <summary>
        /// Deletes by greenhouseId through the repository and converts any exception into a failed
        /// result.
        /// </summary>
        public IServiceResult DeleteGreenhouseAssembly(int greenhouseId)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    repo.DeleteGreenhouseAssembly(greenhouseId);
                    return new ServiceResult(true);

                };
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }

        }

        /// <summary>
        /// Same pattern as the other deletes, keyed by the item's own id rather than the greenhouse
        /// id.
        /// </summary>
        public IServiceResult DeleteGreenhouseItem(int greenhouseItemId)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    repo.DeleteGreenhouseItem(greenhouseItemId);
                    return new ServiceResult(true);

                };
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }

        }

        /// <summary>
        /// Returns the stored item including the identifier assigned by the repository, or a failed
        /// result with a null value.
        /// </summary>
        public IServiceResult<IGreenhouseItem> InsertGreenhouseItem(IGreenhouseItem item)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    // The conversion runs inside the try, so mapping errors are captured in the
                    // result just like repository errors.
                    var entityItem = item.ToEntityGreenhouseItem();
                    // The id returned by the repository is written back onto the entity before it
                    // is mapped again. The returned item therefore carries the new id, with all
                    // other fields taken from the input.
                    entityItem.GreenhouseItemID = repo.InsertGreenhouseItem(entityItem);
                    return new ServiceResult<IGreenhouseItem>(true, entityItem.ToGreenhouseItem());

                };
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IGreenhouseItem>(false, null);
                result.CaptureErrors(ex);
                return result;
            }

        }

        #endregion

        /// <summary>
        /// Updating exsiting Greenhouse.
        /// </summary>
        /// <param name="greenHouse"></param>
        /// <returns></returns>
        public IServiceResult UpdateGreenhouse(IGreenhouse greenHouse)
        {
            try
            {
                using (var tran = ServiceLocator.Current.Get<IRepository>())
                {
                    Repositories.IGreenhouseRepository repo = tran;
                    // The whole model is converted to an entity and passed in one call. Nothing is
                    // returned beyond success or the captured error.
                    repo.UpdateGreenhouse(greenHouse.ToEntityGreenhouse());
                    return new ServiceResult(true);

                };
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }

        }

        #region "IDisposeable Interface"

        /// <summary>
        /// Implementing Idisposeable interface
        /// </summary>
        private bool disposedValue = false; // To detect redundant calls

        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        /// <param name="disposing">True indicates Called from managed code False indicates called from unmanaged code</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag only records that Dispose ran. The class holds no resources because each
            // method disposes its own repository. No method checks the flag, so calls made after
            // Dispose behave as before.
            if (!disposedValue)
            {

                disposedValue = true;
            }
        }


        /// <summary>
        /// This code added to correctly implement the disposable pattern.
        /// </summary>
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }

        #endregion


        #endregion
    }
}
