/*
 * Read-only first name, last name and company, with no customer id.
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
