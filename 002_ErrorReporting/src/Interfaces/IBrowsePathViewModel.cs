/*
 * A view model that exposes a settable browse location as a Uri.
 */
using System;

namespace ErrorReporting.Interfaces
{
    public interface IBrowsePathViewModel : IViewModel
    {
        Uri BrowsePath { get; set; }
    }
}
