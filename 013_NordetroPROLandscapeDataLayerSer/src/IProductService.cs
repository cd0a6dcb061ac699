/*
 * Declares the product catalogue contract: products, prices, labor rates, categories and
 * subcategories, sizes, pictures, renders, symbols, thumbnails and lookup lists such as colors and
 * soils. Apart from GetRepository, every call returns an IServiceResult or IServiceResult<T>, so
 * status and reasons travel with the value. The bulk members take the same three id lists,
 * categories, subcategories and products, together with the value to apply. The service extends
 * IDisposable, so callers dispose it after use.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;

using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IProductService : IDisposable
    {
        /// <summary>
        /// Returns the repository unwrapped, with no status; the same IRepository type is what
        /// UpdatePriceBatch expects as its first argument.
        /// </summary>
        IRepository GetRepository();
        /// <summary>
        /// Product and price ids are int? across this interface, while subcategory, rate and
        /// picture ids are plain int.
        /// </summary>
        IServiceResult<IPrice> GetPrice(int? priceid);
        IServiceResult<IProduct> GetProduct(int? productid);
        IServiceResult DeleteProduct(int? productid);
        IServiceResult UpdateProduct(IProduct product);
        IServiceResult<IProduct> InsertProduct(IProduct product);
        IServiceResult<ISubcategory> GetSubcategory(int subcategoryid);
        IServiceResult<ILaborRate> GetLaborRate(int rateid);
        IServiceResult UpdateLaborRate(ILaborRate rate);
        IServiceResult<ILaborRate> InsertLaborRate(ILaborRate rate);
        IServiceResult<IPrice> InsertPrice(IPrice price);
        IServiceResult<bool> IsDuplicateLaborRate(int rateid, string description);
        IServiceResult<List<ICategorySubcategorySummary>> GetCategorySubcategoryList();
        IServiceResult<List<IProductImage>> GetProductsBySubcategory(int subcategoryId);
        IServiceResult<List<IProduct>> GetSubcategoryProducts(int subcategoryId);
        IServiceResult<List<IProductImage>> GetProductImages(int? productid);
        IServiceResult<List<IProductImage>> GetProducts();
        IServiceResult<List<IProduct>> GetAllProducts();
        IServiceResult<ISymbol> GetSymbolByProduct(int? productid);
        IServiceResult<ISymbol> InsertSymbol(ISymbol symbol);
        IServiceResult<List<IPrice>> GetPricesByProduct(int? productid);
        IServiceResult UpdatePrice(IPriceUpdate priceUpate);
        /// <summary>
        /// Unlike UpdatePrice(IPriceUpdate), this takes the repository as an argument, so a caller
        /// can get one from GetRepository and hand the same instance to each call of a batch.
        /// </summary>
        IServiceResult UpdatePriceBatch(IRepository repository, IPriceUpdate priceUpdate);
        /// <summary>
        /// An argument whose static type implements both IPriceUpdate and IPrice makes an
        /// UpdatePrice call ambiguous and fails to compile; cast it to one interface.
        /// </summary>
        IServiceResult UpdatePrice(IPrice Price);
        IServiceResult<bool> IsLaborRateInUse(int rateid);
        IServiceResult DeleteLaborRate(int rateid);
        IServiceResult DeletePrice(int? priceid);
        IServiceResult<List<ILaborRate>> GetLaborRates();
        IServiceResult<string> GetInfo(int id);
        IServiceResult<List<IInfoItem>> GetInfoByType(int typeid);
        IServiceResult<List<IPriceListItem>> GetPriceList();
        IServiceResult<List<ISubcategoryPathItem>> GetSubcategoryPaths();
        IServiceResult UpdateSubcateogryPaths(List<ISubcategoryPathItem> items);
        IServiceResult<List<IPolyType>> GetPolyTypes();
        IServiceResult UpdatePolyType(IPolyType polyType);
        IServiceResult<List<ISubcategoryNameItem>> GetSubcategoryNames();
        IServiceResult<List<IThumbnailItem>> GetAllThumbnails();
        IServiceResult<List<IThumbnailItem>> GetQuoteThumbnails();
        IServiceResult UpdateThumbnail(IThumbnailItem thumbnail);
        IServiceResult<List<ICategoryItem>> GetCategoryList();
        IServiceResult<ICategoryItem> GetCategory(int CategoryId);
        IServiceResult<List<ISubcategoryNameItem>> GetSubcategories(int CategoryId);
        IServiceResult<List<ISizeOrUnitItem>> GetSizes(int subcategoryid);
        IServiceResult<List<ISizeOrUnitItem>> GetSizesByProduct(int? productid);
        /// <summary>
        /// One int argument binds to the subcategory form of GetSizes above, three lists to this
        /// one.
        /// </summary>
        IServiceResult<List<ISizeOrUnitItem>> GetSizes(List<int> categories, List<int> subcategories, List<int> products);
        /// <summary>
        /// Uses the same three-list selection as GetSizes, narrowed to one size string, and returns
        /// a count rather than items.
        /// </summary>
        IServiceResult<int> GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size);
        IServiceResult<int> GetProductCount(List<int> categories, List<int> subcategories, List<int> products);
        IServiceResult UpdateSubcategory(ISubcategory subcategory);
        IServiceResult<string> GetCurrentLocaleString(int infoType, string infoName);
        IServiceResult<List<string>> GetClassifications();
        IServiceResult<List<string>> GetColors();
        IServiceResult<List<string>> GetSoils();
        IServiceResult<List<string>> GetWebSites();
        IServiceResult<List<string>> GetContributors();
        /// <summary>
        /// GetPicture(5, 0) binds here with productid 5 and index 0, while GetPicture(5) binds to
        /// the pictureId overload below; the two ints mean different things.
        /// </summary>
        IServiceResult<INordetroPicture> GetPicture(int? productid, int index);
        IServiceResult UpdatePicture(INordetroPicture picture);
        IServiceResult<INordetroPicture> InsertPicture(INordetroPicture picture);
        IServiceResult DeletePicture(int pictureid);
        /// <summary>
        /// Takes an object id and a picture index, not a picture id.
        /// </summary>
        IServiceResult SetDefaultPicture(int? objectid, int pictureindex);
        IServiceResult SetDefaultSize(int subcategoryid, string sizeorunit);
        IServiceResult SetDefaultSizeByProduct(int? productid, string sizeorunit);
        IServiceResult<INordetroPicture> GetPicture(int pictureId);
        IServiceResult<IRender> GetRender(int? productid);
        IServiceResult UpdateRender(IRender render);
        IServiceResult<IRender> InsertRender(IRender render);
        IServiceResult<int> GetNewestProduct();
        IServiceResult DeleteSize(int subcateogryId, string size);
        IServiceResult<List<string>> GetProductNames(int? productid);
        /// <summary>
        /// isMainThread is optional and defaults to true, so callers that pass five arguments get
        /// that value.
        /// </summary>
        IServiceResult UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IPriceSetting priceSetting, bool isMainThread = true);
        IServiceResult UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit);
        IServiceResult AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit);
        /// <summary>
        /// Unlike AddSizes and UpdateSizes, this takes a list of size strings, so several sizes go
        /// in one call.
        /// </summary>
        IServiceResult DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit);
        IServiceResult UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount);
        IServiceResult AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment);
        IServiceResult<List<ISKUProduct>> GetProductsBySKU();
        IServiceResult<List<IProduct>> PerformSearch(ISearchCriteria criteria);
        /// <summary>
        /// Takes nullable product ids, matching the int? ids used by GetProduct and
        /// GetPricesByProduct.
        /// </summary>
        IServiceResult<List<ISKUProduct>> SelectPrices(List<int?> products);
        IServiceResult<IPriceProductSubcategory> GetPriceProductSubcategory(int? priceid);
    }
}
