namespace Nordetro.PROLandscape.Forms
{
    /// <summary>
    /// The product property whose codes SelectPicker lists.
    /// </summary>
    public enum SelectType
    {
        Sunlight,
        Season,
        Color
    }
}
