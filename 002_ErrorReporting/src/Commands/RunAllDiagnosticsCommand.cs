/*
 * Asks an ICanCompileLogs parameter to compile all its logs. The command is enabled only for such
 * a parameter, and Execute does nothing else.
 */
using ErrorReporting.Interfaces;

namespace ErrorReporting.Commands
{
    public class RunAllDiagnosticsCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter as ICanCompileLogs == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var model = parameter as ICanCompileLogs;
            model.CompileAllLogs();
        }
    }
}
