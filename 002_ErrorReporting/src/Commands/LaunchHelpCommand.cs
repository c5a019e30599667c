/*
 * Opens help. A null parameter opens the default topic. Otherwise the parameter's text is parsed
 * as an int and picks the topic, so "12" opens topic 12. A parameter whose text does not parse
 * disables the command.
 */
using ErrorReporting.Classes;

namespace ErrorReporting.Commands
{
    public class LaunchHelpCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter == null)
                return true;

            if (!int.TryParse(parameter?.ToString(), out int i))
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            if (parameter == null)
            {
                HelpLauncher.LaunchHelpTopic();
                return;
            }
            if (!int.TryParse(parameter?.ToString(), out int i)) return;

            HelpLauncher.LaunchHelpTopic(i);
        }
    }
}
