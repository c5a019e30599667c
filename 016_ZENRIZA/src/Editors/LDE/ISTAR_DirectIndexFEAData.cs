/*
 * Index counterpart of ISTAR_DeformationsFEAData. It imports from a file, reads back status, count
 * and name, returns raw or transformed ISTAR_PointWithIndex arrays, and unloads the data. Here
 * IsDirectIndexApplied is a live method, not an obsolete one.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("E2DFA017-7AC4-4693-AB88-E212565A88BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_DirectIndexFEAData
    {
        int SurfaceNumber { get; }

        Boolean IsDirectIndexImported { get; }

        int NumberOfDataPoints { get; }

        String Filename { get; }

        void ImportDirectIndex(String filename);

        ISTAR_PointWithIndex[] GetFEAPointsSafe();

        Boolean IsDirectIndexApplied();

        void UnloadData();

        ICoordinateTransform GetTransformValues(int transformType);

        ISTAR_PointWithIndex[] GetTransformedFEAPointsSafe(int coordinateOption);
    }
}
