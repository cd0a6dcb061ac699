/*
 * One favorite item: its id, folder, object and picture ids, creation date, and read-only names,
 * classification, image and picture file name. FolderId is settable, so an item can be assigned to
 * another folder.
 */
using System;
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IFavoriteDetail
    {
        int ItemId { get; }

        int FolderId { get; set; }

        int? ObjectId { get; set; }

        int? PictureId { get; set; }

        DateTime CreateDate { get; }

        string CommonName { get; }

        string BotanicalName { get; }

        string Classification { get; }

        Image ItemImage { get; }

        string PictureFileName { get; }

        int PLPID { get; }
        int PLOID { get; }
    }
}
