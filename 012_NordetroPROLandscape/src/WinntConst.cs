/*
 * Holds the Win32 constants that the disk and adapter code passes to native calls: file access and
 * sharing flags, IOCTL bases, MAX_PATH, file creation modes, a buffer-overflow error code, and
 * adapter size and type limits.
 */
using System;

namespace Nordetro.PROLandscape
{
    public class WinntConst
    {

        #region Constants

        /// <summary>
        /// The WinntConst fields are static but not readonly, so code in the assembly can change
        /// them at run time.
        /// </summary>
        internal static int IOCTL_STORAGE_BASE = 0x2d;

        internal static uint FILE_ATTRIBUTE_NORMAL = 0x00000080;
        internal static uint FILE_SHARE_READ = 0x00000001;
        internal static uint FILE_SHARE_WRITE = 0x00000002;
        internal static uint GENERIC_READ = 0x80000000;
        internal static uint OPEN_EXISTING = 0x00000003;

        /// <summary>
        /// HDSerial uses this as the identify word count and as the divisor in ConvertToString, so
        /// changing it changes decoded serials.
        /// </summary>
        internal static int MAX_PATH = 260;

        internal static int IOCTL_DISK_BASE = 0x00000007;

        #endregion
    }

    internal class NativeFileMode
    {
        public const UInt32 CREATE_NEW = 1;
        public const UInt32 CREATE_ALWAYS = 2;
        public const UInt32 OPEN_EXISTING = 3;
        public const UInt32 OPEN_ALWAYS = 4;
        public const UInt32 TRUNCATE_EXISTING = 5;
    }

    public class ErrorCode
    {
        /// <summary>
        /// The same 111 that GetMACAddress compares against as a literal.
        /// </summary>
        public const int ERROR_BUFFER_OVERFLOW = 111;
    }

    public class Adapter
    {
        public const int MAX_ADAPTER_DESCRIPTION_LENGTH = 128;

        public const int ERROR_BUFFER_OVERFLOW = 111;
        public const int MAX_ADAPTER_NAME_LENGTH = 256;
        public const int MAX_ADAPTER_ADDRESS_LENGTH = 8;

        public const int MIB_IF_TYPE_OTHER = 1;
        public const int MIB_IF_TYPE_ETHERNET = 6;
        public const int MIB_IF_TYPE_TOKENRING = 9;
        public const int MIB_IF_TYPE_FDDI = 15;
        public const int MIB_IF_TYPE_PPP = 23;
        public const int MIB_IF_TYPE_LOOPBACK = 24;
        public const int MIB_IF_TYPE_SLIP = 28;
    }
}
