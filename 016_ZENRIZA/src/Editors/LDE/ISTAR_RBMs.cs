/*
 * Per-surface RBM state with Enable, Disable and IsEnabled. The reference point is set as three
 * doubles and read back as an object. Read-only transform, decenter, rotation and centroid views
 * sit alongside. GetTransformValues returns nothing, and UsedWeights is read-only.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("DD70D2B6-1E62-47BB-96F2-D4D945EEEEFB")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_RBMs
    {
        int SurfaceNumber { get; }

        void Enable();

        void SetReferencePoint(double refX, double refY, double refZ);

        void Disable();

        bool IsEnabled { get; }

        ICoordinateTransform Transform { get; }

        ISTAR_Decenters Decenters { get; }

        ISTAR_Rotations Rotations { get; }

        ISTAR_RBM_Centroid Centroid { get; }

        ISTAR_RBM_ReferencePoint GetReferencePoint();

        void GetTransformValues();

        bool UsedWeights { get; }
    }
}
