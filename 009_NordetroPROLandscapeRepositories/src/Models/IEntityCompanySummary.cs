/*
 * Holds a company's id, its display name, and whether it is marked as the default.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityCompanySummary
    {
        int CompanyId { get; set; }
        string Name { get; set; }
        bool Default { get; set; }
    }
}
