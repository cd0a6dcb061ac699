/*
 * Carries one row of updated price data as thirteen plain settable properties with no constructor
 * logic, so callers fill it by assignment and any decimal or double field left unset stays zero.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class PriceUpdate : IPriceUpdate
    {
        public string SKU { get; set; }
        public string CommonName { get; set; }
        public string BotanicalName { get; set; }
        public string SizeOrUnit { get; set; }
        public decimal ListPrice { get; set; }
        public decimal NetPrice { get; set; }
        public decimal Cost { get; set; }
        public decimal GuaranteeCharge { get; set; }
        public decimal InstallationCharge { get; set; }
        public decimal DeliveryCharge { get; set; }
        public double LaborHours { get; set; }
        public decimal LaborCharge { get; set; }
        public string ImageContributor { get; set; }
    }
}
