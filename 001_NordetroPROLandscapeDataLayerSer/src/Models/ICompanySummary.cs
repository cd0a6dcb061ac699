/*
 * Declares a read-only company list entry with its id, name and default flag.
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
