/*
 * Tests the design-file and configuration parsers against a home folder that AlvanorHome rebuilds.
 * That folder holds a configuration with a language line, a blank line and folder codes, plus a
 * coating list that marks only one coating as encrypted. ParserTests writes design files beside it
 * and checks that each reference in a design file becomes a path under the folder its code maps
 * to. It also checks that a missing design throws, that an .elveria design yields no codes, and
 * that the configuration supplies the locale and folders. Paths are compared after N turns
 * backslashes into slashes.
 */
using System;
using System.IO;
using System.Linq;
using WelviZo.Classes;
using WelviZo.Parsers;
using WelviZo.ZentatroCodes;
using Xunit;

namespace WelviZo.Tests
{
    // HOME comes from test.runsettings (Mono reads it once per process); the fixture makes the
    // Documents\Alvanor tree there before any WelviZo type reads its configuration.
    public class AlvanorHome
    {
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string Dir(string name) => Path.Combine(Home, "Alvanor", name);

        public AlvanorHome()
        {
            if (!Home.EndsWith(".Tests.home")) throw new InvalidOperationException("HOME is not the test folder: " + Home);
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            // Only Configs and Coatings exist, yet GetDependencies is expected to return paths
            // under Glasscat, Objects and Macros, so it does not require the files to exist.
            Directory.CreateDirectory(Dir("Configs"));
            Directory.CreateDirectory(Dir("Coatings"));
            // GetLocaleCode is expected to turn LANG 1 into ja-JP.
            File.WriteAllLines(Path.Combine(Dir("Configs"), "OpticStudio.CFG"), new[]
            {
                "LANG 1", "", "COAP " + Dir("Coatings"), "GLAP " + Dir("Glasscat"), "OBJP " + Dir("Objects"),
                "SCFP " + Dir("ScatterData"), "ZPLP " + Dir("Macros")
            });
            // FOO is on an encrypted line and BAR is not, so only COAT FOO yields a dependency.
            File.WriteAllLines(Path.Combine(Dir("Coatings"), "coating.dat"), new[] { "ENCRYPTED FOO.DAT", "BAR.DAT" });
        }
    }

    public class ParserTests : IClassFixture<AlvanorHome>
    {
        static string N(string p) => p.Replace('\\', '/');
        /// <summary>
        /// Builds the expected path with forward slashes so it compares equal to an N-normalised
        /// result.
        /// </summary>
        static string Root(string sub) => N(AlvanorHome.Home + "/Alvanor/" + sub);

        [Fact]
        public void GetDependencies_CombinesEachReferenceWithItsConfiguredFolder()
        {
            var lens = Path.Combine(AlvanorHome.Home, "lens.zentatro");
            File.WriteAllLines(lens, new[]
            {
                "GCAT SCHOTT OHARA", "NSOA 0 ap.uda", "UDAD 0 lens.uda 1.0 0", "NSCS 9 0 0 scatter.dll data.dat",
                "NSOH NSC_POBJ 0 0 shape.pob", "NSOG 2 0.5 grin.dll grin.dat", "NSOB 0 1 2 0.1 0.2 0.3 bulk.dll",
                "NSOF 0 1 2 3 diff.dll", "PZPL 1 pick.zpl", "TZPL pick.zpl", "KZPL sk.zpl", "NSOD 1 0.5 1 1 0.5 0.5 1 obj.zpl",
                "NSOQ a _NONE_ _NONE_ _NONE_ _NONE_ _NONE_", "FIMP import.grd", "NSCS", "NSOB x", "UDAD",
                "SURF 1", "  COAT FOO", "  COAT BAR", "POPS 0"
            });

            var deps = ZentatroParser.GetDependencies(lens);

            // One path per reference, in order of first appearance. Each GCAT name adds one .agf,
            // and GRIN data goes to Glasscat. The DLL folders sit under the Alvanor root. NSOQ
            // adds only a.zpl, and the _NONE_ entries add nothing.
            Assert.Equal(new[]
            {
                Root("Glasscat/SCHOTT.agf"), Root("Glasscat/OHARA.agf"), Root("Objects/Apertures/ap.uda"),
                Root("Objects/Apertures/lens.uda"), Root("DLL/SurfaceScatter/scatter.dll"), Root("ScatterData/data.dat"),
                Root("Objects/Polygon Objects/shape.pob"), Root("DLL/GradientIndex/grin.dll"), Root("Glasscat/grin.dat"),
                Root("DLL/BulkScatter/bulk.dll"), Root("DLL/Diffractive/diff.dll"), Root("Macros/pick.zpl"),
                Root("Macros/sk.zpl"), Root("Macros/obj.zpl"), Root("Macros/a.zpl"), Root("Objects/Grid Files/import.grd"),
                Root("Coatings/FOO.zec")
            }, deps.Select(d => N(d.Path)));
            // A path named twice keeps the first code; only the encrypted coating is a file; the NSCS, NSOB and UDAD
            // lines without a number add nothing.
            Assert.IsType<PzplCode>(deps.Single(d => d.Path.EndsWith("pick.zpl")).Code);
            // The coating comes last because its COAT lines follow every other reference in the
            // file.
            Assert.IsType<CoatCode>(deps.Last().Code);
        }

        [Fact]
        public void MissingAndBinaryDesignFiles()
        {
            // A missing design throws instead of returning an empty list.
            Assert.Throws<FileNotFoundException>(() => ZentatroParser.GetDependencies(Path.Combine(AlvanorHome.Home, "none.zentatro")));
            var elveria = Path.Combine(AlvanorHome.Home, "lens.elveria");
            File.WriteAllText(elveria, "GCAT SCHOTT");
            // Although its text holds a GCAT line, an .elveria file yields no codes.
            Assert.Empty(ZentatroParser.ParseAll(elveria));
        }

        [Fact]
        public void GetLocaleCode_ReadsLangLine() => Assert.Equal("ja-JP", CfgParser.GetLocaleCode());

        [Fact]
        public void IsEncryptedCoatingFile_OnlyForEncryptedLines()
        {
            // A name with no extension and different case still matches the ENCRYPTED FOO.DAT
            // line.
            Assert.True(CoatingsDatParser.IsEncryptedCoatingFile(Path.Combine(AlvanorHome.Dir("Coatings"), "Foo")));
            Assert.False(CoatingsDatParser.IsEncryptedCoatingFile(Path.Combine(AlvanorHome.Dir("Coatings"), "BAR")));
        }

        [Fact]
        public void GetPath_ReadsConfigurationAndRoot()
        {
            // Lookup by code returns the folder exactly as written in the configuration.
            Assert.Equal(AlvanorHome.Dir("Objects"), AlvanorDirectory.GetPath("OBJP"));
            Assert.Equal(Root("Objects/Apertures"), N(AlvanorDirectory.GetPath(AlvanorDirectories.Apertures)));
            // License has no configuration code and resolves under the Alvanor root.
            Assert.Equal(Root("License"), N(AlvanorDirectory.GetPath(AlvanorDirectories.License)));
            Assert.Equal(AlvanorHome.Dir("Coatings"), AlvanorDirectory.GetPath(AlvanorDirectories.Coatings));
        }
    }
}
