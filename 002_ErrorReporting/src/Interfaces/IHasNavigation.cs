/*
 * Exposes a list of navigable view models and the one currently selected.
 */
using System.Collections.Generic;

namespace ErrorReporting.Interfaces
{
    public interface IHasNavigation
    {
        List<INavigableViewModel> ViewModels { get; }

        INavigableViewModel SelectedViewModel { get; set; }
    }
}
