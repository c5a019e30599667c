/*
 * Declares the COM dual interface for a tabulated faceted radial object, which has scale, volume
 * flag and start and stop angles plus a facet count for each indexed zone.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("B3A1FF25-9792-41A9-BD05-EE14FDD91E56")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTabulatedFactedRadial : IObject
    {
        IEditorCell ScaleCell { get; }
        IEditorCell IsVolumeCell { get; }
        IEditorCell StartAngleCell { get; }
        IEditorCell StopAngleCell { get; }
        /// <summary>
        /// C# interfaces allow no named parameterized properties, so the per-zone value is exposed
        /// by index through this cell method and the GetZoneIFacets and SetZoneIFacets pair.
        /// </summary>
        IEditorCell ZoneIFacetsCell(int i);
        double Scale { get; set; }
        bool IsVolume { get; set; }
        double StartAngle { get; set; }
        double StopAngle { get; set; }
        int GetZoneIFacets(int i);
        void SetZoneIFacets(int i, int v);
    }
}
