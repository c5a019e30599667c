/*
 * Fits for one surface's direct index. ApplyIndex and RemoveIndex take no arguments, and Settings
 * and FitResultsIndex expose the fit. The fitted index can be evaluated at one X, Y, Z point, over
 * a three-dimensional mesh, or at listed points.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("40F3CDD6-08AF-47C2-9935-E72E0563A400")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_DirectIndexFits
    {
        int SurfaceNumber { get; }

        void ApplyIndex();

        void RemoveIndex();

        ISTAR_FEAFitSettings Settings { get; }

        ISTAR_FEAFitResults FitResultsIndex { get; }

        /// <summary>
        /// Returns a bare double, unlike the deformation fits, which wrap single results in
        /// ISTAR_PointWithDeformation.
        /// </summary>
        double GetFittedIndex(double X, double Y, double Z);

        /// <summary>
        /// Three-dimensional mesh taking nine arguments: three point counts, then the first edge in
        /// X, Y, Z order, then the second edge. The deformation mesh has only X and Y.
        /// </summary>
        ISTAR_PointWithIndex[] MeshFittedIndexSafe( int num_X_pts,
                                                    int num_Y_pts,
                                                    int num_Z_pts,
                                                    double X1_edge,
                                                    double Y1_edge,
                                                    double Z1_edge,
                                                    double X2_edge,
                                                    double Y2_edge,
                                                    double Z2_edge);

        /// <summary>
        /// Takes three coordinate arrays, with the entries at one index forming one point.
        /// </summary>
        ISTAR_PointWithIndex[] ListFittedIndexSafe(double[] xCoor, double[] yCoor, double[] zCoor);

        double GRINStep { get; set; }

        void Refit();
    }
}
