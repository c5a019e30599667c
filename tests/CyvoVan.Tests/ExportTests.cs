/*
 * Tests Program.opticalsystem, which writes one JSON file per singlet found in a lens system.
 * Export writes the given lens lines to a fresh per-test temp folder, then loads them into the
 * primary system of a plug-in-mode application. It runs the export and returns the output folder.
 * Product reads the N-th singlet's file and checks its version field. AssertProduct then compares
 * the product's property names and each property's compact JSON text against an expected object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using GalviVex.Common.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CyvoVan.Tests
{
    // The export as Main runs it after the licence check: the host stand-in's application in Plugin mode, its primary
    // system read from a lens file in the host's text format. Curvatures and tolerances are binary fractions, so the
    // written numbers are exact.
    public class ExportTests
    {
        public ExportTests()
        {
            // Runs before each test and is not restored; the invariant culture keeps decimal
            // points in the numbers the export writes, such as "4.5".
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        static string Export(string name, params string[] lens)
        {
            string dir = Path.Combine(Path.GetTempPath(), "CyvoVan.Tests", name);
            // The old folder is removed so files from an earlier run cannot appear in the
            // file-list assertion.
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            File.WriteAllLines(Path.Combine(dir, "lens.zentatro"), lens);
            var app = new ZENRIZA_Application(OSInstance.Mode.plugin, Process.GetCurrentProcess().Id, 1, null);
            Assert.True(app.PrimarySystem.LoadFile(Path.Combine(dir, "lens.zentatro"), false));
            try
            {
                Program.opticalsystem(app);
            }
            catch (Win32Exception)
            {
                // A written Warning.txt is opened with Process.Start: nothing here opens text files.
            }
            // Hard-coded from the lens file name "lens.zentatro"; renaming that file means
            // changing this path.
            return Path.Combine(dir, "DralaNiaJson_lens_zentatro");
        }

        static JObject Product(string outDir, int singlet)
        {
            // Files are numbered per singlet starting at 1, and each one must carry version
            // "1.2.8".
            var json = JObject.Parse(File.ReadAllText(Path.Combine(outDir, "DralaNiaVersionSinglet" + singlet + ".json")));
            Assert.Equal("1.2.8", (string)json["DralaNiaVersion"]);
            return (JObject)json["product"];
        }

        static void AssertProduct(string expected, JObject actual)
        {
            // Single quotes become double quotes so the expected JSON needs no escaping, which
            // means expected values cannot contain an apostrophe.
            var e = JObject.Parse(expected.Replace('\'', '"'));
            // Comparing the sorted names first makes a missing or extra property fail before any
            // value is checked.
            Assert.Equal(e.Properties().Select(p => p.Name).OrderBy(n => n), actual.Properties().Select(p => p.Name).OrderBy(n => n));
            foreach (var p in e.Properties())
            {
                // The name prefix shows which property differs, and the compact text also compares
                // JSON types: diameterTolerance is the number 0.125 while the other values are
                // strings.
                Assert.Equal(p.Name + "=" + p.Value.ToString(Newtonsoft.Json.Formatting.None), p.Name + "=" + actual[p.Name].ToString(Newtonsoft.Json.Formatting.None));
            }
        }

        [Fact]
        public void TwoSinglets_AreWrittenWithTheirTolerances()
        {
            // Surfaces 1–2 make singlet 1: radii 64 and -32 are 1/CURV, lenseDiameter 26 and
            // clearAperture 25/24 are twice MEMA 13 and DIAM 12.5/12, and centerThicknessTolerance
            // 0.375 is 0.25 - (-0.125) from TTHI. Irregularity 0.75 on surface 2 comes from TEZI
            // rather than TIRR, and decenter 60 is TSTX's width of 1 in arc minutes.
            string outDir = Export("singlets",
                "NAME two singlets",
                "SURF 0", "  DISZ INFINITY",
                "SURF 1", "  CURV 0.015625", "  DISZ 4.5", "  GLAS N-BK7", "  COAT AR", "  DIAM 12.5", "  MEMA 13",
                "SURF 2", "  CURV -0.03125", "  DISZ 2", "  DIAM 12",
                "SURF 3", "  TYPE EvenAspheric", "  CURV -0.0625", "  DISZ 3", "  GLAS F2", "  DIAM 10",
                "SURF 4", "  CURV 0.0078125", "  DISZ 50", "  DIAM 10.5",
                "SURF 5",
                "TOL TRAD 1 0 64 -0.5 0.5", "TOL TCUR 2 0 0 -0.001 0.001", "TOL TABB 1 2 0 -0.1 0.1", "TOL TIND 1 0 1.5168 -0.001 0.001",
                "TOL TTHI 1 2 4.5 -0.125 0.25", "TOL TTHI 3 4 3 -0.0625 0.0625",
                "TOL TSDI 1 0 12.5 -0.0625 0.0625", "TOL TSDI 3 0 10 -0.25 0.25",
                "TOL TFRN 1 0 0 -1 2", "TOL TFRN 2 0 0 -1 1", "TOL TFRN 3 0 0 -0.5 0.5", "TOL TFRN 4 0 0 -2 2",
                "TOL TIRR 1 0 0 -0.25 0.25", "TOL TIRR 2 0 0 -0.25 0.25", "TOL TEZI 2 0 0 -0.375 0.375",
                "TOL TIRR 3 0 0 -0.125 0.125", "TOL TIRR 4 0 0 -0.5 0.5",
                "TOL TSTX 1 1 0 -0.5 0.5", "TOL TSTY 1 1 0 -0.25 0.25", "TOL TSDX 2 2 0 -0.03125 0.03125", "TOL TSDY 2 2 0 -0.0625 0.0625",
                "TOL TIRX 4 0 0 -0.125 0.125", "TOL TIRY 4 0 0 -0.25 0.25",
                "TOL TETX 3 3 0 -0.25 0.25", "TOL TETY 3 3 0 -0.5 0.5", "TOL TEDX 3 3 0 -0.015625 0.015625", "TOL TEDY 3 3 0 -0.03125 0.03125");

            // Widths are max - min; tilts in arc minutes; TEZI before TIRR; TST before TSD before TIR.
            AssertProduct("{'name':'DralaNia A sphCX_sphCX','materialName':'N-BK7','lenseDiameter':'26','centerThickness':'4.5'," +
                "'centerThicknessTolerance':'0.375','diameterTolerance':0.125,'numberOfSides':'2','shape':['spheres','spheres']," +
                "'geometry':['Convex','Convex'],'surfaceRadius':['64','-32'],'clearAperture':['25','24'],'irregularity':['0.5','0.75']," +
                "'power':['3','2'],'decenter':['60','0.0625'],'coatingType':['AR','']}", Product(outDir, 1));
            // Surfaces 3–4 make singlet 2: without MEMA, lenseDiameter 20 is twice DIAM 10, and
            // radii are -16 and 128. Decenter 30 and 15 are TETX's width 0.5 and TIRX's width 0.25
            // in arc minutes, and decenterSideShift 0.03125 is TEDX's width.
            AssertProduct("{'name':'DralaNia A EvenAspheric_sphCC','materialName':'F2','lenseDiameter':'20','centerThickness':'3'," +
                "'centerThicknessTolerance':'0.125','diameterTolerance':0.5,'numberOfSides':'2','shape':['EvenAspheric','spheres']," +
                "'geometry':['EvenAspheric','Concave'],'surfaceRadius':['-16','128'],'clearAperture':['20','21'],'irregularity':['0.25','1']," +
                "'power':['1','4'],'decenter':['30','15'],'decenterSideShift':['0.03125',''],'smallestRadiusOfCurvature':['16','']," +
                "'smallestConcaveRadiusSpecified':['false',''],'coatingType':['None','None']}", Product(outDir, 2));
            // Exactly two files and no Warning.txt: this lens raises no warning.
            Assert.Equal(new[] { "DralaNiaVersionSinglet1.json", "DralaNiaVersionSinglet2.json" }, Directory.GetFiles(outDir).Select(Path.GetFileName).OrderBy(f => f));
        }

        [Fact]
        public void AsphericRightSide_KeepsItsTilt()
        {
            string outDir = Export("asphericright",
                "SURF 0", "  DISZ INFINITY",
                "SURF 1", "  CURV 0.015625", "  DISZ 4", "  GLAS N-BK7", "  DIAM 10",
                "SURF 2", "  TYPE EvenAspheric", "  CURV -0.0625", "  DISZ 50", "  DIAM 10",
                "SURF 3",
                "TOL TTHI 1 2 4 -0.125 0.125", "TOL TSDI 1 0 10 -0.25 0.25", "TOL TETX 2 2 0 -0.25 0.25", "TOL TETY 2 2 0 -0.5 0.5");

            // TETX on the aspheric surface 2 (width 0.5, so 30 arc minutes) fills the first
            // decenter entry, and the second stays empty.
            var product = Product(outDir, 1);
            Assert.Equal("DralaNia A sphCX_EvenAspheric", (string)product["name"]);
            Assert.Equal(new[] { "30", "" }, product["decenter"].ToObject<string[]>());
        }

        [Fact]
        public void Mirror_IsOneSidedAndReversesLaterElements()
        {
            string outDir = Export("mirror",
                "SURF 0", "  DISZ INFINITY",
                "SURF 1", "  CURV 0.015625", "  DISZ 5", "  GLAS N-BK7", "  DIAM 10",
                "SURF 2", "  CURV -0.03125", "  DISZ 20", "  DIAM 10",
                "SURF 3", "  CURV -0.0078125", "  DISZ -20", "  GLAS MIRROR", "  COAT GOLD", "  DIAM 20",
                "SURF 4", "  CURV -0.0625", "  DISZ -3", "  GLAS F2", "  DIAM 8",
                "SURF 5", "  CURV 0.03125", "  DISZ -30", "  DIAM 8",
                "SURF 6",
                "TOL TTHI 1 2 5 -0.125 0.125", "TOL TTHI 4 5 -3 -0.125 0.125", "TOL TSDI 1 0 10 -0.25 0.25", "TOL TSDI 4 0 8 -0.25 0.25",
                "TOL TIRR 3 0 0 -0.25 0.25", "TOL TSTX 3 3 0 -0.5 0.5");

            // The mirror (surface 3) is singlet 2: one side with radius 1/-0.0078125 = -128 and
            // lenseDiameter 40, twice DIAM 20. Its irregularity 0.5 and decenter 60 come from TIRR
            // 3 and TSTX 3, yet those two arrays still hold a second, empty entry.
            Assert.Equal("DralaNia A sphCX_sphCX", (string)Product(outDir, 1)["name"]);
            AssertProduct("{'name':'DralaNia A sphCC','materialName':'MIRROR','lenseDiameter':'40','numberOfSides':'1','shape':['spheres']," +
                "'geometry':['Concave'],'surfaceRadius':['-128'],'clearAperture':['40'],'irregularity':['0.5',''],'decenter':['60','']," +
                "'coatingType':['GOLD']}", Product(outDir, 2));
            // Behind the mirror, R -16 / R 32 reads as convex on both sides (sphCC_sphCC in front of it).
            var third = Product(outDir, 3);
            Assert.Equal("DralaNia A sphCX_sphCX", (string)third["name"]);
            Assert.Equal(new[] { "Convex", "Convex" }, third["geometry"].ToObject<string[]>());
            // Surfaces 4–5 make the third singlet; its thickness "3" comes from the DISZ -3
            // measured behind the mirror.
            Assert.Equal("3", (string)third["centerThickness"]);
            // The MIRROR material triggers the Warning.txt that the export then tries to open.
            Assert.Contains("The material is MIRROR for the surface number 3;", File.ReadAllText(Path.Combine(outDir, "Warning.txt")));
        }
    }
}
