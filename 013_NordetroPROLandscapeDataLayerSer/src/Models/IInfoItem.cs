/*
 * Read-only id and name pair, as returned by GetInfoByType.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IInfoItem
    {
        int InfoId { get; }

        string InfoName { get; }
    }
}
