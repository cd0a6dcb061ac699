/*
 * Declares a read-only customer pick-list entry with an id, a number and a display name.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICustomerSelectionSummary
    {
        int CustomerId { get; }
        string CustomerNumber { get; }
        string DisplayName { get; }
    }
}
