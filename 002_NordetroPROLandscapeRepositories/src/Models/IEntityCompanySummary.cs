/*
 * A short company row of id, name and default flag, in the form GetCompanyList returns.
 */
using Nordetro.PROLandscape.Repositories.Models;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCompanySummary
    {
        int CompanyId { get; set; }
        string Name { get; set; }
        bool Default { get; set; }
    }
}
