/*
 * Base for navigable pages: IsUnvisited starts true and is cleared by OnFirstVisit, so overrides
 * need to call the base for it to clear; the four navigation hooks do nothing unless a subclass
 * overrides them.
 */
using ErrorReporting.Interfaces;

namespace ErrorReporting.ViewModels
{
    public abstract class NavigableViewModelBase : NotifyBase, INavigableViewModel
    {
        private bool _IsUnvisited = true;
        public bool IsUnvisited
        {
            get => _IsUnvisited;
            protected set
            {
                _IsUnvisited = value;
                NotifyPropertyChanged("IsUnvisited");
            }
        }

        public virtual void OnFirstVisit()
        {
            IsUnvisited = false;
        }

        public virtual void PreNavigateTo() {}

        public virtual void PostNavigateTo() {}

        public virtual void PreNavigateFrom() {}

        public virtual void PostNavigateFrom() {}
    }
}
