/*
 * Greenhouse item extended with product and price fields. Discount is double while the money
 * fields are decimal, so combining them needs an explicit cast.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IGreenhouseAssembly: IGreenhouseItem
    {
        string CommonName { get; set; }

        string SKU { get; set; }

        string SizeOrUnit { get; set; }

        decimal PriceList { get; set; }

        double Discount { get; set; }

        decimal NetPrice { get; set; }

        decimal Cost { get; set; }
    }
}
