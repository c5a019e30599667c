/*
 * An object holding a replaceable list of child file item view models.
 */
using ErrorReporting.ViewModels.FileItemViewModels;

using System.Collections.Generic;

namespace ErrorReporting.ViewModels.Interfaces
{
    internal interface IHasChildren
    {
        List<FileItemViewModel> Children { get; set; }
    }
}
