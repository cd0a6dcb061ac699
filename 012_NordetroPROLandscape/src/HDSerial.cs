/*
 * Reads a serial and model string for the first disk through Windows device I/O control calls, and
 * folds the serial into a numeric identifier; it also reads an adapter's hardware address.
 * GetHardDriveComputerID tries three readers in turn and stops at the first one that reports
 * success. Each reader writes the shared HardDriveSerialNumber and HardDriveModelNumber fields
 * only while the serial is still blank. The first reader decodes strings from a storage descriptor
 * through FlipAndCodeBytes. The other two copy raw identify words and pass them to PrintIdeInfo,
 * which splits them into text with ConvertToString.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Nordetro.PROLandscape
{
    /// <summary>
    /// Finds the first hard disk serial number.
    /// On NT based systems it needs administrator privileges.
    /// Note: all retrieved strings are trimmed, so the serial number is trimmed too.
    ///
    ///[USAGE EXAMPLE]
    ///MessageBox.Show(string.Format(&quot;{0}&quot;,new HDSerial().SerialNumber));
    /// </summary>
    public class HDSerial
    {
        /// <summary>
        /// Set by a reader only while it is still blank, so the first successful read stays for the
        /// life of the instance; GetHardDriveComputerID may also shorten it in place.
        /// </summary>
        public string HardDriveSerialNumber;
        /// <summary>
        /// Filled together with the serial by the same reader; its lower-cased prefix picks the
        /// leading band of the numeric identifier.
        /// </summary>
        public string HardDriveModelNumber;
        /// <summary>
        /// Each get reruns the whole read and conversion, throws the numeric result away and
        /// returns only the field's current text, with a blank serial mapped to an empty string.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                GetHardDriveComputerID();
                if (string.IsNullOrWhiteSpace(HardDriveSerialNumber))
                {
                    return string.Empty;
                }
                else
                {
                    return HardDriveSerialNumber;
                }
            }
        }

        /// <summary>
        /// GetHardDriveComputerID
        /// </summary>
        /// <returns>long</returns>
        public long GetHardDriveComputerID()
        {
            // Runs the readers, then turns the serial into a number. Each character other than '-'
            // multiplies the running total by 10 and adds its value: digits count 0-9 and letters
            // count 10-35 in either case. The total then keeps its last eight decimal digits and
            // gets an offset picked by the model prefix. Example: serial "A1-2" with an unmatched
            // model gives 10, then 101, then 1012, and 1012 + 600000000 = 600001012. A blank
            // serial yields just the offset.
            OperatingSystem osInfo = Environment.OSVersion;

            long driveSerialNo = 0;

            // The readers run only when the reported version has minor number 2 and a major number
            // above 5; otherwise the fields keep whatever an earlier call stored. Each later
            // reader is tried only when the one before it returned false.
            if (osInfo.Version.Minor == 2 && osInfo.Version.Major > 5)
            {
                if (!ReadPhysicalDriveInNTWithZeroRights())
                {
                    if (!ReadIdeDriveAsScsiDriveInNT())
                    {
                        ReadPhysicalDriveInNTUsingSmart();
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(HardDriveSerialNumber))
            {
                // '-' characters in the Serial No. are skipped
                if (HardDriveSerialNumber.StartsWith("WD-W"))
                {
                    // Drops a fixed four-character prefix and writes the shorter text back to the
                    // public field, so SerialNumber returns the shortened form as well.
                    HardDriveSerialNumber = HardDriveSerialNumber.Substring(4);
                }

                for (int i = 0; i < HardDriveSerialNumber.Length; i++)
                {
                    if (HardDriveSerialNumber[i] != '-')
                    {
                        // A character missing from the switch still shifts the total by one
                        // decimal place but adds nothing, the same as '0'.
                        driveSerialNo *= 10;

                        switch (HardDriveSerialNumber[i])
                        {
                            // these cases do not need to be assigned anything because they already have value of 0
                            case '0':
                                driveSerialNo = driveSerialNo;
                                break;

                            case '1':
                                driveSerialNo++;
                                break;
                            case '2':
                                driveSerialNo += 2;
                                break;
                            case '3':
                                driveSerialNo += 3;
                                break;
                            case '4':
                                driveSerialNo += 4;
                                break;
                            case '5':
                                driveSerialNo += 5;
                                break;
                            case '6':
                                driveSerialNo += 6;
                                break;
                            case '7':
                                driveSerialNo += 7;
                                break;
                            case '8':
                                driveSerialNo += 8;
                                break;
                            case '9':
                                driveSerialNo += 9;
                                break;
                            case 'A':
                            case 'a':
                                driveSerialNo += 10;
                                break;
                            case 'B':
                            case 'b':
                                driveSerialNo += 11;
                                break;
                            case 'C':
                            case 'c':
                                driveSerialNo += 12;
                                break;
                            case 'D':
                            case 'd':
                                driveSerialNo += 13;
                                break;
                            case 'E':
                            case 'e':
                                driveSerialNo += 14;
                                break;
                            case 'F':
                            case 'f':
                                driveSerialNo += 15;
                                break;
                            case 'G':
                            case 'g':
                                driveSerialNo += 16;
                                break;
                            case 'H':
                            case 'h':
                                driveSerialNo += 17;
                                break;
                            case 'I':
                            case 'i':
                                driveSerialNo += 18;
                                break;
                            case 'J':
                            case 'j':
                                driveSerialNo += 19;
                                break;
                            case 'K':
                            case 'k':
                                driveSerialNo += 20;
                                break;
                            case 'L':
                            case 'l':
                                driveSerialNo += 21;
                                break;
                            case 'M':
                            case 'm':
                                driveSerialNo += 22;
                                break;
                            case 'N':
                            case 'n':
                                driveSerialNo += 23;
                                break;
                            case 'O':
                            case 'o':
                                driveSerialNo += 24;
                                break;
                            case 'P':
                            case 'p':
                                driveSerialNo += 25;
                                break;
                            case 'Q':
                            case 'q':
                                driveSerialNo += 26;
                                break;
                            case 'R':
                            case 'r':
                                driveSerialNo += 27;
                                break;
                            case 'S':
                            case 's':
                                driveSerialNo += 28;
                                break;
                            case 'T':
                            case 't':
                                driveSerialNo += 29;
                                break;
                            case 'U':
                            case 'u':
                                driveSerialNo += 30;
                                break;
                            case 'V':
                            case 'v':
                                driveSerialNo += 31;
                                break;
                            case 'W':
                            case 'w':
                                driveSerialNo += 32;
                                break;
                            case 'X':
                            case 'x':
                                driveSerialNo += 33;
                                break;
                            case 'Y':
                            case 'y':
                                driveSerialNo += 34;
                                break;
                            case 'Z':
                            case 'z':
                                driveSerialNo += 35;
                                break;
                        }
                    }
                }
            }

            // For a non-negative total this keeps the last eight digits, so the band added next
            // stays separate: 123456789012 becomes 56789012.
            driveSerialNo %= 100000000;

            // Only the first matching prefix applies, compared case-insensitively on a null-safe
            // copy of the model; every other or missing model gets the 600000000 band.
            if ((HardDriveModelNumber ?? string.Empty).ToLower().StartsWith("ibm-"))
            {
                driveSerialNo += 300000000;
            }
            else if ((HardDriveModelNumber ?? string.Empty).ToLower().StartsWith("maxtor"))
            {
                driveSerialNo += 400000000;
            }
            else if ((HardDriveModelNumber ?? string.Empty).ToLower().StartsWith("wdc "))
            {
                driveSerialNo += 500000000;
            }
            else
            {
                driveSerialNo += 600000000;
            }

            return driveSerialNo;
        }

        /// <summary>
        /// Opens the first physical drive and sends a standard storage-property query. It then
        /// decodes the pair-swapped serial and the product string found at the descriptor's offsets
        /// in the output buffer. Returns true only when it stored a serial; an invalid handle or
        /// any exception gives false.
        /// </summary>
        bool ReadPhysicalDriveInNTWithZeroRights()
        {
            const string mode = "PhysicalDrive0";
            const int bufferSize = 10000;
            bool done = false;
            byte[] buffer = new byte[bufferSize];
            byte[] outBuffer = new byte[bufferSize];
            int returned = 0;
            for (int i = 0; i < bufferSize; i++)
            {
                buffer[i] = 0;
                outBuffer[i] = 0;
            }

            try
            {
                SafeFileHandle file = NativeMethods.CreateFileR(mode);

                if (file.IsInvalid)
                {
                    return false;
                }

                // Pinning keeps both arrays at fixed addresses while the native call reads and
                // writes through the raw pointers.
                GCHandle bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                STORAGE_PROPERTY_QUERY query = (STORAGE_PROPERTY_QUERY)Marshal.PtrToStructure(bufferHandle.AddrOfPinnedObject(), typeof(STORAGE_PROPERTY_QUERY));

                IntPtr buffer1 = bufferHandle.AddrOfPinnedObject();

                query.PropertyId = STORAGE_PROPERTY_ID.StorageDeviceProperty;
                query.QueryType = STORAGE_QUERY_TYPE.PropertyStandardQuery;

                GCHandle hOutBuffer = GCHandle.Alloc(outBuffer, GCHandleType.Pinned);
                IntPtr buffer2 = hOutBuffer.AddrOfPinnedObject();

                // Both lengths are passed as the full 10000 bytes; the descriptor's offsets are
                // byte positions inside buffer2.
                if (NativeMethods.DeviceIoControl(file, IoControlCode.IOCTL_STORAGE_QUERY_PROPERTY, buffer1, bufferSize, buffer2, bufferSize, out returned, IntPtr.Zero))
                {
                    STORAGE_DEVICE_DESCRIPTOR descriptor = (STORAGE_DEVICE_DESCRIPTOR)Marshal.PtrToStructure(hOutBuffer.AddrOfPinnedObject(), typeof(STORAGE_DEVICE_DESCRIPTOR));

                    string Serial = FlipAndCodeBytes(descriptor.SerialNumberOffset, true, buffer2);
                    string Product = FlipAndCodeBytes(descriptor.ProductIdOffset, false, buffer2);
                    string Revision = FlipAndCodeBytes(descriptor.ProductRevisionOffset, false, buffer2);
                    string Vendor = FlipAndCodeBytes(descriptor.VendorIdOffset, false, buffer2);

                    // Accepts the serial only when none is stored yet and its first character, or
                    // failing that its twentieth, is an ASCII letter or digit. The twentieth
                    // character is read only when the first one fails; in that case a string
                    // shorter than 20 characters throws into the catch, and the method returns
                    // false.
                    if (string.IsNullOrWhiteSpace(HardDriveSerialNumber) && (iswalnum(((byte)Serial[0])) || iswalnum(((byte)Serial[19]))))
                    {
                        HardDriveSerialNumber = Serial;
                        HardDriveModelNumber = Product;

                        done = true;
                    }
                }

                bufferHandle.Free();
                hOutBuffer.Free();
                NativeMethods.CloseHandle(file);
            }
            catch(Exception)
            {
            }

            return done;
        }

        /// <summary>
        /// Tries controllers 0 and 1 through Scsi0 and Scsi1. For each one it builds a 48-byte
        /// control header followed by a command block in a single buffer, sends it, and reads an
        /// identify sector from the output. Returns true at the first controller whose sector has a
        /// non-blank model string; an invalid handle on either controller ends the search at once
        /// with false.
        /// </summary>
        bool ReadIdeDriveAsScsiDriveInNT()
        {
            int controller = 0;
            bool done = false;

            try
            {
                for (controller = 0; controller < 2; controller++)
                {
                    const int bufferSize = 10000;
                    string driveName = string.Format("Scsi{0}", controller);
                    byte[] buffer = new byte[bufferSize];
                    byte[] outBuffer = new byte[bufferSize];
                    int returned = 0;

                    for (int i = 0; i < bufferSize; i++)
                    {
                        buffer[i] = 0;
                        outBuffer[i] = 0;
                    }

                    SafeFileHandle file = NativeMethods.CreateFileR(driveName);

                    if (file.IsInvalid)
                    {
                        return false;
                    }

                    int drive;

                    drive = 0;

                    GCHandle hBuffer = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                    SRB_IO_CONTROL p = (SRB_IO_CONTROL)Marshal.PtrToStructure(hBuffer.AddrOfPinnedObject(), typeof(SRB_IO_CONTROL));
                    // The command block begins right after the 48-byte header, matching the
                    // HeaderLength set below.
                    SENDCMDINPARAMS pin = (SENDCMDINPARAMS)Marshal.PtrToStructure(hBuffer.AddrOfPinnedObject() + 48, typeof(SENDCMDINPARAMS));


                    IntPtr buffer1 = hBuffer.AddrOfPinnedObject();

                    byte IdCmd = 0xEC;

                    p.HeaderLength = (uint)48;
                    p.Timeout = 10000;
                    p.Length = 0x21C;

                    p.ControlCode = (uint)IoControlCode.IOCTL_SCSI_MINIPORT_IDENTIFY;

                    p.Signature0 = 0x53;
                    p.Signature1 = 0x43;
                    p.Signature2 = 0x53;
                    p.Signature3 = 0x49;
                    p.Signature4 = 0x44;
                    p.Signature5 = 0x49;
                    p.Signature6 = 0x53;
                    p.Signature7 = 0x4B;

                    pin.irDriveRegs.bCommandReg = IdCmd;
                    pin.bDriveNumber = (byte)drive;

                    GCHandle hOutBuffer = GCHandle.Alloc(outBuffer, GCHandleType.Pinned);
                    IntPtr buffer2 = hOutBuffer.AddrOfPinnedObject();

                    // Sends 52 input bytes and accepts up to 564 output bytes; the result
                    // structure is read at output offset 48 and the identify sector at offset 76.
                    if (NativeMethods.DeviceIoControl(file, IoControlCode.IOCTL_STORAGE_QUERY_PROPERTY, buffer1, 52, buffer2, 564, out returned, IntPtr.Zero))
                    {
                        SENDCMDOUTPARAMS outParams = (SENDCMDOUTPARAMS)Marshal.PtrToStructure((hOutBuffer.AddrOfPinnedObject() + 48), typeof(SENDCMDOUTPARAMS));

                        IDSECTOR ds = (IDSECTOR)Marshal.PtrToStructure((hOutBuffer.AddrOfPinnedObject() + 76), typeof(IDSECTOR));

                        if (!string.IsNullOrWhiteSpace(ds.sModelNumber))
                        {
                            // Widens the identify words one by one into WinntConst.MAX_PATH (260)
                            // uint entries, the form PrintIdeInfo and ConvertToString expect.
                            uint[] diskdata = new uint[WinntConst.MAX_PATH];
                            ushort[] pIdSector = (ushort[])Marshal.PtrToStructure((hOutBuffer.AddrOfPinnedObject() + 76), typeof(ushort[]));

                            int ijk = 0;
                            for (ijk = 0; ijk < WinntConst.MAX_PATH; ijk++)
                            {
                                diskdata[ijk] = pIdSector[ijk];
                            }

                            // The drive number is controller*2 + drive, so controller 1 gives 2.
                            PrintIdeInfo((controller * 2) + drive, diskdata);

                            done = true;
                            hBuffer.Free();
                            hOutBuffer.Free();
                            NativeMethods.CloseHandle(file);
                            return done;
                        }

                        hBuffer.Free();
                        hOutBuffer.Free();
                    }
                    NativeMethods.CloseHandle(file);
                }

            }
            catch(Exception)
            {
            }

            return done;

        }

        /// <summary>
        /// Last fallback: sends a SMART receive-data request to the first physical drive and hands
        /// the identify words at output offset 76 to PrintIdeInfo as drive 0. Returns true whenever
        /// the request succeeds, even if PrintIdeInfo keeps nothing; an invalid handle or an
        /// exception gives false.
        /// </summary>
        bool ReadPhysicalDriveInNTUsingSmart()
        {
            const string mode = "PhysicalDrive0";
            const int bufferSize = 10000;
            bool done = false;
            byte[] buffer = new byte[bufferSize];
            byte[] outBuffer = new byte[bufferSize];
            int returned = 0;
            for (int i = 0; i < bufferSize; i++)
            {
                buffer[i] = 0;
                outBuffer[i] = 0;
            }

            try
            {
                SafeFileHandle file = NativeMethods.CreateFileR(mode);

                if (file.IsInvalid)
                {
                    return false;
                }

                GCHandle bufferHandle = GCHandle.Alloc(buffer, GCHandleType.Pinned);
                SENDCMDINPARAMS pin = (SENDCMDINPARAMS)Marshal.PtrToStructure(bufferHandle.AddrOfPinnedObject(), typeof(SENDCMDINPARAMS));

                IntPtr buffer1 = bufferHandle.AddrOfPinnedObject();
                pin.irDriveRegs.bCommandReg = 0xEC;

                GCHandle outBufferHandle = GCHandle.Alloc(outBuffer, GCHandleType.Pinned);
                IntPtr buffer2 = outBufferHandle.AddrOfPinnedObject();

                if (NativeMethods.DeviceIoControl(file, IoControlCode.SMART_RCV_DRIVE_DATA, buffer1, 52, buffer2, 564, out returned, IntPtr.Zero))
                {
                    uint[] diskdata = new uint[WinntConst.MAX_PATH];
                    ushort[] pIdSector = (ushort[])Marshal.PtrToStructure((outBufferHandle.AddrOfPinnedObject() + 76), typeof(ushort[]));
                    int ij = 0;
                    for (ij = 0; ij < WinntConst.MAX_PATH; ij++)
                    {
                        diskdata[ij] = pIdSector[ij];
                    }

                    PrintIdeInfo(0, diskdata);
                    done = true;
                    return done;
                }

                bufferHandle.Free();
                outBufferHandle.Free();
                NativeMethods.CloseHandle(file);
            }
            catch(Exception)
            {
            }

            return done;
        }

        /// <summary>
        /// Decodes the NUL-terminated ASCII string that starts upos bytes into the buffer; an
        /// offset of 0 means no string. It first reads the text as pairs of hex digits, so "3132"
        /// gives bytes 0x31 and 0x32. If a character is not a hex digit, or a finished non-zero
        /// byte is not printable, it falls back to copying the raw text. A non-printable raw byte
        /// makes the result empty. Bytes are optionally swapped in pairs, and the result is cut to
        /// its non-blank span.
        /// </summary>
        private string FlipAndCodeBytes(uint upos, bool iFlip, IntPtr inbuffer)
        {
            if (0 == upos)
            {
                return string.Empty;
            }

            byte[] buffer = new byte[10000];
            // Copies exactly 10000 bytes, so inbuffer must point at that much readable memory; the
            // caller passes its pinned 10000-byte output array.
            Marshal.Copy(inbuffer, buffer, 0, 10000);

            byte[] outBuffer = new byte[10000];
            int i;
            int state = 0, index = 0;
            int Pos = (int)upos;
            for (i = 0; i < 10000; i++)
            {
                outBuffer[i] = 0x00;
            }

            // state is 0 on entry. A value of 1 marks the current pass as still valid, and a 0
            // left at the end of a pass lets the next pass run.
            if (0 == state)
            {
                byte iHigh = 0;

                state = 1;
                byte j = 0;
                index = 0;
                outBuffer[index] = 0x00;

                for (i = Pos; (0 != state) && buffer[i] != 0; i++)
                {
                    // Lower-cases the byte through a two-byte ASCII decode, so 'A'-'F' land in the
                    // 'a'-'f' range tested below; whitespace becomes 0 and therefore ends the hex
                    // pass.
                    byte tc = (byte)(Encoding.ASCII.GetString(new byte[2] { buffer[i], 0 }).ToLower().ToCharArray()[0]);

                    if (isspace(tc))
                    {
                        tc = 0x00;
                    }

                    j++;
                    // Shifts the previous nibble up before OR-ing in the new one, so '4' then 'a'
                    // gives 0x4A when j reaches 2.
                    outBuffer[index] <<= 4;

                    if (tc >= 0x30 && tc <= 0x39)
                    {
                        iHigh = (byte)(tc - 0x30);
                    }
                    else if (tc >= 0x61 && tc <= 0x66)
                    {
                        iHigh = (byte)(((int)(tc) + 0x0a) - ((int)('a')));
                    }
                    else
                {
                        state = 0;
                        break;
                    }

                    outBuffer[index] |= (byte)iHigh;

                    if (j == 2)
                    {
                        // (byte+1) <= 260 holds for every byte value, so in effect any finished
                        // non-zero byte outside 0x20-0x7E rejects the hex reading.
                        if ((0 != outBuffer[index] && (outBuffer[index] + 1) <= WinntConst.MAX_PATH) && !isprint(outBuffer[index]))
                        {
                            state = 0;
                            break;
                        }

                        index++;
                        j = 0;
                        outBuffer[index] = 0x00;
                    }
                }
            }

            // Raw fallback: restarts at Pos and copies bytes unchanged up to the terminator; the
            // first byte outside 0x20-0x7E clears state.
            if (0 == state)
            {
                state = 1;
                index = 0;
                for (i = Pos; (0 != state) && buffer[i] != 0; i++)
                {
                    byte tc = (buffer[i]);
                    if (!isprint(tc))
                    {
                        state = 0;
                        break;
                    }
                    outBuffer[index++] = (byte)tc;
                }
            }

            // If neither pass finished, index 0 turns the result into an empty string.
            if (0 == state)
            {
                index = 0;
            }

            // Terminates the decoded text; this also drops a half byte left by an odd number of
            // hex digits.
            outBuffer[index] = 0x00;

            // Swaps each byte pair, so "BADC" becomes "ABCD". A pair stays in place when its first
            // byte is whitespace or its second byte is '-'.
            if (iFlip)
            {
                state = 0;
                for (; state < index; state += 2)
                {
                    if ((state + 1) <= index && !isspace(outBuffer[state]) && outBuffer[state + 1] != '-')
                    {
                        byte tc = (outBuffer[state]);
                        outBuffer[state] = (outBuffer[state + 1]);
                        outBuffer[state + 1] = (tc);
                    }
                }
            }

            int from;
            int to;

            // to ends at the first non-whitespace byte and from at the last one, scanning up to
            // the terminator; both stay -1 when the text is empty or all whitespace.
            from = (to = ((int)(state = -1)));
            index = 0;
            while (outBuffer[index] != 0)
            {
                if (!isspace(outBuffer[index]))
                {
                    if (to < 0)
                    {
                        to = index;
                    }

                    from = index;
                }

                index++;
            }

            // Moves the non-blank span to the start of the buffer and terminates it there.
            if ((to >= 0) && (from >= 0))
            {
                for (i = to; i <= from && (outBuffer[i] != 0); i++)
                {
                    outBuffer[i - to] = (byte)outBuffer[i];
                }
                outBuffer[i - to] = (byte)'\0';
            }

            // Decodes the whole buffer, removes every NUL and trims, so the returned text has no
            // NULs and no whitespace at its ends.
            return (Encoding.ASCII.GetString(outBuffer).Replace("\0", "").Trim());
        }

        /// <summary>
        /// ASCII whitespace: space, tab, line feed, vertical tab, form feed and carriage return.
        /// </summary>
        private bool isspace(byte c)
        {
            if(c == 0x20 || c == 0x0c || c == 0x0a || c == 0x0d || c == 0x09 || c == 0x0b)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Printable ASCII, 0x20 through 0x7E.
        /// </summary>
        private bool isprint(byte c)
        {
            if (c >= 0x20 && c <= 0x7e)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ASCII digits and letters only; isalnum below applies the same test.
        /// </summary>
        private bool iswalnum(byte c)
        {
            if(c >= 0x30 && c <= 0x39)
            {
                return true;
            }

            if(c >= 0x61 && c <= 0x7a)
            {
                return true;
            }

            if(c >= 0x41 && c <= 0x5a)
            {
                return true;
            }

            return false;
        }

        private bool isalnum(byte c)
        {
            if(c >= 0x30 && c <= 0x39)
            {
                return true;
            }

            if(c >= 0x61 && c <= 0x7a)
            {
                return true;
            }

            if(c >= 0x41 && c <= 0x5a)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the serial from identify words 10-19 and the model from words 27-46, two
        /// characters per word. It stores both only when no serial is held yet and the serial
        /// passes the same first-or-twentieth-character test as the descriptor path.
        /// </summary>
        public void PrintIdeInfo(int iDrive, uint[] dwDiskData)
        {
            string serialNumber = ConvertToString(dwDiskData, 10, 19);
            string modelNumber = ConvertToString(dwDiskData, 27, 46);

            // serialNumber[19] is read only when the first character fails. ConvertToString drops
            // spaces, so a shorter serial then throws; the calling reader's catch turns that into
            // false.
            if (string.IsNullOrWhiteSpace(HardDriveSerialNumber) && (isalnum((byte)serialNumber[0]) || isalnum((byte)serialNumber[19])))
            {
                HardDriveSerialNumber = serialNumber;

                HardDriveModelNumber = modelNumber;
            }
        }

        /// <summary>
        /// Turns words iFirstIndex through iLastIndex, inclusive, into text. Each word is split
        /// into a quotient and a remainder by WinntConst.MAX_PATH, quotient first, and every space
        /// is left out. Example: word 13050 gives 50 and 50, two bytes of value 50. The ranges used
        /// here need at most 40 bytes plus a terminator in the 260-byte array.
        /// </summary>
        public string ConvertToString(uint[] dwDiskData, int iFirstIndex, int iLastIndex)
        {
            byte[] b = new byte[WinntConst.MAX_PATH];
            int index = 0;

            int i;
            for (i = iFirstIndex; i <= iLastIndex; i++)
            {
                char c = (char)(dwDiskData[i] / WinntConst.MAX_PATH);
                if (c != ' ')
                {
                    b[index++] = (byte)c;
                }

                char d = (char)(dwDiskData[i] % WinntConst.MAX_PATH);
                if (d != ' ')
                {
                    b[index++] = (byte)d;
                }
            }
            b[index] = (byte)'\0';

            i = (int)index - 1;
            // Clears trailing whitespace down to index 1; an empty result gives i = -1 and skips
            // the loop, and Trim below handles position 0.
            while (i > 0 && isspace(b[i]))
            {
                b[i--] = (byte)'\0';
            }

            return (Encoding.ASCII.GetString(b).Replace("\0", "").Trim());
        }

        /// <summary>
        /// Asks GetAdaptersInfo for the needed size with a null buffer. Only when that call returns
        /// 111, the same value as ErrorCode.ERROR_BUFFER_OVERFLOW, it pins a buffer of that many
        /// bytes, fetches the adapter list and walks it through Next. Any other first result gives
        /// an empty string.
        /// </summary>
        public string GetMACAddress()
        {
            int BUFFER_OK = 111;

            long st = 0;
            if (NativeMethods.GetAdaptersInfo(IntPtr.Zero, ref st) == BUFFER_OK)
            {
                GCHandle Bytes = GCHandle.Alloc(new byte[st], GCHandleType.Pinned);
                IntPtr pBytes = Bytes.AddrOfPinnedObject();
                NativeMethods.GetAdaptersInfo(pBytes, ref st);

                IntPtr Local = pBytes;
                while (Local != IntPtr.Zero)
                {
                    IP_ADAPTER_INFO Info = (IP_ADAPTER_INFO)Marshal.PtrToStructure(Local, typeof(IP_ADAPTER_INFO));
                    // Formats the first six address bytes as hex without zero padding, so 0x0A
                    // gives "A" and 0x05 gives "5". The text always has at least six characters,
                    // so the first adapter's value is returned.
                    string MacAddr = string.Format("{0:X}{1:X}{2:X}{3:X}{4:X}{5:X}", Info.Address[0], Info.Address[1], Info.Address[2], Info.Address[3], Info.Address[4], Info.Address[5]);
                    if (!string.IsNullOrWhiteSpace(MacAddr))
                    {
                        return MacAddr;
                    }

                    Local = Info.Next;
                }
            }
            return string.Empty;
        }
    }
}
