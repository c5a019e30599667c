using System;
using System.IO;
using System.Runtime.Serialization;
using ErrorReporting.ViewModels;
using Xunit;

namespace ErrorReporting.Tests
{
    /// <summary>
    /// The package editor's send path (BatchPackage, SendFile) through 014's service client, at the
    /// address of 002's App.config, against the support service's stand-in.
    /// </summary>
    public class SendTests
    {
        static SendTests()
        {
            MonoWcf.KnowContracts(typeof(BrileVio.QuateVioReference.IOpticStudioService));
        }

        [Fact]
        public void SentPackageIsStoredWholeOverSeveralChunks()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ErrorReporting.Tests", Guid.NewGuid().ToString("N"));
            string received = Path.Combine(folder, "received");
            Directory.CreateDirectory(received);
            var package = new byte[150000]; // three chunks of the sender's 60000 bytes, the last one short
            new Random(1).NextBytes(package);
            string file = Path.Combine(folder, "error-package.zip");
            File.WriteAllBytes(file, package);

            // The editor's constructor builds WPF collection views (no WPF under Mono); sending uses none.
            var editor = (PackageEditorViewModel)FormatterServices.GetUninitializedObject(typeof(PackageEditorViewModel));
            using (new SupportService.SupportServer("http://127.0.0.1:18733/", received))
                editor.BatchPackage(file);

            Assert.Equal(package, File.ReadAllBytes(Path.Combine(received, "error_package.zip")));
        }
    }
}
