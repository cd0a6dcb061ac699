/*
 * Declares value sets and fixed-layout records shared across the namespace: the data repository
 * kind and the customer name ordering, plus Windows constants and headers for device I/O control
 * codes, storage property queries, security descriptors and trustees. None of the structs carries
 * a layout attribute, so C# lays their fields out sequentially in declaration order.
 */
using System;
using System.Runtime.CompilerServices;

namespace Nordetro.PROLandscape
{
    public enum RepositoryTechnology
    {
        MicrosoftAccess = 0,
        SQLServer = 1
    }

    public enum MethodCode
    {
        /// <summary>
        /// The four method codes fit the two-bit transfer-type field of a Windows device I/O
        /// control code.
        /// </summary>
        METHOD_BUFFERED = 0,
        METHOD_IN_DIRECT = 1,
        METHOD_OUT_DIRECT = 2,
        METHOD_NEITHER = 3
    }

    public enum NativeFileAccess
    {
        FILE_ANY_ACCESS = 0,
        FILE_READ_ACCESS = 1,
        /// <summary>
        /// Shares value 0 with FILE_ANY_ACCESS, so turning 0 back into a name may give either
        /// member.
        /// </summary>
        FILE_SPECIAL_ACCESS = 0,
        FILE_WRITE_ACCESS = 2
    }

    public enum STORAGE_QUERY_TYPE
    {
        PropertyStandardQuery = 0,
        PropertyExistsQuery = 1,
        PropertyMaskQuery = 2,
        PropertyQueryMaxDefined = 3,
    }

    public struct STORAGE_PROPERTY_QUERY
    {
        public STORAGE_PROPERTY_ID PropertyId;
        public STORAGE_QUERY_TYPE QueryType;
        public byte[] AdditionalParameters;
    }

    /// <summary>
    /// Members are combined with bitwise OR: the low four bits pick which descriptor parts are
    /// meant, and the top four bits mark the DACL or SACL as protected or unprotected.
    /// </summary>
    [Flags]
    public enum SECURITY_INFORMATION : uint
    {
        OWNER_SECURITY_INFORMATION = 1u,
        GROUP_SECURITY_INFORMATION = 2u,
        DACL_SECURITY_INFORMATION = 4u,
        SACL_SECURITY_INFORMATION = 8u,
        UNPROTECTED_SACL_SECURITY_INFORMATION = 0x10000000u,
        UNPROTECTED_DACL_SECURITY_INFORMATION = 0x20000000u,
        PROTECTED_SACL_SECURITY_INFORMATION = 0x40000000u,
        PROTECTED_DACL_SECURITY_INFORMATION = 0x80000000u,
    }

    public enum CustomerSortOption
    {
        FirstMLast = 0,
        FirstMiddleLast = 1,
        LastFirstM = 2,
        LastFirstMiddle = 3
    }

    public struct SRB_IO_CONTROL
    {
        public uint HeaderLength;
        /// <summary>
        /// The eight signature bytes are separate fields rather than an array, so the header has a
        /// fixed size.
        /// </summary>
        public byte Signature0;
        public byte Signature1;
        public byte Signature2;
        public byte Signature3;
        public byte Signature4;
        public byte Signature5;
        public byte Signature6;
        public byte Signature7;
        public uint Timeout;
        public uint ControlCode;
        public uint ReturnCode;
        public uint Length;
    }


    public enum MULTIPLE_TRUSTEE_OPERATION
    {
        NO_MULTIPLE_TRUSTEE,
        TRUSTEE_IS_IMPERSONATE,
    }

    public enum TRUSTEE_FORM
    {
        TRUSTEE_IS_SID,
        TRUSTEE_IS_NAME,
        TRUSTEE_BAD_FORM,
        TRUSTEE_IS_OBJECTS_AND_SID,
        TRUSTEE_IS_OBJECTS_AND_NAME,
    }
}
