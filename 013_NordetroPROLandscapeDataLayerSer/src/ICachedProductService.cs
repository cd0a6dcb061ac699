/*
 * Declares the operations callers use to read and change prices, products, labor rates,
 * categories, subcategories, sizes, pictures, renders, thumbnails and lookup lists. Every
 * operation returns an IServiceResult wrapper instead of a raw value. Reads return
 * IServiceResult<T> holding an item, list, count or flag, while most updates and deletes return
 * the untyped IServiceResult. Several bulk methods take the same three id lists for categories,
 * subcategories and products to describe the set they act on. Because the interface extends
 * IDisposable, whoever holds an instance should dispose it, for example with a using block.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Repositories.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface ICachedProductService : IDisposable
    {
        /// <summary>
        /// Product and price ids are int? here, while subcategory and rate ids are plain int, so
        /// callers may pass null for these parameters.
        /// </summary>
        IServiceResult<IPrice> GetPrice(int? priceid);
        IServiceResult<IProduct> GetProduct(int? productid);
        IServiceResult DeleteProduct(int? productid);
        IServiceResult UpdateProduct(IProduct product);
        /// <summary>
        /// Inserts return a result typed to IProduct, while UpdateProduct above returns only the
        /// untyped result.
        /// </summary>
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
        /// <summary>
        /// UpdatePrice has two overloads, one taking IPriceUpdate and one taking IPrice. The
        /// compiler picks between them by the argument's static type, so an object that implements
        /// both interfaces must be cast before the call.
        /// </summary>
        IServiceResult UpdatePrice(IPriceUpdate priceUpate);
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
        /// <summary>
        /// This overload narrows GetQuoteThumbnails by quote id; the parameterless form above takes
        /// no quote.
        /// </summary>
        IServiceResult<List<IThumbnailItem>> GetQuoteThumbnails(int quoteid);
        IServiceResult UpdateThumbnail(IThumbnailItem thumbnail);
        IServiceResult<List<ICategoryItem>> GetCategoryList();
        IServiceResult<ICategoryItem> GetCategory(int CategoryId);
        IServiceResult<List<ISubcategoryNameItem>> GetSubcategories(int CategoryId);
        IServiceResult<List<ISizeOrUnitItem>> GetSizes(int subcategoryid);
        IServiceResult<List<ISizeOrUnitItem>> GetSizesByProduct(int? productid);
        /// <summary>
        /// This overload, the two count methods below and the bulk updates near the end all take
        /// the same category, subcategory and product id lists as the selection.
        /// </summary>
        IServiceResult<List<ISizeOrUnitItem>> GetSizes(List<int> categories, List<int> subcategories, List<int> products);
        /// <summary>
        /// Adds a size string to the three-list selection and returns an int count.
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
        IServiceResult<INordetroPicture> GetPicture(int? productid, int index);
        IServiceResult UpdatePicture(INordetroPicture picture);
        IServiceResult<INordetroPicture> InsertPicture(INordetroPicture picture);
        IServiceResult DeletePicture(int pictureid);
        IServiceResult SetDefaultPicture(int? objectid, int pictureindex);
        IServiceResult SetDefaultSize(int subcategoryid, string sizeorunit);
        IServiceResult SetDefaultSizeByProduct(int? productid, string sizeorunit);
        /// <summary>
        /// A one-argument call resolves to this overload by picture id; the overload above needs a
        /// product id and a picture index.
        /// </summary>
        IServiceResult<INordetroPicture> GetPicture(int pictureId);
        IServiceResult<IRender> GetRender(int? productid);
        IServiceResult UpdateRender(IRender render);
        IServiceResult<IRender> InsertRender(IRender render);
        IServiceResult<int> GetNewestProduct();
        IServiceResult DeleteSize(int subcateogryId, string size);
        IServiceResult<List<string>> GetProductNames(int? productid);
        /// <summary>
        /// Default values on interface methods come from the static type at the call site. A call
        /// through this interface that leaves out isMainThread passes true, even if the
        /// implementing class declares a different default.
        /// </summary>
        IServiceResult UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IPriceSetting priceSetting, bool isMainThread = true);
        IServiceResult UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit);
        IServiceResult AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit);
        /// <summary>
        /// DeleteSizes takes a list of size strings. AddSizes takes a single string, and
        /// UpdateSizes takes an old value and a new value.
        /// </summary>
        IServiceResult DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit);
        IServiceResult UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount);
        /// <summary>
        /// Like UpdateDiscounts, this takes one decimal value together with the three-list
        /// selection.
        /// </summary>
        IServiceResult AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment);
        IServiceResult<List<ISKUProduct>> GetProductsBySKU();
        IServiceResult<List<IProduct>> PerformSearch(ISearchCriteria criteria);
        /// <summary>
        /// This takes List&lt;int?&gt;, so the list may hold null ids, unlike the int lists of the
        /// bulk methods.
        /// </summary>
        IServiceResult<List<ISKUProduct>> SelectPrices(List<int?> products);
        IServiceResult<IPriceProductSubcategory> GetPriceProductSubcategory(int? priceid);
    }
}
