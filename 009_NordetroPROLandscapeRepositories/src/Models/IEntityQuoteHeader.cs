using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a QuoteHeader row retrieved from the database.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityQuoteHeader
    {
        /// <summary>
        /// QuoteId is the key that IEntityQuoteDetail.QuoteId refers to.
        /// </summary>
        Int32 QuoteId { get; set; }
        Int32? CustomerId { get; set; }
        String QuoteNumber { get; set; }
        String PONumber { get; set; }
        DateTime? QuoteDate { get; set; }
        DateTime? ExpirationDate { get; set; }
        /// <summary>
        /// TaxRate, HST, GST and PST are nullable doubles. ActiveTaxCode is an int whose meaning is
        /// not defined in this contract.
        /// </summary>
        Double? TaxRate { get; set; }
        String Terms { get; set; }
        /// <summary>
        /// Deposit and QuoteTotal are nullable decimals, so a quote may carry no total at all.
        /// </summary>
        Decimal? Deposit { get; set; }
        Boolean QuoteAcceptance { get; set; }
        String VersionNumber { get; set; }
        String QuoteName { get; set; }
        String Comments { get; set; }
        String ProjectName { get; set; }
        String Note { get; set; }
        String ReportTemplate { get; set; }
        String ProposalTitle { get; set; }
        /// <summary>
        /// ProjectThumbnail holds raw image bytes and may be null.
        /// </summary>
        Byte[] ProjectThumbnail { get; set; }
        String JobDescription { get; set; }
        String CoverPageTitle { get; set; }
        Int32? GreenhouseId { get; set; }
        Int32? CompanyId { get; set; }
        Double? HST { get; set; }
        Double? GST { get; set; }
        Double? PST { get; set; }
        Int32? ActiveTaxCode { get; set; }
        Decimal? QuoteTotal { get; set; }
    }
}
