/*
 * Moves the selection of an IHasNavigation to the next view model in its ViewModels list, running
 * the hooks through NavigationCommandBase.Navigate.
 */
using System;
using ErrorReporting.Interfaces;

namespace ErrorReporting.Commands
{
    public class NavigateNextCommand : NavigationCommandBase
    {
        public override bool CanExecute(object parameter)
        {
            var o = parameter as IHasNavigation;

            // currentIndex is the selection's one-based position. With 3 view models and the last
            // one selected it is 3, equal to Count, so the command is disabled. If the parameter
            // or list is null, both values are null, the lifted comparison is false and the
            // command stays enabled.
            var currentIndex = o?.ViewModels?.IndexOf(o?.SelectedViewModel) + 1;
            var numberOfViewModels = o?.ViewModels?.Count;
            if (currentIndex >= numberOfViewModels)
                return false;
    
            return true;
        }

        public override void Execute(object parameter)
        {
            var o = parameter as IHasNavigation;

            var index = o.ViewModels.IndexOf(o.SelectedViewModel);
            var next = o.ViewModels[index + 1];
            var current = o.ViewModels[index];
            Navigate(next, current, o);
        }
    }
}
