/*
 * Declares a greenhouse header: a settable name, GreenhouseType source, thumbnail image, optional
 * project time and the text labels for length, area and volume.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IGreenhouse
    {
        int GreenhouseId { get; }
        string Name { get; set; }
        GreenhouseType GeneratedBy { get; set; }
        Image ProjectThumbnail { get; set; }
        int? ProjectTime { get; set; }
        string LengthLabel { get; set; }
        string AreaLabel { get; set; }
        string VolumeLabel { get; set; }
    }
}
