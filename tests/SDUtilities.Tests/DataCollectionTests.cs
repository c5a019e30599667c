/*
 * Tests DataCollectionUtilities against a fake home folder that LogHome builds. As a class
 * fixture, LogHome is created once before the tests of DataCollectionTests run. It checks that the
 * Personal folder is the test folder, wipes it, and writes an older KEY_STAT.LOG at the root, a
 * newer one under Alvanor/License and a VERSION.LOG there, each with a header line and a set
 * modification time. The tests then check which key is read, how clashing copies are renamed and
 * how the install folder is listed.
 */
using System;
using System.IO;
using System.Linq;
using SDUtilities;
using Xunit;

namespace SDUtilities.Tests
{
    // HOME comes from test.runsettings (Mono reads it once per process); the fixture makes the
    // log folders there: Documents and Documents\Alvanor\License.
    public class LogHome
    {
        /// <summary>
        /// Personal resolves from HOME, so this path is the test folder only when the runsettings
        /// set it.
        /// </summary>
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static readonly string License = Path.Combine(Home, "Alvanor", "License");

        public LogHome()
        {
            // Guards the recursive delete below: anything not ending in ".Tests.home" is refused,
            // so a real home folder is never wiped.
            if (!Home.EndsWith(".Tests.home")) throw new InvalidOperationException("HOME is not the test folder: " + Home);
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            Directory.CreateDirectory(License);
            // Dated 2020, older than the License copy dated 2023, so GetLicenseKey must pick NEW2
            // by modification time.
            Write(Path.Combine(Home, "KEY_STAT.LOG"), "Key OLD1 License", new DateTime(2020, 1, 1));
            Write(Path.Combine(License, "KEY_STAT.LOG"), "Key NEW2 License", new DateTime(2023, 1, 1));
            Write(Path.Combine(License, "VERSION.LOG"), "23.1.0", new DateTime(2023, 1, 1));
        }

        static void Write(string file, string text, DateTime time)
        {
            // The header comes first, so the payload is line index 1, which is why the version
            // check reads [1].
            File.WriteAllText(file, "header" + Environment.NewLine + text + Environment.NewLine);
            // Set after writing, because the write itself updates the modification time.
            File.SetLastWriteTime(file, time);
        }
    }

    public class DataCollectionTests : IClassFixture<LogHome>
    {
        [Fact]
        public void GetLicenseKey_TakesNewestKeyStatFile() => Assert.Equal("NEW2", DataCollectionUtilities.GetLicenseKey());

        [Fact]
        public void GatherLogFiles_CopiesEachAndRenamesClashes()
        {
            var output = Path.Combine(LogHome.Home, "out");
            Directory.CreateDirectory(output);

            var keyStats = DataCollectionUtilities.GatherKeyStatFiles(output);
            var versions = DataCollectionUtilities.GatherVersionFiles(output);

            // Both sources are named KEY_STAT.LOG; the second copy becomes KEY_STAT_1.LOG, and the
            // root file (OLD1) is copied first.
            Assert.Equal(new[] { "KEY_STAT.LOG", "KEY_STAT_1.LOG" }, keyStats.Select(Path.GetFileName));
            Assert.Contains("Key OLD1 License", File.ReadAllText(keyStats[0]));
            Assert.Contains("Key NEW2 License", File.ReadAllText(keyStats[1]));
            Assert.Equal("23.1.0", File.ReadAllLines(versions.Single())[1]);
        }

        [Fact]
        public void GatherAdditionalSystemData_ListsInstallFolder()
        {
            var install = Path.Combine(LogHome.Home, "install");
            Directory.CreateDirectory(Path.Combine(install, "sub"));
            File.WriteAllBytes(Path.Combine(install, "sub", "a.dll"), new byte[1234]);

            // Returns the path of the written listing, which the test then reads.
            var file = DataCollectionUtilities.GatherAdditionalSystemData(install, Path.Combine(LogHome.Home, "SystemData.txt"));

            var lines = File.ReadAllLines(file);
            Assert.Contains("--- File Listing ---", lines);
            Assert.Contains(Path.Combine(install, "sub"), lines);
            // The 1234-byte size is right-aligned in 12 characters (8 spaces and 4 digits) and
            // followed by two tabs and the bare file name.
            Assert.Contains("        1234\t\ta.dll", lines);
        }
    }
}
