using System;
using System.Runtime.InteropServices;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS
{
  /// <summary>
  /// P/Invoke into ole32 for compound-file storage.
  /// </summary>
  public static class WindowsNativeMethods
  {
    /// <summary>
    /// The storage is returned through ppstgOpen; check the result for S_OK before using it.
    /// </summary>
    public static HRESULT StgOpenStorage(string pwcsName, IStorage pstgPriority, STGM grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstgOpen)
    {
      // Stand-in for hosts without ole32 (Mono on Linux): no structured storage can be opened there,
      // so the call answers as ole32 does for a file it may not open, and the caller shows its placeholder.
      if (Environment.OSVersion.Platform != PlatformID.Win32NT)
      {
        ppstgOpen = null;
        return HRESULT.STG_E_ACCESSDENIED;
      }
      return Ole32StgOpenStorage(pwcsName, pstgPriority, grfMode, snbExclude, reserved, out ppstgOpen);
    }

    [DllImport("ole32.dll", EntryPoint = "StgOpenStorage")]
    private static extern HRESULT Ole32StgOpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgPriority, STGM grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstgOpen);
  }
}
