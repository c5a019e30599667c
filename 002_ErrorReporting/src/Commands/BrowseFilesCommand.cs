/*
 * Opens a multi-select file dialog and passes every chosen path to the package editor given as the
 * parameter. The command is enabled only for a PackageEditorViewModel.
 */
using System.Collections.Generic;
using ErrorReporting.ViewModels;
using Microsoft.Win32;

namespace ErrorReporting.Commands
{
    public class BrowseFilesCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter as PackageEditorViewModel == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var model = parameter as PackageEditorViewModel;

            var ofd = new OpenFileDialog { Multiselect = true };
            // Cancelling returns here without touching the model.
            if (ofd.ShowDialog() == false)
                return;

            model.AddAdditionalFiles(new List<string>(ofd.FileNames), true);
        }
    }
}
