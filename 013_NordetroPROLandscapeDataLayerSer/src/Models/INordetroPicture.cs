/*
 * Picture record: file name, index, season, small and big thumbnails, favorites and default flags,
 * and a ChangedFlag. Only PictureId is read-only; the nullable ObjectId and PLPID can be left
 * unset.
 */
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface INordetroPicture
    {
        int PictureId { get; }

        int? ObjectId { get; set; }

        string PictureFileName { get; set; }

        int PictureIndex { get; set; }

        int PictureSeason { get; set; }

        bool ChangedFlag { get; set; }

        Image Thumbnail { get; set; }

        bool Favorites { get; set; }

        Image BigThumbnail { get; set; }

        bool Default { get; set; }

        int? PLPID { get; set; }
    }
}
