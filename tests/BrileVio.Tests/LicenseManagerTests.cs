/*
 * Tests LicenseManager's key operations when no fingerprint or transfer recipient can be obtained.
 * One static instance is shared by every test, and the static constructor registers the service
 * contract once. Most operations are expected to fail at that first step with a resource message.
 * PushKey instead reaches a local support server, whose fault comes back wrapped. The remaining
 * tests cover named-user verification against an authorization XML under LocalApplicationData, and
 * CheckForKeyUpdates, whose completion arrives through a callback.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Text;
using System.Threading;
using BrileVio.Properties;
using Xunit;

namespace BrileVio.Tests
{
    /// <summary>
    /// LicenseManager over the refusing dongle stand-in. HOME is a temp folder (test.runsettings).
    /// </summary>
    public class LicenseManagerTests
    {
        /// <summary>
        /// Shared by every test; the static initializer creates it before the static constructor
        /// body runs.
        /// </summary>
        static readonly LicenseManager lm = LicenseManager.Create();

        static LicenseManagerTests()
        {
            // Registers the service contract type once per process, before any test method runs.
            MonoWcf.KnowContracts(typeof(BrileVio.QuateVioReference.IOpticStudioService));
        }

        [Fact]
        public void KeyListIsEmptyWithTheRefusingDongle()
        {
            Assert.Empty(lm.KeyList());
        }

        [Fact]
        public void KeyOperationsStopAtTheDongleBeforeTheService()
        {
            // Each message is compared with its resource string, so a failure at a later step,
            // even with the same exception type, would fail the test. Activate and TransferIn stop
            // at the fingerprint, while RegisterRecipient and DetachKey stop at the recipient.
            Assert.Equal(Resources.ErrorGetFingerprint, Assert.Throws<LicenseManagerException>(() => lm.Activate("0123abcd-4567-89ab-cdef-0123456789ab")).Message);
            Assert.Equal(Resources.ErrorGetFingerprint, Assert.Throws<LicenseManagerException>(() => lm.TransferIn("(0123abcd-4567-89ab-cdef-0123456789ab)")).Message);
            Assert.Equal(Resources.ErrorGetTransferRecipient, Assert.Throws<LicenseManagerException>(() => lm.RegisterRecipient()).Message);
            Assert.Equal(Resources.ErrorGetTransferRecipient, Assert.Throws<LicenseManagerException>(() => lm.DetachKey(new KeyInfo { KeyId = "1" })).Message);
            // A whitespace-only id is rejected as an argument before any device step is tried.
            Assert.Throws<ArgumentNullException>(() => lm.CancelDetachKey(" "));
        }

        [Fact]
        public void PushingAKeyIsRefusedByTheLicenceService()
        {
            // The first step that needs no dongle: reading the recipient's data from the service.
            using (new SupportService.SupportServer("http://127.0.0.1:18733/", Path.GetTempPath()))
            {
                // The server refuses with a FaultException<int>; LicenseManager keeps it as
                // InnerException under its own ErrorRecipientException message, and the fault's
                // Detail must equal SupportServer.Refused.
                var e = Assert.Throws<LicenseManagerException>(() => lm.PushKey("{0123abcd-4567-89ab-cdef-0123456789ab}", new KeyInfo { KeyId = "1" }));
                Assert.Equal(Resources.ErrorRecipientException, e.Message);
                Assert.Equal(SupportService.SupportServer.Refused, Assert.IsType<FaultException<int>>(e.InnerException).Detail);
            }
        }

        [Fact]
        public void NamedUserAuthorizationIsRefusedWithoutAMatchingFingerprint()
        {
            // "T" plus a GUID in N format (32 hex digits) gives a key number no earlier run's file
            // can share.
            string keyNumber = "T" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "BrileVio", "Authorization", keyNumber + ".xml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // LicenseNumber matches the file name and Expiration lies far ahead, so the only
            // failing check left is the fingerprint 0000; hence "key numbers" must not appear in
            // the messages.
            File.WriteAllText(file, "<AlvanorLicenseAuthorization xmlns=\"https://alvanor.com/LicenseAuthorization\"><LicenseNumber>" + keyNumber +
                "</LicenseNumber><Fingerprint>0000</Fingerprint><Expiration>2999-01-01T00:00:00Z</Expiration></AlvanorLicenseAuthorization>");
            try
            {
                var messages = new StringBuilder();
                Assert.False(LicenseManager.IsNamedUserVerifiedEx(keyNumber, "1", ref messages));
                Assert.Contains("fingerprints don't match (0000)", messages.ToString());
                Assert.DoesNotContain("key numbers", messages.ToString());
            }
            finally
            {
                // Deleted in finally so a failed assertion leaves no file, and the second check
                // below depends on the file being gone.
                File.Delete(file);
            }
            var none = new StringBuilder();
            Assert.False(LicenseManager.IsNamedUserVerifiedEx(keyNumber, "1", ref none));
            Assert.Contains("no verification file", none.ToString());
        }

        [Fact]
        public void KeyUpdateCheckOfTheHostsStartCompletesWithNothingUpdated()
        {
            bool updated = false;
            using (var done = new ManualResetEventSlim())
            {
                // The first callback would run only if a key was updated, the second when the
                // check ends; the one-minute wait keeps a hung check from blocking the run.
                LicenseManager.CheckForKeyUpdates(() => updated = true, done.Set);
                Assert.True(done.Wait(TimeSpan.FromMinutes(1)));
            }
            Assert.False(updated);
        }
    }
}
