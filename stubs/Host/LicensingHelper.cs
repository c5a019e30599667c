// Stand-in for the host's licensing helper (the licence engine is not in the project).
namespace GalviVex
{
    public static class LicensingHelper
    {
        public static void CheckForKeyUpdates()
        {
            // The same job as the licence manager's: it runs on the thread pool and catches its own
            // errors, so it never stops the host's start (and touches no WPF type).
            BrileVio.LicenseManager.CheckForKeyUpdates();
        }
    }
}
