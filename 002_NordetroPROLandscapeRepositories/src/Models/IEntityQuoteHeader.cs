/*
 * Declares the contract for a quote header: number, dates, customer and company IDs, tax rates,
 * descriptive text, a thumbnail image and a stored total.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityQuoteHeader
    {
        int QuoteId { get; set; }
        int? CustomerId { get; set; }
        string QuoteNumber { get; set; }
        string PONumber { get; set; }
        System.DateTime? QuoteDate { get; set; }
        System.DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// The rates are nullable double while Deposit and QuoteTotal are decimal, so combining
        /// them needs a conversion.
        /// </summary>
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
        /// <summary>
        /// The image is held whole as a byte array, which may be null.
        /// </summary>
        byte[] ProjectThumbnail { get; set; }
        string JobDescription { get; set; }
        string CoverPageTitle { get; set; }
        int? GreenhouseId { get; set; }
        int? CompanyId { get; set; }
        double? HST { get; set; }
        double? GST { get; set; }
        double? PST { get; set; }
        int? ActiveTaxCode { get; set; }
        decimal? QuoteTotal { get; set; }
    }
}
