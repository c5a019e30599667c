/*
 * Per-surface transform that can be enabled or disabled. It exposes a read-only
 * ICoordinateTransform along with Decenters and Rotations views. Its setters take a 3 by 3
 * rotation in R11 to R33 order, a DX, DY, DZ decenter, both at once, or three angles with a
 * decenter. ResetToDefaultFrameOfReference pairs with the IsInDefaultFrameOfReference check.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("F0A629B2-ECCD-4FEF-B0C5-09E7B936FEA1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_CoordinateTransform
    {
        int SurfaceNumber { get; }

        void Enable();

        void Disable();

        bool IsEnabled { get; }

        ICoordinateTransform Transform { get; }

        ISTAR_Decenters Decenters { get; }

        ISTAR_Rotations Rotations { get; }

        void ResetToDefaultFrameOfReference();

        Boolean IsInDefaultFrameOfReference();

        void SetRotationMatrix( double R11, double R12, double R13,
                                double R21, double R22, double R23,
                                double R31, double R32, double R33);

        void SetDecenter(double DX, double DY, double DZ);

        /// <summary>
        /// Takes the same twelve values that SetRotationMatrix and SetDecenter take together, in a
        /// single call.
        /// </summary>
        void SetTransformValues(double R11, double R12, double R13,
                        double R21, double R22, double R23,
                        double R31, double R32, double R33,
                        double DX, double DY, double DZ);

        /// <summary>
        /// Angle form of SetTransformValues, taking ThetaX, ThetaY and ThetaZ in place of the nine
        /// matrix entries.
        /// </summary>
        void SetTransformValuesWithAngles(double ThetaX, double ThetaY, double ThetaZ,
                                        double DX, double DY, double DZ);

        /// <summary>
        /// Returns a rectangular double[,], which COM interop marshals as a SAFEARRAY.
        /// </summary>
        double[,] ConvertAnglesToRotationMatrix(double thetaX, double thetaY, double thetaZ);
    }
}
