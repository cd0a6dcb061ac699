/*
 * Declares a read-only product image row with names, path and thumbnail. Only ImageIndex and
 * Default can be set.
 */
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IProductImage
    {
        int ProductId { get; }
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
