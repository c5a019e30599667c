/*
 * Tests ZENRIZA_Connection as it starts a host process and connects to it through .NET remoting.
 * The first test sets every connection option, gets a transparent proxy in server mode whose
 * licence is refused, and then waits for the static TheApp to clear once the application is
 * closed. The second test uses an invalid culture so the host fails, and expects a local
 * application that carries an error code. The third test expects ConnectToApplication to throw
 * when not started as a plug-in. Because TheApp is static, the tests share that state.
 */
using System;
using System.IO;
using System.Runtime.Remoting;
using System.Threading;
using GalviVex.Common.ViewModels;
using Xunit;

namespace ZENRIZA.Tests
{
    // One class: ZENRIZA_Connection keeps its application in a static, so these run one after another.
    public class ZENRIZA_ConnectionTests
    {
        [Fact]
        public void CreateNewApplication_StartsTheHostAndConnects_TheLicenceRefuses()
        {
            ZENRIZA_Connection connection = new ZENRIZA_Connection();
            // Allows up to 120 seconds for the host to start and connect.
            connection.ConnectionTimeoutSeconds = 120;
            connection.FormattingCulture = "de-DE";
            // The path contains a space, so it must reach the host as one argument.
            connection.PreferencesFile = Path.Combine(Path.GetTempPath(), "alvanor prefs.txt");
            connection.InitializationSettings = "Version=22";
            connection.SetConfigSetting("CreoInstallPath", "/tmp/creo");

            IZOSAPI_Application app = connection.CreateNewApplication();
            try
            {
                // A transparent proxy means the application object lives in the host process.
                Assert.True(RemotingServices.IsTransparentProxy(app));
                Assert.Equal(ZENRIZA_Mode.Server, app.Mode);
                Assert.Equal(LicenseStatusType.KeyNotWorking, app.LicenseStatus);
                Assert.False(app.IsValidLicenseForAPI);
                // The connection is not reported alive while the licence is refused.
                Assert.False(connection.IsAlive);
            }
            finally
            {
                // Closing in finally asks the host to shut down even when an assertion fails.
                app.CloseApplication();
            }
            // The host's ApplicationClosed event comes back through remoting and clears the connection.
            for (int i = 0; i < 100 && ZENRIZA_Connection.TheApp != null; i++)
            {
                // Polls at most 100 times, 100 ms apart, so the event gets about 10 seconds to
                // arrive.
                Thread.Sleep(100);
            }
            Assert.Null(ZENRIZA_Connection.TheApp);
        }

        [Fact]
        public void CreateNewApplication_HostExitsWithAnError_GivesAnUnconnectedApplication()
        {
            ZENRIZA_Connection connection = new ZENRIZA_Connection();
            connection.ConnectionTimeoutSeconds = 120;
            // Not a valid culture name, so the host exits with an error instead of connecting.
            connection.FormattingCulture = "xx-NOCULTURE";

            // IsType returns the object already cast, so it is a plain local application rather
            // than a proxy.
            ZENRIZA_Application app = Assert.IsType<ZENRIZA_Application>(connection.CreateNewApplication());

            // The expected code is "Z" followed by the initialization error.
            Assert.Equal("Z" + ZENRIZA_Application.InitializationError, app.ErrorCode);
            Assert.Equal(LicenseStatusType.Unknown, app.LicenseStatus);
        }

        [Fact]
        public void ConnectToApplication_NotStartedAsPlugIn_Throws()
        {
            Assert.Throws<ArgumentException>(() => new ZENRIZA_Connection().ConnectToApplication());
        }
    }
}
