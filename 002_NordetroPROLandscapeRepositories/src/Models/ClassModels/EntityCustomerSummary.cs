/*
 * Holds a customer's id, number, name parts and a ready-made DisplayName; EntityCustomer.Summary
 * fills every property except Company.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityCustomerSummary : IEntityCustomerSummary {

    public int CustomerId { get; set; }
    public string Company { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string CustomerNumber { get; set; }
    public string DisplayName { get; set; }

  }
}
