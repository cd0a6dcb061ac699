/*
 * Holds one labor rate: its id, description and a decimal amount.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityLaborRate : IEntityLaborRate {
    public int RateId { get; set; }
    public string Description { get; set; }
    public decimal Rate { get; set; }
  }
}
