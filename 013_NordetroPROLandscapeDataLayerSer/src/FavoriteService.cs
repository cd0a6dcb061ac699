using System;
using System.Collections.Generic;
using System.Linq;
using Nordetro.PROLandscape.DataLayer.Properties;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Exceptions;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.DataLayer.Services {
    /// <summary>
    /// Favourites data service. Every public operation opens its own repository through the service
    /// locator and disposes it before returning. Each operation wraps its outcome and any caught
    /// exception in a service result rather than letting exceptions escape; the one exception is
    /// the folder overload of the child listing.
    /// </summary>
    public class FavoriteService : IFavoriteService, IDisposable
    {
        /// <summary>
        /// Tracks whether Dispose has run. The class keeps no repository between calls, so there is
        /// nothing else to release.
        /// </summary>
        private bool disposedValue;

        #region "Folder Functions"

        /// <summary>
        /// Retrieves a folder record from the database based on the Folderid
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public IServiceResult<IFavoriteFolder> GetFavoriteFolder(int folderid)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // get the returned repo entity (mapped from the db) a convert it to a data layer object
                    var favoriteFolder = Converter.ToFavoriteFolder(repository.GetFavorite(folderid));

                    // return the data layer object inside our custom service result
                    return new ServiceResult<IFavoriteFolder>(true, favoriteFolder);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A missing record is not treated as a failure. The result reports success with
                // ResultCode.SuccessWithInfo and a null folder, and the not-found exception is
                // captured into the result. Callers must check the value for null as well as the
                // success flag.
                var result = new ServiceResult<IFavoriteFolder>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IFavoriteFolder>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Retrieves a folder record from the database based on the Folder Name
        /// </summary>
        /// <param name="folderName"></param>
        /// <returns></returns>
        public IServiceResult<IFavoriteFolder> GetFavoriteFolderByName(string folderName)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // get the returned repo entity (mapped from the db) a convert it to a data layer object
                    var favoriteFolder = Converter.ToFavoriteFolder(repository.GetFavoriteByName(folderName));

                    // return the data layer object inside our custom service result
                    return new ServiceResult<IFavoriteFolder>(true, favoriteFolder);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // As with the lookup by id, an unknown name gives a successful result with a null
                // folder and the captured not-found details, not a failure.
                var result = new ServiceResult<IFavoriteFolder>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IFavoriteFolder>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Updates a folder record in the database
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public IServiceResult UpdateFavoriteFolder(IFavoriteFolder folder)
        {
            // Updates report only success or failure. No refreshed copy of the folder is returned,
            // so the caller's object is not updated with anything the database may have changed.
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {

                    // convert display object to repo object and update it in db
                    repository.UpdateFavorite(Converter.ToEntityFavoriteFolder(folder));

                    // return a true, basically successful with no other records needed
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                // Any error from conversion or the update lands here with success false and the
                // exception captured.
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Create/Insert a folder record in the database
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public IServiceResult<IFavoriteFolder> InsertFavoriteFolder(IFavoriteFolder folder)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // convert the display object to the repo object
                    var favoriteFolder = Converter.ToEntityFavoriteFolder(folder);

                    // insert the favorite folder
                    favoriteFolder.FolderId = repository.InsertFavorite(favoriteFolder);

                    // The create date is assigned to the returned entity after the insert call has
                    // produced the new id. It is set on the object handed back to the caller, not
                    // passed to InsertFavorite.
                    favoriteFolder.CreateDate = DateTime.Now;

                    // return the display object converted back inside our custom service result
                    return new ServiceResult<IFavoriteFolder>(true, Converter.ToFavoriteFolder(favoriteFolder));
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IFavoriteFolder>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Deletes a folder record in the database
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public IServiceResult DeleteFavoriteFolder(int folderid)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Kept inside the using block so the repository is disposed only after the
                    // whole recursive delete has finished with it.
                    return this.DeleteFavoriteFolder(folderid, repository);
                }
            }
            catch (Exception ex)
            {
                // This catch covers only failures outside the recursive delete, such as getting or
                // disposing the repository. Errors during the delete are caught by the overload
                // and returned as its result.
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Deletes a folder record in the database with the use of a running repo. Faster for deleting recursively
        /// </summary>
        /// <param name="folderid"></param>
        /// <param name="repository"></param>
        /// <returns></returns>
        public IServiceResult DeleteFavoriteFolder(int folderid, IRepository repository)
        {
            try
            {
                // The subfolders, the items and the folder are deleted without catching, so a
                // nested failure stops this delete and is reported in the value this method returns.
                this.DeleteFolderTree(folderid, repository);

                //return a true, basically successful with no other records needed
                return new ServiceResult(true);

            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        private void DeleteFolderTree(int folderid, IRepository repository)
        {
            // get the folders under this folder
            foreach (IEntityFavorite favoriteFolder in repository.GetChildFavorites(folderid))
            {
                this.DeleteFolderTree(favoriteFolder.FolderId, repository);
            }

            // get the items in this folder; they are deleted one at a time through the running repository
            foreach (IEntityFavoriteDetail favoriteDetail in repository.GetFavoriteDetails(folderid))
            {
                repository.DeleteFavoriteDetail(favoriteDetail.ItemId);
            }

            // delete the folder
            repository.DeleteFavorite(folderid);
        }

        /// <summary>
        /// Retrieves all the favorite folders with no parent
        /// </summary>
        /// <returns></returns>
        public IServiceResult<List<IFavoriteFolder>> GetRootFavoritesFolders()
        {
            // The list is created outside the try so the catch can hand it back. If a conversion
            // fails partway, the failed result carries the folders converted so far. For example,
            // if the third of five fails, two are returned.
            var resultsList = new List<IFavoriteFolder>();

            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // run through the results and convert them
                    foreach (var favoriteFolder in repository.GetRootFavorites())
                    {
                        resultsList.Add(Converter.ToFavoriteFolder(favoriteFolder));
                    }

                    //return a true, basically successful
                    return new ServiceResult<List<IFavoriteFolder>>(true, resultsList);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IFavoriteFolder>>(false, resultsList);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Retrieves all folders contained in a folder
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public IServiceResult<List<IFavoriteFolder>> GetChildFavoritesFolders(int folderid)
        {
            // Declared before the try for the same reason as the root listing: on an error the
            // result still holds whatever child folders were converted before the exception.
            var resultsList = new List<IFavoriteFolder>();

            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // run through the results and convert them
                    foreach (var favoriteFolder in repository.GetChildFavorites(folderid))
                    {
                        resultsList.Add(Converter.ToFavoriteFolder(favoriteFolder));
                    }

                    //return a true, basically successful
                    return new ServiceResult<List<IFavoriteFolder>>(true, resultsList);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<List<IFavoriteFolder>>(false, resultsList);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Retrieves all folders contained in a folder
        /// </summary>
        /// <param name="folder"></param>
        /// <returns></returns>
        public IServiceResult<List<IFavoriteFolder>> GetChildFavoritesFolders(IFavoriteFolder folder)
        {
            // The folder is dereferenced outside any try block. A null folder throws
            // NullReferenceException to the caller instead of producing a failed result.
            return this.GetChildFavoritesFolders(folder.FolderId);
        }

        #endregion

        #region "Detail/Item Functions"

        /// <summary>
        /// Gets a detail/item record from the db
        /// </summary>
        /// <param name="itemid"></param>
        /// <returns></returns>
        public IServiceResult<IFavoriteDetail> GetFavoriteDetail(int itemid)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // get the returned repo entity (mapped from the db) a convert it to a data layer object
                    var detailItem = Converter.ToFavoriteDetail(repository.GetFavoriteDetail(itemid));

                    // return the data layer object inside our custom service result
                    return new ServiceResult<IFavoriteDetail>(true, detailItem);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // A detail id with no record yields success, SuccessWithInfo and a null detail.
                var result = new ServiceResult<IFavoriteDetail>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IFavoriteDetail>(false, null);
                result.CaptureErrors(ex);
                return result;
            }


        }

        /// <summary>
        /// Gets a detail/item record from the db
        /// </summary>
        /// <param name="commonName"></param>
        /// <param name="pictureFileName"></param>
        /// <returns></returns>
        public IServiceResult<IFavoriteDetail> GetFavoriteDetailByName(string commonName, string pictureFileName)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // get the returned repo entity (mapped from the db) a convert it to a data layer object
                    var detailItem = Converter.ToFavoriteDetail(repository.GetFavoriteDetailByName(commonName, pictureFileName));

                    // return the data layer object inside our custom service result
                    return new ServiceResult<IFavoriteDetail>(true, detailItem);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // Lookup is by both common name and picture file name. When no record matches, the
                // result is successful with a null detail and the not-found information captured.
                var result = new ServiceResult<IFavoriteDetail>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IFavoriteDetail>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Updates a detail/item record in the database
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public IServiceResult UpdateFavoriteDetail(IFavoriteDetail detail)
        {
            // As with folder updates, only the success flag and any captured errors come back; the
            // detail object is not returned.
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // convert display object to repo object and update it in db
                    repository.UpdateFavoriteDetail(Converter.ToEntityFavoriteDetail(detail));
                    
                    // return a true, basically successful with no other records needed
                    return new ServiceResult(true);
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Create/Insert a detail/item record in the database
        /// </summary>
        /// <param name="detail"></param>
        /// <returns></returns>
        public IServiceResult<IFavoriteDetail> InsertFavoriteDetail(IFavoriteDetail detail)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // convert the display object to the repo object
                    var favoriteDetail = Converter.ToEntityFavoriteDetail(detail);

                    // insert the favorite detail
                    favoriteDetail.ItemId = repository.InsertFavoriteDetail(favoriteDetail);

                    // return the display object converted back inside our custom service result
                    return new ServiceResult<IFavoriteDetail>(true, Converter.ToFavoriteDetail(favoriteDetail));
                }
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IFavoriteDetail>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Deletes a detail/item record in the database
        /// </summary>
        /// <param name="itemid"></param>
        /// <returns></returns>
        public IServiceResult DeleteFavoriteDetail(int itemid)
        {
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Returned from inside the using block so the repository is disposed after the
                    // delete completes.
                    return this.DeleteFavoriteDetail(itemid, repository);
                }
            }
            catch (Exception ex)
            {
                // As with folders, errors during the delete itself are caught in the overload.
                // This catch covers obtaining or disposing the repository.
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Deletes a detail/item record in the database
        /// </summary>
        /// <param name="itemid"></param>
        /// <param name="repository"></param>
        /// <returns></returns>
        public IServiceResult DeleteFavoriteDetail(int itemid, IRepository repository)
        {
            try
            {

                // delete the item
                repository.DeleteFavoriteDetail(itemid);
                    
                // return a true, basically successful with no other records needed
                return new ServiceResult(true);
            }
            catch (Exception ex)
            {
                var result = new ServiceResult(false);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Retrieves all detail/items contained in a folder
        /// </summary>
        /// <param name="folderid"></param>
        /// <returns></returns>
        public IServiceResult<List<IFavoriteDetail>> GetDetailsForFolder(int folderid)
        {
            // Unlike the folder listings, this list is not handed back on failure. The catch below
            // returns null, so callers must not assume a non-null list when the flag is false.
            var resultsList = new List<IFavoriteDetail>();
            try
            {
                // remember, the using() { } means that once we are done with it, we will dispose it
                // we want that to happen so the object doesn't sit in memory forever
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // run through the results and convert them
                    foreach (var favoriteDetail in repository.GetFavoriteDetails(folderid))
                    {
                        resultsList.Add(Converter.ToFavoriteDetail(favoriteDetail));
                    }

                    //return a true, basically successful
                    return new ServiceResult<List<IFavoriteDetail>>(true, resultsList);
                }
            }
            catch (Exception ex)
            {
                // The value is null here, not the partially filled list.
                var result = new ServiceResult<List<IFavoriteDetail>>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        #endregion

        #region "Image Functions"

        /// <summary>
        /// Returns an Image object that contains the raw byte[] of an image and the filename
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="pictureid"></param>
        /// <returns></returns>
        public IServiceResult<IProductImage> GetProductImage(int? productId, int pictureid)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // get the returned repo entity (mapped from the db) a convert it to a data layer object
                    IEntityProductImage image = repository.GetProductImage(productId, pictureid);

                    // A not-found record from the repository is reported below as success with a
                    // null image, not as a failure.
                    return new ServiceResult<IProductImage>(true, Converter.ToProductImage(image));
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // The product id may be null. Whether null is accepted is up to the repository
                // call.
                var result = new ServiceResult<IProductImage>(true, ResultCode.SuccessWithInfo, null);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<IProductImage>(false, null);
                result.CaptureErrors(ex);
                return result;
            }
        }

        #endregion

        #region "Misc Functions"

        /// <summary>
        /// Retrieves the productid for a product based on commonname or othername
        /// </summary>
        /// <param name="commonName"></param>
        /// <returns></returns>
        public IServiceResult<int> GetProductIdByName(string commonName)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    int productID = repository.GetProductIdByName(commonName);

                    return new ServiceResult<int>(true, productID);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // Not found returns success with 0 as the product id, while any other error
                // returns failure, also with 0. Only the flag and result code tell the two cases
                // apart.
                var result = new ServiceResult<int>(true, ResultCode.SuccessWithInfo, 0);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<int>(false, 0);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Retrieves the pictureid(s) for a specific filename
        /// </summary>
        /// <param name="pictureFileName"></param>
        /// <returns></returns>
        public IServiceResult<int> GetPictureIdByName(string pictureFileName)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    int picId = repository.GetPictureIdByName(pictureFileName);

                    return new ServiceResult<int>(true, picId);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // As with product ids, 0 is returned both when no picture matches the file name
                // and when the lookup fails. The success flag distinguishes them.
                var result = new ServiceResult<int>(true, ResultCode.SuccessWithInfo, 0);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<int>(false, 0);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Retrieves the filename(s) for a specific pictureid
        /// </summary>
        /// <param name="pictureId"></param>
        /// <returns></returns>
        public IServiceResult<string> GetPictureNameById(int pictureId)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    string name = repository.GetPictureNameById(pictureId);

                    return new ServiceResult<string>(true, name);
                }
            }
            catch (NordetroRecordNotFoundException ex)
            {
                // An unknown picture id gives success with an empty string, not null. Other errors
                // also give an empty string, but with success false.
                var result = new ServiceResult<string>(true, ResultCode.SuccessWithInfo, string.Empty);
                result.CaptureErrors(ex);
                return result;
            }
            catch (Exception ex)
            {
                var result = new ServiceResult<string>(false, string.Empty);
                result.CaptureErrors(ex);
                return result;
            }
        }

        /// <summary>
        /// Used to determine the default pictureid for a specific product based on productid (or othernameid)
        /// </summary>
        /// <param name="productId"></param>
        /// <returns></returns>
        public IServiceResult<int> GetDefaultPictureId(int? productId)
        {
            try
            {
                using (var repository = ServiceLocator.Current.Get<IRepository>())
                {
                    // Unlike the other lookups there is no separate not-found catch here. An empty
                    // picture list is handled explicitly below, and any exception is reported as a
                    // failure with -1.
                    List<IEntityPicture> pictures = repository.GetProductPictures(productId);

                    // The first picture flagged as default wins, even if several are flagged. For
                    // pictures [P1 not default, P2 default, P3 default], P2's id is returned.
                    foreach (IEntityPicture item in pictures)
                    {  
                        if (item.Default == true) {
                            return new ServiceResult<int>(true, item.PictureId);
                        }
                    }

                    // With no default flag set, the first picture in the order returned by the
                    // repository is used. For [P1, P2] with neither flagged, P1's id is returned.
                    if (pictures.Count > 0)
                    {
                        return new ServiceResult<int>(true, pictures[0].PictureId);
                        
                    }
                    else
                    {
                        // An empty picture list is a failure with -1 and a no-pictures reason
                        // added to the result. Callers can tell it from an exception because the
                        // exception path captures errors instead.
                        return new ServiceResult<int>(false, -1){Reasons = {ErrorStrings.Error_NoPicturesFound}};

                    }   
                }
            }
            catch (Exception ex)
            {
                // -1 marks the failed case, matching the empty-list result, so callers never
                // receive a valid-looking id on failure.
                var result = new ServiceResult<int>(false, -1);
                result.CaptureErrors(ex);
                return result;
            }
        }
        #endregion

        #region "Dispose"

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // Only the flag is set. Repositories are disposed inside each method, so the
                // disposing argument changes nothing here.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Calling Dispose more than once has no further effect once the flag is set.
            Dispose(true);
        }

        #endregion
    }
}
