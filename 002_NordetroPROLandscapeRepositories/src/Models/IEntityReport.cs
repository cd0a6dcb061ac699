/*
 * Declares a report entry: an ordering sequence, a name and a template string.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityReport
    {
        int Sequence { get; set; }
        string Name { get; set; }
        string Template { get; set; }
    }
}
