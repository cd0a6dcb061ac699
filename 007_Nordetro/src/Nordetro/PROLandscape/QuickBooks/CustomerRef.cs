/*
 * References a customer by display name and by its remote id value.
 */
namespace Nordetro.PROLandscape.QuickBooks
{
    public class CustomerRef
    {
        public string name { get; set; }
        public string value { get; set; }
    }
}
