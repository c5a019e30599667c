/*
 * Opens a file item's Path in the shell's default application for its type through Process.Start.
 * The command is enabled only for a FileItemViewModel whose Path is non-blank and names an
 * existing file.
 */
using System.Diagnostics;
using System.IO;
using ErrorReporting.ViewModels.FileItemViewModels;

namespace ErrorReporting.Commands
{
    public class OpenInDefaultApplicationCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            var file = parameter as FileItemViewModel;
            if (file == null)
                return false;

            if (string.IsNullOrWhiteSpace(file.Path)) return false;
            if (!File.Exists(file.Path)) return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            Process.Start((parameter as FileItemViewModel).Path);
        }
    }
}
