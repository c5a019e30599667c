/*
 * Declares the COM dual interface for a sphere, which pairs a double radius and a bool volume flag
 * with their editor cells.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("2D5817F9-5FC2-4444-A9C9-8B081141B515")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectSphere : IObject
    {
        IEditorCell RadiusCell { get; }
        IEditorCell IsVolumeCell { get; }
        double Radius { get; set; }
        bool IsVolume { get; set; }
    }
}
