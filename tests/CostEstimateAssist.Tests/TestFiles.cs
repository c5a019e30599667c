using System;
using System.IO;
using Xunit;

// PasswordManager and the key store work under the user's application data: one redirected folder
// for the whole run, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CostEstimateAssist.Tests
{
    static class TestFiles
    {
        static TestFiles()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", NewFolder());
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CostEstimateAssist.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
