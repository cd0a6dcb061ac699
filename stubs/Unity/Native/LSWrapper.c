/* Stand-in for LicenseSpring's LSWrapper.dll (the native licence check that VALRARIX's DLLVerifier calls through
   LicenseSpringMethod.CSharpIsLicenseValid): there is no licence server here, so it always refuses. */
int CSharpIsLicenseValid(int *nGracePeriodHours)
{
    *nGracePeriodHours = 0;
    return 0;
}
