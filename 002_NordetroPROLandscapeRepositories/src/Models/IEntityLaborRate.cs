/*
 * A labor rate with a description and a decimal amount.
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
