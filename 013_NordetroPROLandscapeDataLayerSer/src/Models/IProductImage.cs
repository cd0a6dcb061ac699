/*
 * Product name and picture row with thumbnail; only ImageIndex and Default are settable, and
 * ProductId is nullable.
 */
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IProductImage
    {
        int? ProductId { get; }

        string ProductName { get; }

        string BotanicalName { get; }

        string SpanishName { get; }

        string ImagePath { get; }

        int ImageIndex { get; set; }

        Image Thumbnail { get; }

        bool Default { get; set; }

        bool Updateable { get; }
    }
}
