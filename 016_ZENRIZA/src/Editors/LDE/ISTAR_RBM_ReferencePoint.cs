/*
 * Read-only X, Y and Z returned by ISTAR_RBMs.GetReferencePoint. SetReferencePoint on that
 * interface takes the same values as three separate doubles.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("68261367-1361-416A-BAD9-A0298E24DBD0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_RBM_ReferencePoint
    {
        double X { get; }

        double Y { get; }

        double Z { get; }
    }
}
