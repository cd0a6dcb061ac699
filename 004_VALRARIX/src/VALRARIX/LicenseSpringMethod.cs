/*
 * Imports a native license check that returns validity and reports remaining grace-period hours
 * through an out parameter.
 */
using UnityEngine;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Runtime.ConstrainedExecution;

namespace VALRARIX
{
    public static class LicenseSpringMethod
    {
        
        [DllImport("LSWrapper.dll")]
        public static extern bool CSharpIsLicenseValid(out int nGracePeriodHours);
    }
}
