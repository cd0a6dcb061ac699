/*
 * Holds what a quote list row shows: id, name, project, number, date and a nested customer
 * summary. QuoteDate is non-nullable here, although EntityQuoteHeader allows it to be null.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityQuoteSummary : IEntityQuoteSummary {
    public int QuoteId {
      set;
      get;
    }
    public string Name {
      set;
      get;
    }
    public string ProjectName {
      get;
      set;
    }
    public IEntityCustomerSummary Customer {
      set;
      get;
    }
    public string QuoteNumber {
      set;
      get;
    }
    public DateTime QuoteDate {
      set;
      get;
    }
  }
}
