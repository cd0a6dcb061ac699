using Nordetro.PROLandscape.Models;

namespace Nordetro.PROLandscape
{
    /// <summary>
    /// Event handling for a deleted quote.
    /// </summary>
    /// <param name="sender">sender object</param>
    /// <param name="e">event object</param>
    public delegate void QuoteDeletedHandler(object sender, QuoteDeletedEventArgs e);
}
