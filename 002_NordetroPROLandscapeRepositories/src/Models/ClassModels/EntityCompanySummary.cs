/*
 * Holds the id, name and default flag that stand for a company in lists.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityCompanySummary : IEntityCompanySummary {
    public int CompanyId {
      set;
      get;
    }

    public string Name {
      get;
      set;
    }

    public bool Default {
      get;
      set;
    }
  }
}
