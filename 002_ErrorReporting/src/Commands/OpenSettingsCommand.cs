/*
 * Shows SettingsView as a modal dialog bound to the Settings of the IHasSettingsViewModel passed
 * in, and Execute blocks until the dialog closes. The command is enabled only for such a
 * parameter.
 */
using ErrorReporting.Interfaces;
using ErrorReporting.Views;

namespace ErrorReporting.Commands
{
    public class OpenSettingsCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter as IHasSettingsViewModel == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var request = parameter as IHasSettingsViewModel;
            new SettingsView() { DataContext = request.Settings }.ShowDialog();
        }
    }
}
