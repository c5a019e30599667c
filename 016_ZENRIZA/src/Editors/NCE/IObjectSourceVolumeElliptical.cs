/*
 * Declares the COM-visible dual interface for an elliptical volume source, which adds X, Y and Z
 * half-widths to the inherited source settings; each is exposed as an editor cell and as a
 * read-write double.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("D70AFCA7-B975-4508-9911-32848E1EC43C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectSourceVolumeElliptical : IObjectSources
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell ZHalfWidthCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double ZHalfWidth { get; set; }
    }
}
