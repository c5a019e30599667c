using System.Diagnostics;
using System.IO;
using System.Reflection;
using CostEstimateAssist.Model;
using CostEstimateAssist.ZENRIZA;
using GalviVex.Common.ViewModels;
using Xunit;

namespace CostEstimateAssist.Tests
{
    public class HostTests
    {
        [Fact]
        public void StartedOutsideTheHostTheProgramIsRefused()
        {
            // App.OnStartup's check: the connection is found through ZENRIZA_NetHelper and ZENRIZA.dll,
            // but this process was not started by the host.
            var manager = new ZENRIZA_Manager();
            Assert.True(manager.IsStandalone);
            Assert.False(manager.IsValidLicense);
            Assert.Contains("must be launched from", manager.ErrorMessages);
        }

        [Fact]
        public void TheVersionNoticeComesFromTheServedVersionFile()
        {
            // The download stand-in hands out its folder's files at app.config's VersionFileAddress.
            string folder = TestFiles.NewFolder();
            using (new Estimators.DownloadServer("http://127.0.0.1:18739/downloads/", folder))
            {
                ZENRIZA_Manager.CreateAlvanorWebFile(folder);
                Assert.Equal(ZENRIZA_Manager.PingResult.UpToDate, ZENRIZA_Manager.PingAlvanorWeb());

                // One record of a newer, backwards compatible API version.
                using (var w = new BinaryWriter(File.Create(Path.Combine(folder, "ZCE_00.dat"))))
                {
                    w.Write(150001);
                    w.Write(1);
                    w.Write(150100);
                    w.Write(150601);
                    w.Write(true);
                    w.Write(true);
                }
                Assert.Equal(ZENRIZA_Manager.PingResult.NewerVersionAvailable, ZENRIZA_Manager.PingAlvanorWeb());
            }
            // That result would answer the next estimate at once with the notice: no ping is remembered.
            typeof(ZENRIZA_Manager).GetField("LastPingResult", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void ALensOfTheHostsSystemBecomesAPart()
        {
            string file = Path.Combine(TestFiles.NewFolder(), "lens.zentatro");
            File.WriteAllLines(file, new[] { "NAME singlet", "SURF 0", "  DISZ INFINITY",
                "SURF 1", "  CURV 0.015625", "  DISZ 4.5", "  GLAS N-BK7", "  DIAM 10", "  MEMA 12",
                "SURF 2", "  CURV -0.015625", "  DISZ 50", "  DIAM 10", "  MEMA 12", "SURF 3" });

            // Behind the licence check, which the host stand-in refuses: the manager holding the host's
            // application (plug-in mode) and its own system, as CheckConnection leaves them.
            var app = new ZENRIZA_Application(OSInstance.Mode.plugin, Process.GetCurrentProcess().Id, 1, null);
            var system = app.CreateNewSystem(global::ZENRIZA.SystemType.Sequential);
            Assert.True(system.LoadFile(file, false));
            var manager = new ZENRIZA_Manager();
            typeof(ZENRIZA_Manager).GetProperty("TheApplication", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, app);
            typeof(ZENRIZA_Manager).GetProperty("ThePOS", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(manager, system);

            var lens = Assert.Single(new ZENRIZA_Manager.Lenses(system));
            Assert.Equal("1 & 2", lens.LeftSurface.SurfaceRowAsString + " & " + lens.RightSurface.SurfaceRowAsString);

            var part = new Part();
            part.setAlvanorDataObject(lens.CreateSingletEntry(manager));
            Assert.Equal("N-BK7", part.Material.Material);
            Assert.Equal(4.5, part.Material.Thickness);
            Assert.Equal(64, part.FrontSurface.RadiusOfCurvature);
            Assert.True(part.FrontSurface.IsConvex && part.RearSurface.IsConvex);
            Assert.Equal(24, part.RearSurface.EdgeDiameter);
        }
    }
}
