/*
 * Holds one item placed in a greenhouse, tied to it by GreenhouseId. Position, perimeter, area and
 * volume are nullable doubles, so any of them may be absent. PriceId, PictureId and WGKit are
 * nullable ints, so those links are optional too.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityGreenhouseItem : IEntityGreenhouseItem {
    public int GreenhouseItemID { get; set; }
    public int GreenhouseId { get; set; }
    public int? ObjectId { get; set; }
    public string Size { get; set; }
    public double? PosX { get; set; }
    public double? PosY { get; set; }
    public string Layer { get; set; }
    public double? Perimeter { get; set; }
    public double? Area { get; set; }
    public double? Volume { get; set; }
    public string Type { get; set; }
    public string Zone { get; set; }
    public int? PriceId { get; set; }
    public int? PictureId { get; set; }
    public int? WGKit { get; set; }
    public string WGLocation { get; set; }
  }
}
