/*
 * Holds a transaction's total tax, nullable so an absent value stays detectable.
 */
namespace Nordetro.PROLandscape.QuickBooks
{
    public class TxnTaxDetail
    {
        public decimal? TotalTax { get; set; }
    }
}
