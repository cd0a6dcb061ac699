/*
 * Declares the catalogue side of the data store: products, categories, subcategories, prices,
 * sizes, labor rates, pictures, renders, symbols, favorites and lookup lists, plus locale and
 * backup settings. Reads return entity interfaces or lists of them. Insert methods return an int,
 * while Update and Delete methods return nothing. Several bulk operations take the same three id
 * lists, so one selection can be reused across them. Because it extends IDisposable, a caller that
 * owns an instance should dispose of it, for example with a using block.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories
{
    public interface IObjectRepository : IDisposable
    {
        void SetDefaultPrice(IEntityPrice price);

        /// <summary>
        /// The property has no setter, but whoever holds the returned List can still change its
        /// contents in place.
        /// </summary>
        List<int> SupportedLocales { get; }

        int GetLocale();

        /// <summary>
        /// BackupInterval and LastBackup can both be read and written, so callers keep this backup
        /// state on the repository itself.
        /// </summary>
        int BackupInterval { get; set; }
        DateTime LastBackup { get; set; }

        IEntityPriceProductSubcategory GetPriceProductSubcategory(int priceid);

        // Products
        IEntityProduct GetProduct(int ProductId);
        /// <summary>
        /// GetProductsBySubcategory and GetSubcategoryProducts take the same subcategory id but
        /// return different shapes: the lighter IEntityProductImage, with name, image path and
        /// thumbnail, or the full IEntityProduct.
        /// </summary>
        List<IEntityProductImage> GetProductsBySubcategory(int subcategoryid);
        List<IEntityProduct> GetSubcategoryProducts(int subcategoryid);
        List<IEntityProductImage> GetProductImages(int productid);
        IEntityProductImage GetProductImage(int productid, int pictureid);
        /// <summary>
        /// The whole catalogue is split the same way: GetProducts yields image rows and
        /// GetAllProducts yields full product records.
        /// </summary>
        List<IEntityProductImage> GetProducts();
        List<IEntityProduct> GetAllProducts();

        IEntitySymbol GetSymbolByProduct(int objectid);
        int InsertSymbol(IEntitySymbol symbol);

        int GetNewestProduct();

        string GetCurrentLocaleString(int infoType, string infoName);
        List<string> GetClassifications();
        List<string> GetColors();
        List<string> GetSoils();
        List<string> GetWebSites();
        List<string> GetContributors();
        string GetInfo(int id);

        List<IEntityInfoItem> GetInfoByType(int typeid);
		
		// Products
        void UpdateProduct(IEntityProduct Product);
        int InsertProduct(IEntityProduct Product);
        void DeleteProduct(int ProductId);

        // Categories
        List<IEntityCategoryItem> GetCategoryList();
        IEntityCategoryItem GetCategory(int CategoryId);
        List<IEntityCategorySubcategorySummary> GetCategorySubcategoryList();

        // SubcategoryPath
        List<IEntitySubcategoryPathItem> GetSubcategoryPaths();
        void UpdateSubcategoryPath(IEntitySubcategoryPathItem item);

        // Subcategories
        void UpdateSubcategory(IEntitySubcategory subcategory);

        // LaborRates
        IEntityLaborRate GetLaborRate(int rateid);
        List<IEntityLaborRate> GetLaborRates();
        bool IsLaborRateInUse(int rateid);
        void UpdateLaborRate(IEntityLaborRate rate);
        int InsertLaborRate(IEntityLaborRate rate);
        void DeleteLaborRate(int rateid);

        // Subcategories
        IEntitySubcategory GetSubcategory(int subcategoryId);
        List<IEntitySubcategoryName> GetSubcategoryNames();
        List<IEntitySubcategoryName> GetSubcategoryNames(int CategoryId);

        // Prices
        List<IEntityPriceListItem> GetPriceList();
        List<IEntityPrice> GetPricesByProduct(int productid);
        IEntityPrice GetPrice(int PriceId);
        /// <summary>
        /// This overload finds a price by the SKU and common name pair instead of by its int id.
        /// </summary>
        IEntityPrice GetPrice(string SKU, string CommonName);
        void UpdatePrice(IEntityPrice Price);
        int InsertPrice(IEntityPrice Price);
        void DeletePrice(int PriceId);
        /// <summary>
        /// DeletePrices through DeleteFavoritesDetails all take a product id, unlike DeletePrice
        /// and DeletePicture, which take the id of a single record.
        /// </summary>
        void DeletePrices(int productid);
        void DeleteLightings(int productid);
        void DeletePictures(int productid);
        void DeletePicture(int pictureid);
        void DeleteRenders(int productid);
        void DeleteSymbols(int productid);
        void DeleteFavoritesDetails(int productid);

        // Favorites
        IEntityFavorite GetFavorite(int folderid);
        IEntityFavorite GetFavoriteByName(string folderName);
        List<IEntityFavorite> GetChildFavorites(int folderid);
        List<IEntityFavorite> GetRootFavorites();
        void UpdateFavorite(IEntityFavorite favorite);
        int InsertFavorite(IEntityFavorite favorite);
        void DeleteFavorite(int folderid);

        IEntityFavoriteDetail GetFavoriteDetail(int itemid);
        IEntityFavoriteDetail GetFavoriteDetailByName(string commonName, string pictureFileName);
        void UpdateFavoriteDetail(IEntityFavoriteDetail detail);
        int InsertFavoriteDetail(IEntityFavoriteDetail detail);
        void DeleteFavoriteDetail(int itemid);
        List<IEntityFavoriteDetail> GetFavoriteDetails(int folderid);


        // PolyTypes
        List<IEntityPolyType> GetPolyTypes();
        void UpdatePolyType(IEntityPolyType polyType);

        // Thumbnails
        List<IEntityThumbnail> GetThumbnails();
        List<IEntityThumbnail> GetQuoteThumbnails();
        List<IEntityThumbnail> GetQuoteThumbnails(int quoteid);
        void UpdateThumbnail(IEntityThumbnail thumbnail);

        // Pictures
        IEntityPicture GetPicture(int ObjectId, int index);
        IEntityPicture GetPicture(int pictureId);
        void SetDefaultPicture(int objectid, int pictureIndex);
        void UpdatePicture(IEntityPicture picture);
        int InsertPicture(IEntityPicture picture);

        List<IEntitySize> GetSizes(int subcategoryId);
        /// <summary>
        /// This overload and the count and bulk methods below take categories, subcategories and
        /// products in that order. Passing them in another order still compiles, because all three
        /// are List&lt;int&gt;, but the ids get mixed up.
        /// </summary>
        List<IEntitySize> GetSizes(List<int> categories, List<int> subcategories, List<int> products);
        /// <summary>
        /// Takes one size string on top of the three id lists and returns an int.
        /// </summary>
        int GetSizeCount(List<int> categories, List<int> subcategories, List<int> products, string size);
        int GetProductCount(List<int> categories, List<int> subcategories, List<int> products);
        List<IEntitySize> GetSizesByProduct(int productId);

        // Renders
        IEntityRender GetRender(int productId);
        void UpdateRender(IEntityRender render);
        int InsertRender(IEntityRender render);
        /// <summary>
        /// SetDefaultSize starts from a subcategory id and SetDefaultSizeByProduct from a product
        /// id; both take the size or unit as a string.
        /// </summary>
        void SetDefaultSize(int subcategoryid, string sizeorunit);
        void SetDefaultSizeByProduct(int productid, string sizeorunit);

        int GetProductIdByName(string commonName);
        int GetPictureIdByName(string pictureFileName);
        string GetPictureNameById(int pictureId);
        List<IEntityPicture> GetProductPictures(int ProductId);

        void DeleteSize(int subcateogryId, string size);
        List<string> GetProductNames(int productId);

        /// <summary>
        /// isMainThread defaults to true, so callers that leave it out pass true. The per-field
        /// flags and values arrive through IEntityPriceSetting.
        /// </summary>
        void UpdatePrices(List<int> categories, List<int> subcategories, List<int> products, IEntityPriceSetting priceSetting, bool isMainThread = true);
        void UpdateSizes(List<int> categories, List<int> subcategories, List<int> products, string oldSizeOrUnit, string newSizeOrUnit);
        void AddSizes(List<int> categories, List<int> subcategories, List<int> products, string sizeOrUnit);
        /// <summary>
        /// AddSizes takes a single size string, but DeleteSizes takes a list of them.
        /// </summary>
        void DeleteSizes(List<int> categories, List<int> subcategories, List<int> products, List<string> sizeOrUnit);
        void UpdateDiscounts(List<int> categories, List<int> subcategories, List<int> products, decimal discount);
        void AdjustPrices(List<int> categories, List<int> subcategories, List<int> products, decimal priceAdjustment);

        List<IEntitySKUProduct> GetProductsBySKU();

        // Search
        List<IEntityProduct> PerformSearch(IEntitySearchCriteria criteria);

        /// <summary>
        /// Takes only a product id list, without the category and subcategory lists the bulk
        /// methods use, and returns the same row type as GetProductsBySKU.
        /// </summary>
        List<IEntitySKUProduct> SelectPrices(List<int> products);
    }
}
