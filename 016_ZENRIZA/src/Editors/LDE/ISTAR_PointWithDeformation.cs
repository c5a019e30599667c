/*
 * Settable point X, Y, Z together with deformation DX, DY, DZ. Arrays of it come from the
 * deformation FEA data and the fit evaluators.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("162C0782-74F4-4F7B-8160-F2BD1DA5CDD5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_PointWithDeformation
    {
        double X { get; set; }

        double Y { get; set; }

        double Z { get; set; }

        double DX { get; set; }

        double DY { get; set; }

        double DZ { get; set; }
    }
}
