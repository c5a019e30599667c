/*
 * Writes the settings of a Window's SettingsViewModel DataContext to the registry through
 * ApplySettingsToRegistry, then closes that window. The command is enabled only when the parameter
 * is a Window bound to a SettingsViewModel.
 */
using System.Windows;
using ErrorReporting.ViewModels;

namespace ErrorReporting.Commands
{
    public class UpdateSettingsCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if ((parameter as Window)?.DataContext as SettingsViewModel == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var w = parameter as Window;
            (((parameter as Window)?.DataContext) as SettingsViewModel).ApplySettingsToRegistry();
            w.Close();
        }
    }
}
