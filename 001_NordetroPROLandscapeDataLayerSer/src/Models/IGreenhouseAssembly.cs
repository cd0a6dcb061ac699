/*
 * Extends IGreenhouseItem with a name, SKU, size, list and net price, discount and cost, so one
 * entry carries placement and pricing together.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IGreenhouseAssembly : IGreenhouseItem
    {
        string CommonName { get; set; }
        string SKU { get; set; }
        string SizeOrUnit { get; set; }
        Decimal PriceList { get; set; }
        Double Discount { get; set; }
        Decimal NetPrice { get; set; }
        Decimal Cost { get; set; }

    }
}
