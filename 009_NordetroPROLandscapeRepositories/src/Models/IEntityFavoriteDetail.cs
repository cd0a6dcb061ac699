/*
 * Describes one item saved in a favorites folder and linked to it by FolderId. It holds nullable
 * object and picture ids, product names, the picture file name and image path, thumbnail bytes,
 * and two integer ids of its own.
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

        int PLPID { get; set; }

        int PLOID { get; set; }
    }
}
