/*
 * The light product row that GetProducts, GetProductsBySubcategory and the product image lookups
 * return: names, an image path, a thumbnail, and Default and Updateable flags.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityProductImage
    {
        int ProductId { get; set; }
        string ProductName { get; set; }
        string BotanicalName { get; set; }
        string SpanishName { get; set; }
        string ImagePath { get; set; }
        bool Default { get; set; }
        bool Updateable { get; set; }
        byte[] Thumbnail { get; set; }
    }
}
