namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS
{
  /// <summary>
  /// Result values the storage calls are compared against.
  /// </summary>
  public static class Constants
  {
    public const HRESULT S_OK = HRESULT.S_OK;
  }
}
