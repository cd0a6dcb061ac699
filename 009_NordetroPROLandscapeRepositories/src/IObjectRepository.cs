/*
 * Declares the catalog data contract: products with their prices, sizes, pictures, symbols and
 * renders; categories and subcategories; labor rates; favorite folders and their items;
 * thumbnails, poly types, and locale-dependent lookup lists. It also carries read-write backup
 * settings. Several bulk operations take three id lists, for categories, subcategories and
 * products, which together pick the set of products to read or change at once. The interface
 * extends IDisposable, so each implementation must be disposed after use.
 */
using Nordetro.PROLandscape.Repositories.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IObjectRepository : IDisposable
    {
        void SetDefaultPrice(IEntityPrice price);
        /// <summary>
        /// Exposed as a list of integer codes; the contract gives no mapping from codes to
        /// languages.
        /// </summary>
        List<int> SupportedLocales { get; }
        int GetLocale();
        /// <summary>
        /// BackupInterval and LastBackup are read-write, so callers can store the backup schedule
        /// through the repository.
        /// </summary>
        int BackupInterval { get; set; }
        DateTime LastBackup { get; set; }
        IEntityPriceProductSubcategory GetPriceProductSubcategory(int? priceid);
        IEntityProduct GetProduct(int? ProductId);
        /// <summary>
        /// Returns product-image rows for a subcategory, whereas GetSubcategoryProducts returns
        /// product entities for the same id.
        /// </summary>
        List<IEntityProductImage> GetProductsBySubcategory(int subcategoryid);
        List<IEntityProduct> GetSubcategoryProducts(int subcategoryid);
        List<IEntityProductImage> GetProductImages(int? productid);
        IEntityProductImage GetProductImage(int? productid, int pictureid);
        /// <summary>
        /// Three listings of all products in different shapes: image rows here, entity records from
        /// GetAllProducts, and IProduct objects, such as the Product class, from
        /// GetAllDataProducts.
        /// </summary>
        List<IEntityProductImage> GetProducts();
        List<IEntityProduct> GetAllProducts();
        List<IProduct> GetAllDataProducts();
        IEntitySymbol GetSymbolByProduct(int? objectid);
        int InsertSymbol(IEntitySymbol symbol);
        int GetNewestProduct();
        /// <summary>
        /// Looks up text by an info type and an info name, keyed to the current locale.
        /// </summary>
        string GetCurrentLocaleString(int infoType, string infoName);
        List<string> GetClassifications();
        List<string> GetColors();
        List<string> GetSoils();
        List<string> GetWebSites();
        List<string> GetContributors();
        string GetInfo(int id);
        List<IEntityInfoItem> GetInfoByType(int typeid);
        void UpdateProduct(IEntityProduct Product);
        /// <summary>
        /// InsertProduct and InsertPrice return nullable ids, unlike most other inserts here, which
        /// return int, so callers must handle a null result.
        /// </summary>
        int? InsertProduct(IEntityProduct Product);
        void DeleteProduct(int? productid);
        List<IEntityCategoryItem> GetCategoryList();
        IEntityCategoryItem GetCategory(int CategoryId);
        List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList();
        List<IEntitySubcategoryPathItem> GetSubcategoryPaths();
        void UpdateSubcategoryPath(IEntitySubcategoryPathItem item);
        void UpdateSubcategory(IEntitySubcategory subcategory);
        IEntityLaborRate GetLaborRate(int rateid);
        List<IEntityLaborRate> GetLaborRates();
        /// <summary>
        /// Reports whether a labor rate is in use, a check a caller can make before calling
        /// DeleteLaborRate.
        /// </summary>
        bool IsLaborRateInUse(int rateid);
        void UpdateLaborRate(IEntityLaborRate rate);
        int InsertLaborRate(IEntityLaborRate rate);
        void DeleteLaborRate(int rateid);
        IEntitySubcategory GetSubcategory(int subcategoryId);
        List<IEntitySubcategoryName> GetSubcategoryNames();
        List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId);
        List<IEntityPriceListItem> GetPriceList();
        List<IEntityPrice> GetPricesByProduct(int? productid);
        IEntityPrice GetPrice(int? priceid);
        /// <summary>
        /// Overload that finds a price by SKU and common name instead of by id.
        /// </summary>
        IEntityPrice GetPrice(string SKU, string CommonName);
        /// <summary>
        /// UpdatePriceSpecial is a separate update path from UpdatePrice; which fields each one
        /// writes is set by the implementation.
        /// </summary>
        void UpdatePriceSpecial(IEntityPrice Price);
        void UpdatePrice(IEntityPrice Price);
        int? InsertPrice(IEntityPrice Price);
        void DeletePrice(int? PriceId);
        void DeletePicture(int pictureid);
        IEntityFavorite GetFavorite(int folderid);
        IEntityFavorite GetFavoriteByName(string folderName);
        /// <summary>
        /// Favorites form a tree: root folders come from GetRootFavorites, and children are fetched
        /// by their parent's folder id, matching the nullable ParentId on IEntityFavorite.
        /// </summary>
        List<IEntityFavorite> GetChildFavorites(int folderid);
        List<IEntityFavorite> GetRootFavorites();
        void UpdateFavorite(IEntityFavorite favorite);
        int InsertFavorite(IEntityFavorite favorite);
        void DeleteFavorite(int folderid);
        IEntityFavoriteDetail GetFavoriteDetail(int itemid);
        /// <summary>
        /// Finds a favorite item by common name and picture file name instead of by item id.
        /// </summary>
        IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName);
        void UpdateFavoriteDetail(IEntityFavoriteDetail detail);
        int InsertFavoriteDetail(IEntityFavoriteDetail detail);
        void DeleteFavoriteDetail(int itemid);
        List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid);
        List<IEntityPolyType> GetPolyTypes();
        void UpdatePolyType(IEntityPolyType polyType);
        List<IEntityThumbnail> GetThumbnails();
        List<IEntityThumbnail> GetQuoteThumbnails();
        List<IEntityThumbnail> GetQuoteThumbnails(int quoteid);
        void UpdateThumbnail(IEntityThumbnail thumbnail);
        /// <summary>
        /// Two lookups: by object id plus the picture's index within that object, or by picture id
        /// alone.
        /// </summary>
        IEntityPicture GetPicture(int? ObjectId, int index);
        IEntityPicture GetPicture(int pictureId);
        /// <summary>
        /// Marks the picture at the given index as the object's default, the same state that
        /// IEntityPicture exposes through its Default flag.
        /// </summary>
        void SetDefaultPicture(int? objectid, int pictureIndex);
        void UpdatePicture(IEntityPicture picture);
        int InsertPicture(IEntityPicture picture);
        List<IEntitySize> GetSizes(int subcategoryId);
        /// <summary>
        /// The three id lists together select products by category, subcategory and product;
        /// GetSizeCount adds a size string to narrow its count further.
        /// </summary>
        List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products);
        int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size);
        int GetProductCount(List<int> categories, List<int> subcategories, List<int> products);
        List<IEntitySize> GetSizesByProduct(int? productId);
        IEntityRender GetRender(int? productId);
        void UpdateRender(IEntityRender render);
        int InsertRender(IEntityRender render);
        void SetDefaultSize(int subcategoryid, string sizeorunit);
        void SetDefaultSizeByProduct(int? productid, string sizeorunit);
        /// <summary>
        /// Name-to-id lookups for products and pictures; GetPictureNameById goes the other way.
        /// </summary>
        int GetProductIdByName(string commonName);
        int GetPictureIdByName(string pictureFileName);
        string GetPictureNameById(int pictureId);
        List<IEntityPicture> GetProductPictures(int? ProductId);
        void DeleteSize(int subcateogryId, string size);
        List<string> GetProductNames(int? productId);
        /// <summary>
        /// isMainThread defaults to true, so callers may leave it out; its effect lies in the
        /// implementation.
        /// </summary>
        void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IEntityPriceSetting priceSetting, bool isMainThread = true);
        /// <summary>
        /// Bulk edits over the same three-list product selection: rename a size or unit, add one,
        /// delete several, set a discount, or shift prices by a decimal amount.
        /// </summary>
        void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit);
        void AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit);
        void DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit);
        void UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount);
        void AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment);
        List<IEntitySKUProduct> GetProductsBySKU();
        /// <summary>
        /// Search is driven entirely by the fields of an IEntitySearchCriteria object.
        /// </summary>
        List<IEntityProduct> PerformSearch(IEntitySearchCriteria criteria);
        /// <summary>
        /// Takes nullable product ids, the same element type that IQuoteRepository.GetProductList
        /// returns.
        /// </summary>
        List<IEntitySKUProduct> SelectPrices(List<int?> products);
    }
}
