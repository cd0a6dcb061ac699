/*
 * Holds a picture's id, file name, image path, index, and its small and large thumbnail bytes.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityThumbnail : IEntityThumbnail {

    public int PictureId { get; set; }
    public string ImagePath { get; set; }
    public string PictureFileName { get; set; }
    public int PictureIndex { get; set; }
    public byte[] Thumbnail { get; set; }
    public byte[] BigThumbnail { get; set; }

  }
}
