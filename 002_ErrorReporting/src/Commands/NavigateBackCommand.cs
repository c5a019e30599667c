/*
 * Moves the selection of an IHasNavigation to the previous view model in its ViewModels list,
 * running the hooks through NavigationCommandBase.Navigate.
 */
using System;
using ErrorReporting.Interfaces;

namespace ErrorReporting.Commands
{
    public class NavigateBackCommand : NavigationCommandBase
    {
        public override bool CanExecute(object parameter)
        {
            // The command is disabled only when the selected view model is first in the list. Any
            // other parameter leaves it enabled.
            if (parameter is IHasNavigation o)
                if (o.ViewModels?.IndexOf(o?.SelectedViewModel) == 0)
                    return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var o = parameter as IHasNavigation;
            var index = o.ViewModels.IndexOf(o.SelectedViewModel);
            var current = o.ViewModels[index];
            Navigate(o.ViewModels[index - 1], current, o);
        }
    }
}
