/*
 * Carries a greenhouse item, price, product and subcategory together as one proposal detail, each
 * held as a settable interface reference.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Models;

public class ProposalDetailItem
{
    public IGreenhouseItem GreenhouseItem { get; set; }

    public IPrice Price { get; set; }

    public IProduct Product { get; set; }

    public ISubcategory Subcategory { get; set; }
}
