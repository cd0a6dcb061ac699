/*
 * Holds a greenhouse's header data: id, name, an optional thumbnail as bytes, two nullable ints
 * and the label strings for length, area and volume.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityGreenhouse : IEntityGreenhouse {
    public int GreenhouseId { get; set; }
    public string Name { get; set; }
    public int? GeneratedBy { get; set; }
    public byte[] ProjectThumbnail { get; set; }
    public int? ProjectTime { get; set; }
    public string LengthLabel { get; set; }
    public string AreaLabel { get; set; }
    public string VolumeLabel { get; set; }
  }
}
