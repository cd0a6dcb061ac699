/*
 * Holds only the id and name of a greenhouse, for listing.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityGreenhouseSummary
    {
        int GreenhouseId { get; set; }
        string Name { get; set; }
    }
}
