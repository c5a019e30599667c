/*
 * Lets the user pick a folder and stores it as a Uri in BrowsePath on the view model passed as the
 * command parameter. The command is enabled only when that parameter implements
 * IBrowsePathViewModel, and cancelling the dialog leaves BrowsePath unchanged.
 */
using System;
using System.Windows.Forms;
using ErrorReporting.Interfaces;

namespace ErrorReporting.Commands
{
    public class BrowseDirectoryCommand : RequeryBase
    {
        public override bool CanExecute(Object parameter)
        {
            if (parameter as IBrowsePathViewModel == null)
                return false;

            return true;
        }

        public override void Execute(Object parameter)
        {
            var ibrowsepathvm = parameter as IBrowsePathViewModel;
            if (ibrowsepathvm == null) return;

            var fb = new FolderBrowserDialog
            {
                RootFolder = Environment.SpecialFolder.MyComputer,
                ShowNewFolderButton = true
            };
            if (fb.ShowDialog() == DialogResult.OK)
                ibrowsepathvm.BrowsePath = new Uri(fb.SelectedPath);
        }
    }
}
