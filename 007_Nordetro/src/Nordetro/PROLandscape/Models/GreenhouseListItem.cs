/*
 * Pairs a greenhouse id with a name, and ToString returns the name for display.
 */
namespace Nordetro.PROLandscape.Models;

public class GreenhouseListItem
{
    public int GreenhouseId { get; set; }

    public string Name { get; set; }

    public override string ToString()
    {
        return Name;
    }
}
