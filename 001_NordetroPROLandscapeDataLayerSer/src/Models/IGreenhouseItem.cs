/*
 * Declares one item placed in a greenhouse: a PointF position and a layer, optional measurements,
 * a zone, nullable links to object, price and picture, plus WGKit and WGLocation.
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
        PointF Position { get; set; }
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
