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
    [DllImport("ole32.dll")]
    public static extern HRESULT StgOpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgPriority, STGM grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstgOpen);
  }
}
