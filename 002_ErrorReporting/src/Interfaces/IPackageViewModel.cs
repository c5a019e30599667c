/*
 * A package of items that files can be added to. It has a creation time, directory, name and
 * included-file count, and can write its file list to a path.
 */
using System;
using System.Collections.ObjectModel;

namespace ErrorReporting.Interfaces
{
    public interface IPackageViewModel
    {
        void AddFile(string path, bool overrideInclude = false, string description = "");

        ObservableCollection<IPackageItem> Items { get; }

        DateTime CreatedTime { get; }

        string PackageDirectory { get; }

        void OutputFileList(string path);

        int IncludedFiles { get; }

        string Name { get; }
    }
}
