/*
 * Runs the navigation sequence shared by the back and next commands.
 */
using ErrorReporting.Interfaces;

namespace ErrorReporting.Commands
{
    public abstract class NavigationCommandBase : RequeryBase
    {
        /// <summary>
        /// Hooks run in a fixed order: PreNavigateFrom and PreNavigateTo, then the
        /// SelectedViewModel switch, then OnFirstVisit if the target is unvisited, then
        /// PostNavigateFrom and PostNavigateTo. A null argument skips its own steps.
        /// </summary>
        protected static void Navigate(INavigableViewModel navigateTo,
            INavigableViewModel navigateFrom, IHasNavigation parameter)
        {
            navigateFrom?.PreNavigateFrom();
            navigateTo?.PreNavigateTo();
            if (parameter != null)
                parameter.SelectedViewModel = navigateTo;

            if (navigateTo != null && navigateTo.IsUnvisited)
                navigateTo.OnFirstVisit();

            navigateFrom?.PostNavigateFrom();
            navigateTo?.PostNavigateTo();
        }
    }
}
