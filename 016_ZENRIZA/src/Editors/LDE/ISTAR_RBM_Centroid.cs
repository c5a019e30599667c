/*
 * Read-only X, Y and Z, returned by the Centroid property of ISTAR_RBMs.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("2A3691AB-086A-4D90-BCAC-4BB793FCD757")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_RBM_Centroid
    {
        double X { get; }

        double Y { get; }

        double Z { get; }
    }
}
