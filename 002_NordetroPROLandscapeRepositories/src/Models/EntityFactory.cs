using Nordetro.PROLandscape.Repositories.Utilities;

namespace Nordetro.PROLandscape.Repositories.Models
{
  /// <summary>
  /// Static factory methods for Entity objects
  /// </summary>
  public static class EntityFactory
  {
    /// <summary>
    /// Get an Entity object
    /// </summary>
    public static T Get<T>() { return ServiceLocator.Current.Get<T>(); }
  }
}
