using Nordetro.PROLandscape.Models;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    ///     Event handling for a selected product.
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">event object</param>
    public delegate void ProductSelectedHandler(object sender, ProductSelectedEventArgs e);
}
