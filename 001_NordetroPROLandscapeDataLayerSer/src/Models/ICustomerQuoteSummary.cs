/*
 * Declares the read-only customer name fields: first name, last name and company.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICustomerQuoteSummary
    {
        string FirstName { get; }
        string LastName { get; }
        string Company { get; }
    }
}
