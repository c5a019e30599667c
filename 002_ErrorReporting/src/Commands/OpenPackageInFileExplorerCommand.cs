/*
 * Takes a package file path string and opens its containing folder through the shell. The command
 * is enabled only when the parameter names an existing file, and File.Exists returns false for a
 * null from the cast.
 */
using System.Diagnostics;
using System.IO;

namespace ErrorReporting.Commands
{
    public class OpenPackageInFileExplorerCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (!File.Exists(parameter as string))
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            Process.Start(Path.GetDirectoryName(parameter as string));
        }
    }
}
