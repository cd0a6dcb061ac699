/*
 * Declares one size or unit price for an object. It holds the SKU, default and English-or-metric
 * flags, nullable list, net and cost amounts, per-service charges, tax, supplier, discount,
 * availability and labor hours.
 */
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using System;


namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IPrice
    {
        int PriceId { get; }
        int ObjectId { get; set; }
        string SKU { get; set; }
        string SizeOrUnit { get; set; }
        bool DefaultSizeOrUnit { get; set; }
        bool EnglishOrMetric { get; set; }
        /// <summary>
        /// The money fields are decimal? while Discount and LaborHours are double?, so combining
        /// them needs an explicit conversion and a null check.
        /// </summary>
        decimal? ListPrice { get; set; }
        decimal? NetPrice { get; set; }
        decimal? Cost { get; set; }
        decimal? DeliveryCharge { get; set; }
        decimal? InstallationCharge { get; set; }
        decimal? GuaranteeCharge { get; set; }
        decimal? LaborCharge { get; set; }
        Boolean Taxable { get; set; }
        string Supplier { get; set; }
        double? Discount { get; set; }
        Boolean ChangedFlag { get; set; }
        Boolean Availability { get; set; }
        double? LaborHours { get; set; }
    }
}
