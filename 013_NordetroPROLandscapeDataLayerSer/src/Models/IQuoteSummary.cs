/*
 * Read-only quote listing entry; unlike the full quote, QuoteDate here cannot be null.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IQuoteSummary
  {
    int QuoteId { get; }
    string Name { get; }
    string ProjectName { get; }
    ICustomerQuoteSummary Customer { get; }
    string QuoteNumber { get; }
    DateTime QuoteDate { get; }
  }
}
