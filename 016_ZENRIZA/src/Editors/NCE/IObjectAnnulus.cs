/*
 * Typed view of an annulus object, defined by max and min X and Y half widths, each exposed both
 * as a read-only cell and as a settable double.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"AD54737F-A986-4CC4-A678-A26DB1C02051")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAnnulus : IObject
    {
        IEditorCell MaxXHalfWidthCell { get; }
        IEditorCell MaxYHalfWidthCell { get; }
        IEditorCell MinXHalfWidthCell { get; }
        IEditorCell MinYHalfWidthCell { get; }
        double MaxXHalfWidth { get; set; }
        double MaxYHalfWidth { get; set; }
        double MinXHalfWidth { get; set; }
        double MinYHalfWidth { get; set; }
    }
}
