namespace Nordetro.PROLandscape.Models;

public class CompanyListItem
{
    public int CompanyId { get; set; }

    public string Name { get; set; }

    public bool Default { get; set; }

    /// <summary>
    /// The list shows the company by its Name.
    /// </summary>
    public override string ToString()
    {
        return Name;
    }
}
