namespace Nordetro.PROLandscape.QuickBooks
{
    /// <summary>
    /// Customer posted to the service; ImportFileForm writes it as QuickBooks_Cust_Detail.json and
    /// QuickBookService reads it back before creating the customer.
    /// </summary>
    public class Customer
    {
        public string DisplayName { get; set; }
        public string CompanyName { get; set; }
        public string Title { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public string Suffix { get; set; }
        public EmailAddress PrimaryEmailAddr { get; set; }
        public PhoneNumber PrimaryPhone { get; set; }
        public PhoneNumber Mobile { get; set; }
        public AddressWrapper BillAddr { get; set; }

        public class EmailAddress
        {
            public string Address { get; set; }
        }

        public class PhoneNumber
        {
            public string FreeFormNumber { get; set; }
        }
    }
}
