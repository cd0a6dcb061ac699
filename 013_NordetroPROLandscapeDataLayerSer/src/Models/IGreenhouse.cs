/*
 * Greenhouse header: name, the GreenhouseType it was generated by, a thumbnail image, an optional
 * project time, and length, area and volume label strings, all settable except the id.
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
