/*
 * Saves the package of a model that exposes package actions and reports the outcome. A non-blank
 * saved path is shown in a package-created message box. A blank or whitespace path is treated as
 * fatal: it is traced, shown as an error and followed by a restart request.
 */
using System;
using System.Diagnostics;
using System.Windows;
using ErrorReporting.Classes;
using ErrorReporting.Interfaces;
using ErrorReporting.Properties;
using ErrorReporting.Views;

namespace ErrorReporting.Commands
{
    public class SaveArchiveCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            var model = parameter as IHasPackageActions;
            if (model == null)
                return false;

            // The command is disabled when the model reports zero included files, so an empty
            // package cannot be saved from here.
            if (model.IncludedFiles == 0)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var savedPackagePath =
                (parameter as IHasPackageActions).SavePackage((parameter as IHasPackageActions).Package);
            if (string.IsNullOrWhiteSpace(savedPackagePath))
            {
                Trace.TraceError(Resources.FatalErrorRestartMessage);
                MessageBox.Show(Application.Current.MainWindow,
                    Resources.FatalErrorRestartMessage,
                    Resources.ErrorPopupTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                (Application.Current as App).RequestRestart();
                // Returning here keeps the success dialog from appearing after a restart has been
                // requested.
                return;
            }

            MessageBoxFactory.Show(Application.Current.MainWindow,
                Resources.PackageSuccessMessage + " " + Resources.StorageLocationMessage + Environment.NewLine + savedPackagePath,
                Resources.PackageCreatedPopupTitle, savedPackagePath, typeof(PackageCreatedMessageBoxView));
        }
    }
}
