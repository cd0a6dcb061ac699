/*
 * Wraps a customer memo's text in one lowercase value field.
 */
namespace Nordetro.PROLandscape.QuickBooks
{
    public class CustomerMemo
    {
        public string value { get; set; }
    }
}
