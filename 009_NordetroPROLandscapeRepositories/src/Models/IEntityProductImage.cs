using System;
namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a ProductImage row retrieved from the database.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityProductImage
    {
        /// <summary>
        /// ProductId is nullable, so an image may have no product.
        /// </summary>
        Int32? ProductId { get; set; }
        String ProductName { get; set; }
        String BotanicalName { get; set; }
        String SpanishName { get; set; }
        String ImagePath { get; set; }
        Boolean Default { get; set; }
        Boolean Updateable { get; set; }
        /// <summary>
        /// Thumbnail holds raw bytes and may be null when no thumbnail was stored.
        /// </summary>
        Byte[] Thumbnail { get; set; }
    }
}
