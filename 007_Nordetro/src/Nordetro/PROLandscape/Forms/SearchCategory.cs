namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// The categories a product search starts in: all categories, or all plants (bits 31 and 30
    /// of Settings.CategorySelection).
    /// </summary>
    public enum SearchCategory
    {
        AllCategories,
        AllPlants
    }
}
