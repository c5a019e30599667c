/*
 * A package item whose file content can be shown as text and refreshed.
 */
using System.Collections.Generic;

namespace ErrorReporting.Interfaces
{
    internal interface IViewableFileItemViewModel : IPackageItem
    {
        string Text { get; }

        IList<string> FileContent { get; }

        void UpdateFileText();
    }
}
