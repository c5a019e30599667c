using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using ErrorReporting.ViewModels;
using ErrorReporting.Views;

namespace ErrorReporting
{
    /// <summary>
    /// The host starts the collector as "AlvanorFileCollector.exe /s=&lt;host pid&gt;" and kills it
    /// when it ends normally, so the wizard shows only once the host is gone. Other arguments are
    /// files to add to the package.
    /// </summary>
    public partial class App : Application
    {
        private List<string> _Files;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            var host = e.Args.FirstOrDefault(a => a.StartsWith("/s=", StringComparison.OrdinalIgnoreCase));
            _Files = e.Args.Where(a => a != host).ToList();
            if (host != null && int.TryParse(host.Substring(3), out int pid))
            {
                try { Process.GetProcessById(pid).WaitForExit(); }
                catch (ArgumentException) { } // the host has already ended
            }

            // The log goes into the package, so it is listening before the view models trace.
            Trace.AutoFlush = true;
            Trace.Listeners.Add(new TextWriterTraceListener(MainWindowViewModel.FileCollectorLogPath));
            MainWindow = new MainWindow { DataContext = new MainWindowViewModel(_Files) };
            MainWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            Trace.Close();
            MainWindowViewModel.CleanUp();
            base.OnExit(e);
        }

        /// <summary>
        /// Starts a new collector with the same files and ends this one.
        /// </summary>
        public void RequestRestart()
        {
            Process.Start(ResourceAssembly.Location, string.Join(" ", _Files.Select(f => "\"" + f + "\"")));
            Shutdown();
        }
    }
}
