// Stand-in for the dongle SDK's key wrapper (KeyOperation). No key is present: every call refuses.
using System;

namespace Dongles
{
    public class KeyOperation
    {
        public enum Status
        {
            StatusOk,
            AlreadyLoggedIn,
            AccessDenied,
            CloneDetected,
            ContainerNotFound,
            FeatureExpired,
            TooOldLM,
            UpdateAlreadyAdded,
        }

        public enum AdminStatus
        {
            StatusOk,
            NotAvailable,
        }

        public void AdminLogin() { }
        public void AdminLogoff() { }
        public AdminStatus AdminEnableLogging() => AdminStatus.NotAvailable;

        public AdminStatus GetAdminAllKeyInfo(out string xml) { xml = null; return AdminStatus.NotAvailable; }
        public AdminStatus GetAdminKeyFeatures(string keyId, out string xml) { xml = null; return AdminStatus.NotAvailable; }
        public AdminStatus GetAdminProducts(out string xml) { xml = null; return AdminStatus.NotAvailable; }

        public Status Login(string keyId) => Status.ContainerNotFound;
        public Status Login(int featureId) => Status.ContainerNotFound;
        public void Logout() { }
        public Status GetSessionInfo(out string xml) { xml = null; return Status.ContainerNotFound; }

        public bool ReadFile(Action<DateTime> expiration, Action<string> keyNumber, Action<string> appId, Action<int> licenseType) => false;

        public static Status GetKeyInfo(string keyId, out string xml) { xml = null; return Status.ContainerNotFound; }
        public static Status GetDetachInfo(out string xml) { xml = null; return Status.ContainerNotFound; }
        public static Status GetFingerprint(out string xml) { xml = null; return Status.ContainerNotFound; }
        public static Status GetRecipient(out string xml) { xml = null; return Status.ContainerNotFound; }
        public static Status InstallUpdate(string update) => Status.ContainerNotFound;
        public static Status TransferAway(string keyId, string recipient, out string certificate) { certificate = null; return Status.ContainerNotFound; }
        public static Status Detach(int productId, int days, string keyId, string recipient, out string detach) { detach = null; return Status.ContainerNotFound; }
        public static Status CancelDetach(string keyId, string recipient, out string cancel) { cancel = null; return Status.ContainerNotFound; }
    }
}
