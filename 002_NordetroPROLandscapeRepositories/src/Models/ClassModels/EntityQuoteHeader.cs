/*
 * Holds a quote's header: customer and company links, quote, PO and version numbers, quote and
 * expiration dates, tax settings, deposit, title and note text fields, and an optional thumbnail
 * and greenhouse link. Most fields are nullable, so absent values stay null; QuoteId and
 * QuoteAcceptance are plain values.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityQuoteHeader : IEntityQuoteHeader {
    public int QuoteId { get; set; }
    public int? CustomerId { get; set; }
    public string QuoteNumber { get; set; }
    public string PONumber { get; set; }
    public DateTime? QuoteDate { get; set; }
    public DateTime? ExpirationDate { get; set; }
    public double? TaxRate { get; set; }
    public string Terms { get; set; }
    public decimal? Deposit { get; set; }
    public bool QuoteAcceptance { get; set; }
    public string VersionNumber { get; set; }
    public string QuoteName { get; set; }
    public string Comments { get; set; }
    public string ProjectName { get; set; }
    public string Note { get; set; }
    public string ReportTemplate { get; set; }
    public string ProposalTitle { get; set; }
    public byte[] ProjectThumbnail { get; set; }
    public string JobDescription { get; set; }
    public string CoverPageTitle { get; set; }
    public int? GreenhouseId { get; set; }
    public int? CompanyId { get; set; }
    /// <summary>
    /// HST, GST and PST are separate nullable doubles kept next to TaxRate, and ActiveTaxCode is a
    /// nullable int beside them.
    /// </summary>
    public double? HST { get; set; }
    public double? GST { get; set; }
    public double? PST { get; set; }
    public int? ActiveTaxCode { get; set; }
    public decimal? QuoteTotal { get; set; }
  }
}
