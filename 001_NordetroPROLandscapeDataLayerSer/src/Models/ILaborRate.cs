/*
 * Declares a labor rate with a read-only id, a settable description and a decimal rate.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ILaborRate
    {
        int RateId { get; }
        string Description{ get; set; }
        decimal Rate { get; set; }
    }
}
