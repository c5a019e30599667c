// Stand-in for the dongle SDK's setup checks (KeySetupValidator). The vendor runtime and its key
// service are not installed here: every check fails and nothing is installed or restarted.
using System;

namespace Dongles
{
    public static class KeySetupValidator
    {
        public static bool IsVendorSetupValid() => false;
        public static bool IsKeyServiceInstalled() => false;
        public static bool IsKeyServiceRunning() => false;
        public static bool RestartKeyService(Action elevate) => false;
        public static bool InstallVendorSetup() => false;
    }
}
