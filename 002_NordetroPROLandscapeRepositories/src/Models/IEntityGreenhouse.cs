/*
 * Describes a greenhouse project. GeneratedBy, ProjectTime and the thumbnail may be absent, and
 * three label strings sit alongside them for length, area and volume.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityGreenhouse
    {
        int GreenhouseId { get; set; }
        string Name { get; set; }
        int? GeneratedBy { get; set; }
        byte[] ProjectThumbnail { get; set; }
        int? ProjectTime { get; set; }
        string LengthLabel { get; set; }
        string AreaLabel { get; set; }
        string VolumeLabel { get; set; }
    }
}
