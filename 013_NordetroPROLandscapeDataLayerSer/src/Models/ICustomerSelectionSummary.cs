/*
 * Read-only id, customer number and display name for picking a customer.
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
