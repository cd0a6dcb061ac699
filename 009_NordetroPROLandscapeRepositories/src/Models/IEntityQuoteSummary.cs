/*
 * Short form of a quote with a nested customer summary. QuoteDate is a plain DateTime, unlike the
 * nullable one on IEntityQuoteHeader.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Quote summary information
    /// </summary>
    public interface IEntityQuoteSummary
    {
        Int32 QuoteId { get; set; }
        String Name { get; set; }
        String ProjectName { get; set; }
        IEntityCustomerSummary Customer { get; set; }
        String QuoteNumber { get; set; }
        DateTime QuoteDate { get; set; }
    }
}
