/*
 * Holds one price row with an optional price id, an active flag, a row number, a name and a size
 * or unit. Each current figure (cost, list price, discount, delivery, installation, guarantee,
 * hours, labor) sits beside an Original copy.
 */
namespace Nordetro.PROLandscape.Models;

public class RefreshDetail
{
    public int? PriceID { get; set; }

    public bool Active { get; set; }

    public int RowNumber { get; set; }

    public string? CommonName { get; set; }

    public string? SizeOrUnit { get; set; }

    public decimal Cost { get; set; }

    public decimal OriginalCost { get; set; }

    public decimal ListPrice { get; set; }

    public decimal OriginalListPrice { get; set; }

    /// <summary>
    /// Discount and hours use double, unlike the decimal money fields.
    /// </summary>
    public double Discount { get; set; }

    public double OriginialDiscount { get; set; }

    public decimal DeliveryCharge { get; set; }

    public decimal OriginalDeliveryCharge { get; set; }

    public decimal InstallationCharge { get; set; }

    public decimal OriginalInstallationCharge { get; set; }

    public decimal GuaranteeCharge { get; set; }

    public decimal OriginalGuaranteeCharge { get; set; }

    public double Hours { get; set; }

    public double OriginalHours { get; set; }

    public decimal LaborCharge { get; set; }

    public decimal OriginalLaborCharge { get; set; }
}
