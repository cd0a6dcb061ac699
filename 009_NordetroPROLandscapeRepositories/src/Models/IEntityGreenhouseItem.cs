/*
 * Describes one item placed in a greenhouse and linked to it by GreenhouseId. It carries object,
 * price and picture ids, position, layer, measured perimeter, area and volume, and type and zone
 * labels. Every numeric field except the item id and GreenhouseId is nullable.
 */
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
