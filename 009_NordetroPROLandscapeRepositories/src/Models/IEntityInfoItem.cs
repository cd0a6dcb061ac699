/*
 * Pairs an info id with its name, as returned by type lookups.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityInfoItem
    {
        int InfoId { get; set; }

        string InfoName { get; set; }
    }
}
