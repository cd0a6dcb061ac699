/*
 * Carries one operation's outcome: success flag, error text, invoice and customer id.
 */
namespace Nordetro.PROLandscape.QuickBooks
{
    public class QBResult
    {
        public Invoice Invoice { get; set; }

        public string ErrorMessage { get; set; }

        public bool Success { get; set; }

        public string CustomerId { get; set; }
    }
}
