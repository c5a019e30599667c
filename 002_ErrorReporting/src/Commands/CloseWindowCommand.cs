/*
 * Closes the Window given as the parameter. Any other parameter disables the command, and Execute
 * ignores it through the null-conditional call.
 */
using System.Windows;

namespace ErrorReporting.Commands
{
    public class CloseWindowCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter as Window == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
            => (parameter as Window)?.Close();
    }
}
