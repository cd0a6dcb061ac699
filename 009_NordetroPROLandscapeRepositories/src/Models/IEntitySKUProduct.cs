namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a SKUProduct loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntitySKUProduct
    {
        /// <summary>
        /// Only PriceId is nullable, while ListPrice is a plain decimal that reads as zero when
        /// missing.
        /// </summary>
        int? PriceId { get; set; }

        string SKU { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string SizeOrUnit { get; set; }
        decimal ListPrice { get; set; }

    }
}
