/*
 * Describes a quote: header fields for customer, company, numbers, dates, taxes and report output,
 * plus two lists of line items, with cloning and JSON export. Nullable members allow a value to be
 * left unset.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IQuote
  {
    /// <summary>
    /// QuoteId has no setter, so the interface never lets callers change a quote's identity.
    /// </summary>
    int QuoteId { get; }
    ICustomer Customer { get; set; }
    ICompany Company { get; set; }
    string QuoteNumber { get; set; }
    string PONumber { get; set; }
    DateTime? QuoteDate { get; set; }
    DateTime? ExpirationDate { get; set; }
    double? TaxRate { get; set; }
    string Terms { get; set; }
    decimal? Deposit { get; set; }
    bool QuoteAcceptance { get; set; }
    string VersionNumber { get; set; }
    string QuoteName { get; set; }
    string Comments { get; set; }
    string ProjectName { get; set; }
    string Note { get; set; }
    string ReportTemplate { get; set; }
    string ProposalTitle { get; set; }
    Image ProjectThumbnail { get; set; }
    string JobDescription { get; set; }
    string CoverPageTitle { get; set; }
    int? GreenhouseId { get; set; }
    double? HST { get; set; }
    double? GST { get; set; }
    double? PST { get; set; }
    int? ActiveTaxCode { get; set; }
    decimal? QuoteTotal { get; set; }
    string ReportPath { get; set; }

    /// <summary>
    /// Details and WGQuoteDetails have only getters, so callers cannot swap the list but can add or
    /// remove items through it.
    /// </summary>
    List<IQuoteDetail> Details { get; }

    List<IWGQuoteDetail> WGQuoteDetails { get; }

    IQuote Clone();

    /// <summary>
    /// Returns the quote as a Newtonsoft.Json JObject.
    /// </summary>
    JObject ToJson();
  }
}
