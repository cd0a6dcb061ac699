/*
 * Describes one picture of an object. ObjectId together with PictureIndex matches the two-argument
 * GetPicture overload, and the picture carries a small and a big thumbnail as byte arrays.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityPicture
    {
        int PictureId { get; set; }
        int ObjectId { get; set; }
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
