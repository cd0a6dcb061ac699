/*
 * Property classes that JsonValidator.DeserializeInvoice fills from the quote file ImportFileForm
 * writes, and that the service receives for document creation. Property names match the JSON keys,
 * with Line holding the sales lines and TxnTaxDetail the total tax.
 */
using System.Collections.Generic;

namespace Nordetro.PROLandscape.QuickBooks
{
    public class Invoice
    {
        public List<InvoiceLine> Line { get; set; }
        public CustomerRef CustomerRef { get; set; }
        public string Id { get; set; }
        public decimal? TotalAmt { get; set; }
        public string DueDate { get; set; }
        public string DocNumber { get; set; }
        public CustomerMemo CustomerMemo { get; set; }
        public TxnTaxDetail TxnTaxDetail { get; set; }
        public string TxnDate { get; set; }
        public string SyncToken { get; set; }
    }

    public class InvoiceLine
    {
        public int? LineNum { get; set; }
        public SalesItemLineDetail SalesItemLineDetail { get; set; }
        public string Id { get; set; }
        public string DetailType { get; set; }
        public SubTotalLineDetail SubTotalLineDetail { get; set; }
        public decimal? Amount { get; set; }
    }
    public class SalesItemLineDetail
    {
        public TaxCodeRef TaxCodeRef { get; set; }
        public ItemRef ItemRef { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? Qty { get; set; }
    }

    /// <summary>
    /// The lower-case name matches the JSON key; the form writes TAX or NON here.
    /// </summary>
    public class TaxCodeRef
    {
        public string value { get; set; }
    }

    /// <summary>
    /// The lower-case names match the JSON keys; the form writes the detail description as name and
    /// the detail ID as value.
    /// </summary>
    public class ItemRef
    {
        public string name { get; set; }
        public string value { get; set; }
    }
   
}
