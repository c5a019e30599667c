/*
 * Declares the COM-visible dual interface for a rectangular volume source; its members match the
 * elliptical source's X, Y and Z half-widths, and a separate Guid keeps the two interfaces
 * distinct to COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("8063D292-D7E5-4B3C-BB64-E9E2C0A1D45F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectSourceVolumeRectangular : IObjectSources
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell ZHalfWidthCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double ZHalfWidth { get; set; }
    }
}
