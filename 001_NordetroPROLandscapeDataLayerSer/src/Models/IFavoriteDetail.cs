/*
 * Declares an entry in a favorites folder. Its folder, object and picture links can be set, while
 * its names, image, creation date and PLPID and PLOID values are read-only.
 */
using System;
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IFavoriteDetail
    {
     
        System.Int32 ItemId { get; }
        System.Int32 FolderId { get; set; }
        /// <summary>
        /// ObjectId and PictureId are nullable, so an entry may lack either link.
        /// </summary>
        Nullable<System.Int32> ObjectId { get; set; }
        Nullable<System.Int32> PictureId { get; set; }
        System.DateTime CreateDate { get; }
        string CommonName { get; }
        string BotanicalName { get; }
        string Classification { get; }
        Image ItemImage { get; }
        string PictureFileName { get; }
        int PLPID { get; }
        int PLOID { get; }

    }
}
