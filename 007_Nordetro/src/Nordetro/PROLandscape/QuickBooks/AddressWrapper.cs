namespace Nordetro.PROLandscape.QuickBooks
{
    /// <summary>
    /// A customer's billing address as the service names its fields.
    /// </summary>
    public class AddressWrapper
    {
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CountrySubDivisionCode { get; set; }
        public string PostalCode { get; set; }
    }
}
