/*
 * Holds the same six values as ISTAR_PointWithDeformation plus a Weight, and is returned by
 * GetFEAPointsWithAutoWeightsSafe. It does not extend that interface, so the two are not
 * interchangeable.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("A5F1BBF4-7350-4210-87D6-4794D061BF28")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_PointWithDeformationAndWeight
    {
        double X { get; set; }

        double Y { get; set; }

        double Z { get; set; }

        double DX { get; set; }

        double DY { get; set; }

        double DZ { get; set; }

        double Weight { get; set; }
    }
}
