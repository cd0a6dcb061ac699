/*
 * Defines marshaling layouts for sending commands to an ATA disk drive and reading back its
 * identify data. SENDCMDINPARAMS carries the drive number and register values in, and
 * SENDCMDOUTPARAMS returns the driver status followed by data that IDSECTOR describes, including
 * serial number, firmware revision and model text. Layout follows declaration order, because these
 * structs carry no layout attribute.
 */
using System;
using System.Windows.Forms;
using Serilog;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using Microsoft.Win32;

namespace Nordetro.PROLandscape {
    public struct DRIVERSTATUS {
        public byte bDriverError;
        public byte bIDEError;
        public byte bReserved1;
        public byte bReserved2;
        public uint dwReserved1;
        public uint dwReserved2;
    }

    /// <summary>
    /// The field order and sizes must match the drive's identify block exactly, because any change
    /// shifts every later field.
    /// </summary>
    public struct IDSECTOR {
        public ushort wGenConfig;
        public ushort wNumCyls;
        public ushort wReserved;
        public ushort wNumHeads;
        public ushort wBytesPerTrack;
        public ushort wBytesPerSector;
        public ushort wSectorsPerTrack;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public ushort[] wVendorUnique;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
        public string sSerialNumber;
        public ushort wBufferType;
        public ushort wBufferSize;
        public ushort wECCSize;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string sFirmwareRev;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
        public string sModelNumber;
        public ushort wMoreVendorUnique;
        public ushort wDoubleWordIO;
        public ushort wCapabilities;
        public ushort wReserved1;
        public ushort wPIOTiming;
        public ushort wDMATiming;
        public ushort wBS;
        public ushort wNumCurrentCyls;
        public ushort wNumCurrentHeads;
        public ushort wNumCurrentSectorsPerTrack;
        /// <summary>
        /// These two fields have no access modifier, so they are private. They still take up their
        /// four bytes each in the layout but can't be read outside the struct.
        /// </summary>
        uint ulCurrentSectorCapacity;
        public ushort wMultSectorStuff;
        uint ulTotalAddressableSectors;
        public ushort wSingleWordDMA;
        public ushort wMultiWordDMA;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
        public byte[] bReserved;
    }

    public struct SENDCMDINPARAMS {
        public uint cBufferSize;
        public IDEREGS irDriveRegs;
        public byte bDriveNumber;
        public byte bReserved1;
        public byte bReserved2;
        public byte bReserved3;
        public uint dwReserved1;
        public uint dwReserved2;
        public uint dwReserved3;
        public uint dwReserved4;
        /// <summary>
        /// Only one byte is declared here, so any data after it isn't captured by this managed
        /// field.
        /// </summary>
        public byte Buffer;
    }

    public struct SENDCMDOUTPARAMS {
        public uint cBufferSize;
        /// <summary>
        /// Errors reported by the driver and by the drive arrive here, before the returned data.
        /// </summary>
        public DRIVERSTATUS DriverStatus;
        public byte bBuffer;
    }
}
