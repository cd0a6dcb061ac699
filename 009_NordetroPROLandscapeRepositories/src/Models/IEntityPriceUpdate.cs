namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Price update loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityPriceUpdate
    {
        /// <summary>
        /// A row is identified by SKU and SizeOrUnit, since no PriceId or ProductId is carried
        /// here.
        /// </summary>
        string SKU { get; set; }
        string CommonName { get; set; }
        string BotanicalName { get; set; }
        string SizeOrUnit { get; set; }
        /// <summary>
        /// The amounts are non-nullable decimals, so an absent value is indistinguishable from
        /// zero.
        /// </summary>
        decimal ListPrice { get; set; }
        decimal NetPrice { get; set; }
        decimal Cost { get; set; }
        decimal GuaranteeCharge { get; set; }
        decimal InstallationCharge { get; set; }
        decimal DeliveryCharge { get; set; }
        double LaborHours { get; set; }
        decimal LaborCharge { get; set; }
        string ImageContributor { get; set; }
    }
}
