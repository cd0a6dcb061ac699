/*
 * Read-only id, name and default flag for listing companies.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ICompanySummary
    {
        int CompanyId { get; }

        string Name { get; }

        bool Default { get; }   
    }
}
