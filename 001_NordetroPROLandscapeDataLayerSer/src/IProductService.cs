/*
 * Declares the catalog service for products and the data attached to them: prices, labor rates,
 * categories and subcategories, sizes, pictures, renders, thumbnails, info strings and search.
 * Single-record methods take an integer id. The bulk methods share a selection made of three id
 * lists: categories, subcategories and products. Every member returns an IServiceResult wrapper,
 * and the generic form carries the data in Result. The interface extends IDisposable.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IProductService : IDisposable
    {
        IServiceResult<IPrice> GetPrice(Int32 priceid);
        IServiceResult<IProduct> GetProduct(Int32 productid);
        IServiceResult DeleteProduct(Int32 productid);
        IServiceResult UpdateProduct(IProduct product);
        /// <summary>
        /// ProductId has only a getter on IProduct, so callers cannot assign the id through the
        /// interface. InsertProduct hands back an IProduct in Result.
        /// </summary>
        IServiceResult<IProduct> InsertProduct(IProduct product);
        IServiceResult<ISubcategory> GetSubcategory(Int32 subcategoryid);
        IServiceResult<ILaborRate> GetLaborRate(Int32 rateid);
        IServiceResult UpdateLaborRate(ILaborRate rate);
        IServiceResult<ILaborRate> InsertLaborRate(ILaborRate rate);
        IServiceResult<IPrice> InsertPrice(IPrice price);
        IServiceResult<Boolean> IsDuplicateLaborRate(Int32 rateid, string description);
        IServiceResult<List<ICategorySubcategorySummary>> GetCategorySubcategoryList();
        /// <summary>
        /// Returns IProductImage rows for a subcategory id, while GetSubcategoryProducts below
        /// returns full IProduct records for the same kind of argument.
        /// </summary>
        IServiceResult<List<IProductImage>> GetProductsBySubcategory(Int32 subcategoryId);
        IServiceResult<List<IProduct>> GetSubcategoryProducts(Int32 subcategoryId);
        IServiceResult<List<IProductImage>> GetProductImages(Int32 productId);
        IServiceResult<List<IProductImage>> GetProducts();
        IServiceResult<List<IProduct>> GetAllProducts();
        IServiceResult<ISymbol> GetSymbolByProduct(Int32 productid);
        IServiceResult<ISymbol> InsertSymbol(ISymbol symbol);
        IServiceResult <List<IPrice>> GetPricesByProduct(Int32 productid);
        /// <summary>
        /// There are two UpdatePrice overloads. This one takes an IPriceUpdate, which has no
        /// PriceId, and the next takes a full IPrice with its PriceId. Overload resolution picks
        /// one by the argument's static type.
        /// </summary>
        IServiceResult UpdatePrice(IPriceUpdate priceUpate);
        IServiceResult UpdatePrice(IPrice Price);
        IServiceResult<Boolean> IsLaborRateInUse(Int32 rateid);
        IServiceResult DeleteLaborRate(Int32 rateid);
        IServiceResult DeletePrice(Int32 priceid);
        IServiceResult<List<ILaborRate>> GetLaborRates();
        IServiceResult<string> GetInfo(Int32 id);
        IServiceResult<List<IInfoItem>> GetInfoByType(Int32 typeid);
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
        IServiceResult<ICategoryItem> GetCategory(Int32 CategoryId);
        IServiceResult<List<ISubcategoryNameItem>> GetSubcategories(Int32 CategoryId);
        /// <summary>
        /// GetSizes is overloaded: here it takes one subcategory id, and further down it takes the
        /// three selection lists.
        /// </summary>
        IServiceResult<List<ISizeOrUnitItem>> GetSizes(Int32 subcategoryid);
        IServiceResult<List<ISizeOrUnitItem>> GetSizesByProduct(Int32 productId);
        IServiceResult<List<ISizeOrUnitItem>> GetSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products);
        /// <summary>
        /// GetSizeCount and GetProductCount take the same three lists as GetSizes and return an
        /// Int32 count in Result. GetSizeCount also takes a size string.
        /// </summary>
        IServiceResult<Int32> GetSizeCount(List<Int32> categories, List<Int32> subcategories, List<Int32> products, string size);
        IServiceResult<Int32> GetProductCount(List<Int32> categories, List<Int32> subcategories, List<Int32> products);
        IServiceResult UpdateSubcategory(ISubcategory subcategory);
        IServiceResult<string> GetCurrentLocaleString(Int32 infoType, string infoName);
        IServiceResult<List<string>> GetClassifications();
        IServiceResult<List<string>> GetColors();
        IServiceResult<List<string>> GetSoils();
        IServiceResult<List<string>> GetWebSites();
        IServiceResult<List<string>> GetContributors();
        /// <summary>
        /// GetPicture(productid, index) and GetPicture(pictureId) are overloads. A call with two
        /// ints selects this one, and a call with one int selects the pictureId form.
        /// </summary>
        IServiceResult<INordetroPicture> GetPicture(Int32 productid, Int32 index);
        IServiceResult UpdatePicture(INordetroPicture picture);
        IServiceResult<INordetroPicture> InsertPicture(INordetroPicture picture);
        IServiceResult DeletePicture(Int32 pictureid);
        /// <summary>
        /// Takes an object id and a picture index, matching INordetroPicture.ObjectId and
        /// PictureIndex rather than a PictureId.
        /// </summary>
        IServiceResult SetDefaultPicture(Int32 objectid, Int32 pictureindex);
        /// <summary>
        /// A default size can be set per subcategory here or per product in the next method. Both
        /// identify the size by its sizeorunit string.
        /// </summary>
        IServiceResult SetDefaultSize(Int32 subcategoryid, string sizeorunit);
        IServiceResult SetDefaultSizeByProduct(Int32 productid, string sizeorunit);
        IServiceResult<INordetroPicture> GetPicture(Int32 pictureId);
        IServiceResult<IRender> GetRender(Int32 productId);
        IServiceResult UpdateRender(IRender render);
        IServiceResult<IRender> InsertRender(IRender render);
        IServiceResult<Int32> GetNewestProduct();
        IServiceResult DeleteSize(Int32 subcateogryId, string size);
        IServiceResult<List<string>> GetProductNames(Int32 productId);
        /// <summary>
        /// The isMainThread default of true is bound at compile time from this declaration when the
        /// call goes through IProductService, whatever default an implementation declares.
        /// </summary>
        IServiceResult UpdatePrices(List<Int32> categories, List<Int32> subcategories, List<Int32> products, IPriceSetting priceSetting, Boolean isMainThread = true);
        /// <summary>
        /// UpdateSizes takes the old and new size strings along with the shared selection lists.
        /// AddSizes takes one size string and DeleteSizes takes a list of them.
        /// </summary>
        IServiceResult UpdateSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products, string oldSizeOrUnit, string newSizeOrUnit);
        IServiceResult AddSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products, string sizeOrUnit);
        IServiceResult DeleteSizes(List<Int32> categories, List<Int32> subcategories, List<Int32> products, List<string> sizeOrUnit);
        /// <summary>
        /// UpdateDiscounts and AdjustPrices each take one decimal value for the whole selection.
        /// </summary>
        IServiceResult UpdateDiscounts(List<Int32> categories, List<Int32> subcategories, List<Int32> products, decimal discount);
        IServiceResult AdjustPrices(List<Int32> categories, List<Int32> subcategories, List<Int32> products, decimal priceAdjustment);
        IServiceResult<List<ISKUProduct>> GetProductsBySKU();
        IServiceResult<List<IProduct>> PerformSearch(ISearchCriteria criteria);
        IServiceResult<List<ISKUProduct>> SelectPrices(List<Int32> products);
        /// <summary>
        /// Returns the price together with its product and subcategory in one
        /// IPriceProductSubcategory.
        /// </summary>
        IServiceResult<IPriceProductSubcategory> GetPriceProductSubcategory(Int32 priceid);
    }
}
