using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS
{
  /// <summary>
  /// Storage access mode flags (objbase.h STGM_*) used when opening storages and streams.
  /// </summary>
  [Flags]
  public enum STGM : uint
  {
    SHARE_EXCLUSIVE = 0x00000010,
    SHARE_DENY_WRITE = 0x00000020,
    SIMPLE = 0x08000000
  }
}
