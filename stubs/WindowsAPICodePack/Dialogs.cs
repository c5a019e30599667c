// Stand-in for the Windows API Code Pack's common file dialogs (Microsoft.WindowsAPICodePack.Dialogs).
// No shell dialog here: ShowDialog always answers Cancel.
using System;
using System.Collections.Generic;
using Microsoft.WindowsAPICodePack.Dialogs.Controls;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult
    {
        None,
        Ok,
        Cancel
    }

    public class CommonFileDialogFilter
    {
        public CommonFileDialogFilter(string rawDisplayName, string extensionList)
        {
        }
    }

    public class CommonSaveFileDialog : IDisposable
    {
        public List<CommonFileDialogFilter> Filters { get; } = new List<CommonFileDialogFilter>();
        public List<CommonFileDialogControl> Controls { get; } = new List<CommonFileDialogControl>();
        public string FileName { get; set; } = "";
        /// <summary>1-based, as the shell's.</summary>
        public int SelectedFileTypeIndex { get; set; } = 1;

        public CommonFileDialogResult ShowDialog()
        {
            return CommonFileDialogResult.Cancel;
        }

        public void Dispose()
        {
        }
    }
}
