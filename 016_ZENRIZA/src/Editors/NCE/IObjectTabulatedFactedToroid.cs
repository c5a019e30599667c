/*
 * Declares the COM dual interface for a tabulated faceted toroid; it has scale, radius and start
 * and stop angles, plus per-zone facet counts.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("58D19C07-4BCD-454F-9B6D-3BFD2BDCB69A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTabulatedFactedToroid : IObject
    {
        IEditorCell ScaleCell { get; }
        IEditorCell RadiusCell { get; }
        IEditorCell StartAngleCell { get; }
        IEditorCell StopAngleCell { get; }
        /// <summary>
        /// The zone facet count is indexed, so it appears as a cell method taking i and as separate
        /// get and set methods instead of a property.
        /// </summary>
        IEditorCell ZoneIFacetsCell(int i);
        double Scale { get; set; }
        double Radius { get; set; }
        double StartAngle { get; set; }
        double StopAngle { get; set; }
        int GetZoneIFacets(int i);
        void SetZoneIFacets(int i, int v);
    }
}
