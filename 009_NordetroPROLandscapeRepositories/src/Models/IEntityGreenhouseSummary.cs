/*
 * Minimal greenhouse row holding only its id and name, used for lists.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityGreenhouseSummary
    {
        int GreenhouseId { get; set; }
        string Name { get; set; }
    }
}
