/*
 * Declares a greenhouse list entry with an id and a settable name. Any class meets its ToString
 * member through object.ToString.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IGreenhouseSummary
    {
        int GreenhouseId { get; }
        string Name { get; set; }
        string ToString();
    }
}
