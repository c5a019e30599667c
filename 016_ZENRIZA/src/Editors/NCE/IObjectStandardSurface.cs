/*
 * Declares the COM dual interface for a standard surface, which pairs radius, conic and maximum
 * and minimum aperture, all doubles, with their editor cells.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("9B823EB9-D594-4BD4-8F4A-9B8B610A281D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectStandardSurface : IObject
    {
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        IEditorCell MaxApertureCell { get; }
        IEditorCell MinApertureCell { get; }
        double Radius { get; set; }
        double Conic { get; set; }
        double MaxAperture { get; set; }
        double MinAperture { get; set; }
    }
}
