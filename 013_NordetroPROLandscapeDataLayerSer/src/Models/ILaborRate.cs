/*
 * Labor rate with read-only id, settable description and decimal rate.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface ILaborRate
    {
        int RateId { get; }

        string Description { get; set; }

        decimal Rate { get; set; }
    }
}
