/*
 * Holds one picture record: file name, index, season, small and large thumbnails as bytes, and
 * changed, favorites and default flags. ObjectId and PLPID are nullable, so a picture need not
 * carry either.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityPicture: IEntityPicture {
    public int PictureId { get; set; }
    public int? ObjectId { get; set; }
    public string PictureFileName { get; set; }
    public int PictureIndex { get; set; }
    public int PictureSeason { get; set; }
    public bool ChangedFlag { get; set; }
    public byte[] Thumbnail { get; set; }
    public bool Favorites { get; set; }
    public byte[] BigThumbnail { get; set; }
    public bool Default { get; set; }
    public int? PLPID { get; set; }
  }
}
