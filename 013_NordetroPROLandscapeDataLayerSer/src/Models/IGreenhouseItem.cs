/*
 * One placed item in a greenhouse: its owning greenhouse, optional object, price and picture ids,
 * size, position, layer, optional measurements, type, zone and WG fields.
 */
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IGreenhouseItem
    {
        int GreenhouseItemId { get; }

        int GreenhouseId { get; set; }

        int? ObjectId { get; set; }

        string Size { get; set; }

        /// <summary>
        /// PointF holds float coordinates, so positions carry single precision.
        /// </summary>
        PointF Position { get; set; }
        // Position X Y Value

        string Layer { get; set; }

        double? Perimeter { get; set; }

        double? Area { get; set; }

        double? Volume { get; set; }

        string GreenhouseType { get; set; }

        string Zone { get; set; }

        int? PriceId { get; set; }

        int? PictureId { get; set; }

        int? WGKit { get; set; }

        string WGLocation { get; set; }
    }
}
