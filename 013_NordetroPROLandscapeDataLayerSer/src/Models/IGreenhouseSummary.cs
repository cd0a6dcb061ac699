/*
 * Id and name for lists; the ToString member is met by object.ToString in any class, so
 * implementers need not override it.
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
