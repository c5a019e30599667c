/*
 * Sends the package through IHasPackageActions.SendPackage. On success it shows a confirmation and
 * closes the main window. On failure it traces the fatal message, shows it and asks the App to
 * restart. Unlike saving, the command is enabled for any IHasPackageActions, with no check on
 * included files.
 */
using System.Diagnostics;
using System.Windows;
using ErrorReporting.Interfaces;
using ErrorReporting.Properties;

namespace ErrorReporting.Commands
{
    public class SendArchiveCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter as IHasPackageActions == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            if ((parameter as IHasPackageActions).SendPackage((parameter as IHasPackageActions).Package))
            {
                MessageBox.Show(Application.Current.MainWindow,
                    Resources.PackageSuccessMessage + " It has been sent to Alvanor Support",
                    Resources.PackageCreatedPopupTitle, MessageBoxButton.OK);
                Application.Current.MainWindow.Close();
                // This return keeps the failure path below from running after the main window has
                // closed.
                return;
            }

            Trace.TraceError(Resources.FatalErrorRestartMessage);
            MessageBox.Show(Application.Current.MainWindow,
                Resources.FatalErrorRestartMessage,
                Resources.ErrorPopupTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            (Application.Current as App).RequestRestart();
        }
    }
}
