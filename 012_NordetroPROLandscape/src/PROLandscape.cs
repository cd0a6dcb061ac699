/*
 * Defines marshaling layouts for Windows network adapter data and privilege identifiers. Adapter
 * records and address strings form unmanaged linked lists through their Next pointers. Their
 * strings use fixed character counts, so the managed layout matches the unmanaged one.
 */
using System;
using Serilog;
using Microsoft.Win32;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace Nordetro.PROLandscape {
    public struct IP_ADAPTER_INFO {
        /// <summary>
        /// Pointer to the next adapter record in the unmanaged list; walking it means reading each
        /// record from that address until the pointer is zero.
        /// </summary>
        public IntPtr Next;
        public int ComboIndex;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string AdapterName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 132)]
        public string AdapterDescription;
        public uint AddressLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Address;
        public int Index;
        public uint Type;
        public uint DhcpEnabled;
        public IntPtr CurrentIpAddress;
        /// <summary>
        /// Embedded by value; further addresses hang off its own Next pointer.
        /// </summary>
        public IP_ADDR_STRING IpAddressList;
        public IP_ADDR_STRING GatewayList;
        public IP_ADDR_STRING DhcpServer;
        public bool HaveWins;
        public IP_ADDR_STRING PrimaryWinsServer;
        public IP_ADDR_STRING SecondaryWinsServer;
        public int LeaseObtained;
        public int LeaseExpires;
    }

    public struct IP_ADDRESS_STRING {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string Address;
    }

    public struct IP_ADDR_STRING {
        public IntPtr Next;
        public IP_ADDRESS_STRING IpAddress;
        public IP_ADDRESS_STRING IpMask;
        public Int32 Context;
    }

    /// <summary>
    /// Pack = 4 keeps the 12-byte size of LUID plus Attributes with no padding after the 8-byte
    /// LUID.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct LUID_AND_ATTRIBUTES {
        public LUID Luid;
        public UInt32 Attributes;
    }

    public struct LUID {
        public uint LowPart;
        public Int32 HighPart;
    }
}
