/*
 * Declares the favorites contract: nested folders, the detail items filed in them, and lookups
 * that map product and picture names to ids. Every call returns an IServiceResult wrapper, so
 * callers read Success, Code and Reasons rather than a bare value. The service extends
 * IDisposable, so callers dispose it after use.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using System;
using System.Collections.Generic;

namespace Nordetro.PROLandscape.DataLayer.Services
{
    public interface IFavoriteService : IDisposable
    {
        IServiceResult<IFavoriteFolder> GetFavoriteFolder(int folderid);
        IServiceResult<IFavoriteFolder> GetFavoriteFolderByName(string folderName);
        IServiceResult<List<IFavoriteFolder>> GetRootFavoritesFolders();
        IServiceResult<List<IFavoriteFolder>> GetChildFavoritesFolders(int folderid);
        /// <summary>
        /// Overload of the id form above that takes the folder object instead of its id.
        /// </summary>
        IServiceResult<List<IFavoriteFolder>> GetChildFavoritesFolders(IFavoriteFolder folder);
        IServiceResult UpdateFavoriteFolder(IFavoriteFolder folder);
        /// <summary>
        /// Insert returns the typed folder while Update and Delete return a bare result; FolderId
        /// has no setter, so a caller cannot assign the id itself.
        /// </summary>
        IServiceResult<IFavoriteFolder> InsertFavoriteFolder(IFavoriteFolder folder);
        IServiceResult DeleteFavoriteFolder(int folderid);

        IServiceResult<IFavoriteDetail> GetFavoriteDetail(int itemid);
        IServiceResult<IFavoriteDetail> GetFavoriteDetailByName(string commonName, string pictureFileName);
        IServiceResult UpdateFavoriteDetail(IFavoriteDetail detail);
        IServiceResult<IFavoriteDetail> InsertFavoriteDetail(IFavoriteDetail detail);
        IServiceResult DeleteFavoriteDetail(int itemid);
        IServiceResult<List<IFavoriteDetail>> GetDetailsForFolder(int folderid);


        /// <summary>
        /// productid is nullable here, unlike pictureid.
        /// </summary>
        IServiceResult<IProductImage> GetProductImage(int? productid, int pictureid);
        IServiceResult<int> GetProductIdByName(string commonName);
        IServiceResult<int> GetPictureIdByName(string pictureFileName);
        IServiceResult<string> GetPictureNameById(int pictureId);
        IServiceResult<int> GetDefaultPictureId(int? productid);
    }
}
