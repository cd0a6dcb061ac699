/*
 * Declares a read-only info entry made of an id and a name.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IInfoItem
    {
        int InfoId { get; }
        string InfoName { get; }
    }
}
