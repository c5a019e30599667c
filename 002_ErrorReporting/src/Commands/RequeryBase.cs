/*
 * Base for these commands. CanExecuteChanged forwards subscriptions to
 * CommandManager.RequerySuggested, so WPF re-queries CanExecute on input and focus changes without
 * the commands raising the event themselves.
 */
using System;
using System.Windows.Input;

namespace ErrorReporting.Commands
{
    public abstract class RequeryBase : ICommand
    {
        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public abstract bool CanExecute(object parameter);
        public abstract void Execute(object parameter);
    }
}
