/*
 * Holds internal native imports from a registration wrapper library: one call returns an int, the
 * other a validity bool.
 */
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Unity.Jobs;

namespace VALRARIX
{
    internal static class SaveNativeMethods
    {
        [DllImport("RegWrapper.dll")]
        public static extern int CSharpDisplayRegistrationInfo();
        [DllImport("RegWrapper.dll")]
        public static extern bool CSharpIsRegistrationValid();
    }
}
