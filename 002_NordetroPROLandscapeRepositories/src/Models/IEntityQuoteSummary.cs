/*
 * Declares a shorter view of a quote with a nested customer summary; unlike the header, QuoteDate
 * here cannot be null.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityQuoteSummary
    {
        int QuoteId { get; set; }
        string Name { get; set; }
        string ProjectName { get; set; }
        IEntityCustomerSummary Customer { get; set; }
        string QuoteNumber { get; set; }
        System.DateTime QuoteDate { get; set; }
    }
}
