/*
 * Declares the COM-visible row shared by editors: its owning IEditor, index and validity, a type
 * name, cell access by position and a settable bookmark string.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors
{
    [Guid("FEFB8447-028D-427E-B522-8AAE1477E979")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IEditorRow
    {
        #region IEditorRow
        IEditor Editor { get; }
        bool IsValidRow { get; }
        int RowIndex { get; }
        string RowTypeName { get; }
        IEditorCell GetCellAt(int pos);
        string Bookmark { get; set; }
        #endregion
    }
}
