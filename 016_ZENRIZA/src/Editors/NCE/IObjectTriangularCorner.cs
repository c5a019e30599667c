/*
 * Declares the COM dual interface for a triangular corner, which has a single double width and its
 * editor cell.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("9B484983-5E50-436B-92A9-3C85AE00ADF2")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTriangularCorner : IObject
    {
        IEditorCell WidthCell { get; }
        double Width { get; set; }
    }
}
