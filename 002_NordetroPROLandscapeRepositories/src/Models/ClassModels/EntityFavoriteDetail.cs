/*
 * Holds one item in a favorites folder together with display data: common and botanical names,
 * classification, picture file name, image path and thumbnail bytes. ObjectId and PictureId are
 * nullable, while PLPID and PLOID are plain ints that start at zero.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityFavoriteDetail : IEntityFavoriteDetail {

    public int ItemId { get; set; }
    public int FolderId { get; set; }
    public int? ObjectId { get; set; }
    public int? PictureId { get; set; }
    public DateTime CreateDate { get; set; }

    public string CommonName { get; set; }
    public string BotanicalName { get; set; }
    public string Classification { get; set; }
    public string PictureFileName { get; set; }
    public string ImagePath { get; set; }
    public byte[] Thumbnail { get; set; }
    public int PLPID { get; set; }
    public int PLOID { get; set; }

  }
}
