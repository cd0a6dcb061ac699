/*
 * Declares a picture record with its path, file name, index and two byte arrays of thumbnail data.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityThumbnail
    {
        int PictureId { get; set; }
        string ImagePath { get; set; }
        string PictureFileName { get; set; }
        int PictureIndex { get; set; }
        byte[] Thumbnail { get; set; }
        byte[] BigThumbnail { get; set; }
    }
}
