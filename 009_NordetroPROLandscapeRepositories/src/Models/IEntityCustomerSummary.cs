/*
 * Short customer row holding the id, company, first and last name, customer number and a
 * DisplayName for lists.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCustomerSummary
    {
        int CustomerId { get; set; }
        string Company { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string CustomerNumber { get; set; }
        string DisplayName { get; set; }
    }
}
