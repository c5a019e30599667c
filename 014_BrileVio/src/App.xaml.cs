using System;
using System.Linq;
using System.Windows;

namespace BrileVio
{
    /// <summary>
    /// BrileVio.exe: shows the licence manager. Started elevated with -hasp or -restarthasp (by
    /// ReinstallHasp / RestartHasp, which wait for it) it only does that job and exits.
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            if (e.Args.Contains("-hasp", StringComparer.OrdinalIgnoreCase))
            {
                Shutdown(KeySetupValidator.InstallVendorSetup() ? 0 : 1);
                return;
            }
            if (e.Args.Contains("-restarthasp", StringComparer.OrdinalIgnoreCase))
            {
                // No elevating action: this process already runs elevated.
                Shutdown(KeySetupValidator.RestartKeyService(null) ? 0 : 1);
                return;
            }

            var window = new Window { Title = BrileVio.Properties.Resources.ApplicationTitle, Width = 800, Height = 500 };
            window.Content = new LicenseManagerControl
            {
                LicenseManager = LicenseManager.Create(),
                CommandClose = new LambdaCommand(window.Close),
            };
            MainWindow = window;
            window.Show();
        }
    }
}
