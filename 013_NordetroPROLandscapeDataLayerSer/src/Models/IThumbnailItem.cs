/*
 * One picture's id, path, file name and index, with small and large thumbnail images that can be
 * set.
 */
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IThumbnailItem
  {
    int PictureId { get; }
    string ImagePath { get; }
    string PictureFileName { get; }
    int PictureIndex { get; }
    Image Thumbnail { get; set; }
    Image BigThumbnail { get; set; }
  }
}
