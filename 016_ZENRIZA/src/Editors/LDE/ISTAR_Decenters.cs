/*
 * Read-only X, Y and Z decenter values, returned by the Decenters property of
 * ISTAR_CoordinateTransform and of ISTAR_RBMs.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("1F0DDB33-7356-4EB9-BC2B-C773EDAC93CE")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_Decenters
    {
        double X { get; }

        double Y { get; }

        double Z { get; }
    }
}
