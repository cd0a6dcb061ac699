/*
 * Describes a stored picture of an object: file name, index and season, two thumbnail sizes as
 * bytes, and flags for changed, favorite and default state.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPicture
    {
        int PictureId { get; set; }

        int? ObjectId { get; set; }

        string PictureFileName { get; set; }

        int PictureIndex { get; set; }

        int PictureSeason { get; set; }

        bool ChangedFlag { get; set; }

        byte[] Thumbnail { get; set; }

        bool Favorites { get; set; }

        byte[] BigThumbnail { get; set; }

        bool Default { get; set; }

        int? PLPID { get; set; }
    }
}
