/*
 * Declares the COM-visible contract for a row-based editor: EditorType tags which editor an
 * instance is, and IEditor exposes row count, column bounds, and row lookup, insertion, appending,
 * deletion, show and hide.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors
{
    [Guid("5E9C2AF6-FAE9-438C-979D-F39F031F6838")]
    [ComVisible(true)]
    public enum EditorType
    {
        /// <summary>
        /// These integers are what COM clients receive, so renumbering a member changes the meaning
        /// of values existing callers already hold.
        /// </summary>
        LDE = 0,
        NCE = 1,
        MFE = 2,
        TDE = 3,
        MCE = 4
    }

    [Guid("503F0796-3CAD-48E3-B14A-4566A23647DA")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEditor
    {
        EditorType Editor { get; }
        int NumberOfRows { get; }
        int MinColumn { get; }
        int MaxColumn { get; }
        IEditorRow GetRowAt(int pos);
        IEditorRow InsertRowAt(int pos);
        IEditorRow AddRow();
        bool DeleteRowAt(int pos);
        int DeleteRowsAt(int pos, int numberOfRows);
        int DeleteAllRows();
        bool ShowEditor();
        void HideEditor();
    }
}
