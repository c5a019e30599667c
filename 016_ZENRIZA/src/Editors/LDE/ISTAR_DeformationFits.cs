/*
 * Fit view of one surface's deformations. Settings and four read-only fit results (DX, DY, DZ and
 * average) sit beside evaluators for one point, a mesh, or a list of coordinates. Each evaluator
 * takes a STARDeformationOption and returns ISTAR_PointWithDeformation values. Options is also
 * settable on the object itself, and Refit takes no arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("E09634E6-D6BE-483B-B630-DF0E5519199D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_DeformationFits
    {
        int SurfaceNumber { get; }

        /// <summary>
        /// This Obsolete attribute has no error flag, so calls still compile, with a warning. The
        /// same holds for RemoveDeformations.
        /// </summary>
        [Obsolete("The method is no longer implemented. Use STARData.Deformations.Fits.Options instead.")]
        void ApplyDeformations();

        [Obsolete("The method is no longer implemented. Use STARData.Deformations.Fits.Options instead.")]
        void RemoveDeformations();

        /// <summary>
        /// Read-only here; nothing in this interface sets it.
        /// </summary>
        bool IsSurfaceDeformationEnabled { get; }

        ISTAR_FEAFitSettings Settings { get; }
        ISTAR_FEAFitResults FitResultsDX { get; }
        ISTAR_FEAFitResults FitResultsDY { get; }
        ISTAR_FEAFitResults FitResultsDZ { get; }
        ISTAR_FEAFitResults FitResultsAverage { get; }

        /// <summary>
        /// This Obsolete attribute sets error to true, so any compiled call to this member or the
        /// next three fails to build. Each replacement named in the message adds a
        /// STARDeformationOption argument. For single points, the replacement returns
        /// ISTAR_PointWithDeformation instead of ISTAR_Deformation.
        /// </summary>
        [Obsolete("The method is no longer implemented. Use GetFittedDeformation_1 instead.", true)]
        ISTAR_Deformation GetFittedDeformationRBMremoved(double X, double Y);

        [Obsolete("The method is no longer implemented. Use GetFittedDeformation_1 instead.", true)]
        ISTAR_Deformation GetFittedDeformation(double X, double Y);

        [Obsolete("The method is no longer implemented. Use MeshFittedDeformationSafe_1 instead.", true)]
        ISTAR_PointWithDeformation[] MeshFittedDeformationSafe(
            int num_X_pts,
            int num_Y_pts,
            double X1_edge,
            double Y1_edge,
            double X2_edge,
            double Y2_edge);

        [Obsolete("The method is no longer implemented. Use ListFittedDeformationSafe_1 instead.", true)]
        ISTAR_PointWithDeformation[] ListFittedDeformationSafe(double[] xCoor, double[] yCoor);

        void Refit();

        STARDeformationOption Options { get; set; }

        ISTAR_PointWithDeformation GetFittedDeformation_1(double X, double Y, STARDeformationOption option);

        /// <summary>
        /// Mesh form: takes a point count for each of X and Y, and an edge pair on each axis,
        /// (X1_edge, Y1_edge) and (X2_edge, Y2_edge).
        /// </summary>
        ISTAR_PointWithDeformation[] MeshFittedDeformationSafe_1(int num_X_pts, int num_Y_pts, double X1_edge, double Y1_edge, double X2_edge, double Y2_edge, STARDeformationOption option);

        /// <summary>
        /// List form: takes xCoor and yCoor arrays, with the entries at one index forming one
        /// coordinate pair.
        /// </summary>
        ISTAR_PointWithDeformation[] ListFittedDeformationSafe_1(double[] xCoor, double[] yCoor, STARDeformationOption option);
    }
}
