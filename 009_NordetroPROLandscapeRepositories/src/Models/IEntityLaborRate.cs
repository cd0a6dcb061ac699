/*
 * Describes a labor rate: its id, description and a decimal rate value.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityLaborRate
    {
        int RateId { get; set; }

        string Description { get; set; }

        decimal Rate { get; set; }
    }
}
