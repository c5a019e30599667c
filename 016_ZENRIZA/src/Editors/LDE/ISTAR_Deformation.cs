/*
 * Settable DX, DY and DZ triple with no point coordinates, unlike ISTAR_PointWithDeformation,
 * which adds X, Y and Z.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("7933FB80-7FC3-422A-8B8B-2A946919B4AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_Deformation
    {
        double DX { get; set; }

        double DY { get; set; }

        double DZ { get; set; }
    }
}
