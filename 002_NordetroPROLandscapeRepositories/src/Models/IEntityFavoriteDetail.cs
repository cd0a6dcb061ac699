/*
 * Describes one entry in a favorites folder. It is tied to its folder by FolderId and carries
 * product and picture fields plus a thumbnail.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityFavoriteDetail
    {
        int ItemId { get; set; }
        int FolderId { get; set; }
        int? ObjectId { get; set; }
        int? PictureId { get; set; }
        DateTime CreateDate { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string Classification { get; set; }
        string PictureFileName { get; set; }
        string ImagePath { get; set; }
        byte[] Thumbnail { get; set; }
        /// <summary>
        /// PLPID and PLOID are plain ints here but nullable on IEntityPicture and IEntityProduct,
        /// so copying a value across needs a substitute for null.
        /// </summary>
        int PLPID { get; set; }
        int PLOID { get; set; }
    }
}
