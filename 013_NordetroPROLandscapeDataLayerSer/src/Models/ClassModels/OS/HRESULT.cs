/*
 * Names status codes from native structured-storage calls as unsigned 32-bit values, so a returned
 * code compares directly to a member.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS
{
  [Flags]
  public enum HRESULT : uint
  {
    S_OK = 0u,
    /// <summary>
    /// Every member except S_OK is at least 2147483648, so its top bit is set, which marks a
    /// failure; S_OK alone is zero.
    /// </summary>
    STG_E_INVALIDPOINTER = 2147680265u,
    STG_E_INVALIDPARAMETER = 2147680343u,
    E_NOINTERFACE = 2147500034u,
    STG_E_INVALIDFLAG = 2147680511u,
    STG_E_INVALIDNAME = 2147680508u,
    STG_E_INVALIDFUNCTION = 2147680257u,
    STG_E_LOCKVIOLATION = 2147680289u,
    STG_E_SHAREVIOLATION = 2147680288u,
    STG_E_UNIMPLEMENTEDFUNCTION = 2147680510u,
    STG_E_INCOMPLETE = 2147680769u,
    STG_E_ACCESSDENIED = 2147680261u,
    E_NOTIMPL = 2147500033u,
  }
}
