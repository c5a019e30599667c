/*
 * Deformation data for one surface, read from a file. ImportDeformations takes a filename,
 * read-only properties report the import state, point count and file name, and UnloadData drops
 * the data. Point arrays come back raw, with weights based on an int weightVariation, or
 * transformed by an int coordinateOption.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("5FE63390-2B40-432A-B3FB-2216757E2F63")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_DeformationsFEAData
    {
        int SurfaceNumber { get; }

        void ImportDeformations(String filename);

        Boolean AreDeformationsImported { get; }

        int NumberOfDataPoints { get; }

        String Filename { get; }

        ISTAR_PointWithDeformation[] GetFEAPointsSafeOld();

        ISTAR_PointWithDeformation[] GetFEAPointsSafe();

        ISTAR_PointWithDeformationAndWeight[] GetFEAPointsWithAutoWeightsSafe(int weightVariation);

        /// <summary>
        /// This Obsolete attribute sets error to true, so compiled calls fail to build, and the
        /// message points to Fits.Options.
        /// </summary>
        [Obsolete("The method is no longer implemented. Use STARData.Deformations.Fits.Options instead.", true)]
        bool AreDeformationsApplied();

        void UnloadData();

        /// <summary>
        /// Takes an int transformType and returns an ICoordinateTransform, the same shape as
        /// GetTransformValues in the index and temperature FEA data.
        /// </summary>
        ICoordinateTransform GetTransformValues(int transformType);

        ISTAR_PointWithDeformation[] GetTransformedFEAPointsSafe(int coordinateOption);
    }
}
