/*
 * Declares a size or unit option with a flag marking it as the default.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntitySize
    {
        string SizeOrUnit { get; set; }
        bool Default { get; set; }
    }
}
