/*
 * A trimmed customer row for lists. DisplayName has no counterpart on IEntityCustomer, so whatever
 * builds the summary must supply it.
 */
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCustomerSummary
    {
        #region Properties
        int CustomerId { get; set; }
        string Company { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string CustomerNumber { get; set; }
        string DisplayName { get; set; }

        #endregion
    }
}
