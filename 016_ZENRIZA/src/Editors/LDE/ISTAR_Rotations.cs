/*
 * Pairs the matrix values with the angle forms, for the Rotations property of
 * ISTAR_CoordinateTransform and of ISTAR_RBMs.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("C5169C6B-83B5-4803-ABEF-5C037B2D04C1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_Rotations
    {
        ISTAR_RotationValues Values { get; }

        ISTAR_RotationAngles Angles { get; }
    }
}
