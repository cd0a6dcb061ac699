/*
 * Describes one item placed in a greenhouse, linked by GreenhouseId. It has optional links to an
 * object, a price and a picture, a position, and perimeter, area and volume measures. Most numeric
 * members are nullable, so an item can lack any of them.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityGreenhouseItem
    {
        int GreenhouseItemID { get; set; }
        int GreenhouseId { get; set; }
        int? ObjectId { get; set; }
        string Size { get; set; }
        double? PosX { get; set; }
        double? PosY { get; set; }
        string Layer { get; set; }
        double? Perimeter { get; set; }
        double? Area { get; set; }
        double? Volume { get; set; }
        string Type { get; set; }
        string Zone { get; set; }
        int? PriceId { get; set; }
        int? PictureId { get; set; }
        int? WGKit { get; set; }
        string WGLocation { get; set; }
    }
}
