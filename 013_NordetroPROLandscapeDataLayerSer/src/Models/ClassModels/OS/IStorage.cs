using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS
{
  /// <summary>
  /// The COM structured storage interface (objidl.h) opened by StgOpenStorage. The methods stand
  /// in vtable order; only the first four slots are declared, as nothing past OpenStorage is called.
  /// </summary>
  [ComImport]
  [Guid("0000000b-0000-0000-C000-000000000046")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IStorage
  {
    [PreserveSig]
    HRESULT CreateStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, STGM grfMode, uint reserved1, uint reserved2, out IStream ppstm);

    [PreserveSig]
    HRESULT OpenStream([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IntPtr reserved1, STGM grfMode, uint reserved2, out IStream ppstm);

    [PreserveSig]
    HRESULT CreateStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, STGM grfMode, uint reserved1, uint reserved2, out IStorage ppstg);

    [PreserveSig]
    HRESULT OpenStorage([MarshalAs(UnmanagedType.LPWStr)] string pwcsName, IStorage pstgPriority, STGM grfMode, IntPtr snbExclude, uint reserved, out IStorage ppstg);
  }
}
