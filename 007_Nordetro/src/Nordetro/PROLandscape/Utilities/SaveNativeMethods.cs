using System.Runtime.InteropServices;

namespace Nordetro.PROLandscape.Utilities
{
    /// <summary>
    /// Holds the different lib calls for the SAVE objectARX.
    /// </summary>
    public static class SaveNativeMethods
    {
        /// <summary>
        /// Methods related to licensespring.
        /// </summary>
        public static class LicenseSpringMethod
        {
            /// <summary>
            /// isLicenseValid method
            /// </summary>
            /// <param name="nGracePeriodHours">the grace periods hours</param>
            /// <returns>true if license is valid, otherwise false</returns>
            [DllImport("LSWrapper.dll", EntryPoint = "CSharpIsLicenseValid")]
            public static extern bool CSharpIsLicenseValid(out int nGracePeriodHours);
        }
    }
}
