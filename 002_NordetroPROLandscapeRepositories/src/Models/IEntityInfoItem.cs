/*
 * An id and name pair; GetInfoByType returns a list of these.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityInfoItem
    {
        int InfoId { get; set; }
        string InfoName { get; set; }
    }
}
