/*
 * Callbacks a view model receives around becoming or leaving the current view, plus first-visit
 * tracking.
 */
namespace ErrorReporting.Interfaces
{
    public interface INavigableViewModel : IViewModel
    {
        void PreNavigateTo();

        void PostNavigateTo();

        void PreNavigateFrom();

        void PostNavigateFrom();

        void OnFirstVisit();

        bool IsUnvisited { get; }
    }
}
