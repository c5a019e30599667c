/*
 * Writes the file list of a package editor's package to PackageFileList.txt in the user's Personal
 * (Documents) folder. It implements ICommand directly, with the same RequerySuggested wiring as
 * RequeryBase, so WPF re-evaluates CanExecute whenever the command manager suggests a requery.
 */
using System;
using System.Windows.Input;
using ErrorReporting.ViewModels;

namespace ErrorReporting.Commands
{
    public class OutputPackageFileListCommand : ICommand
    {
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter)
        {
            if (parameter as PackageEditorViewModel == null)
                return false;

            return true;
        }

        public void Execute(object parameter)
        {
            var vm = parameter as PackageEditorViewModel;
            vm.Package.OutputFileList(Environment.GetFolderPath(
                                          Environment.SpecialFolder.Personal) +
                                      "\\PackageFileList.txt");
        }
    }
}
