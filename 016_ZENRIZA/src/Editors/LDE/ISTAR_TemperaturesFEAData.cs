/*
 * Temperature data for one surface, read from a file. ImportTemperatures takes the file name,
 * read-only properties report import status, point count and name, and UnloadData drops the data.
 * Points come back raw in two forms, or transformed by an int coordinateOption, each as
 * ISTAR_PointWithTemperatureAndIndex.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("084E3F10-67C6-41EE-89F9-3BFFAA8FA08D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_TemperaturesFEAData
    {
        int SurfaceNumber { get; }

        void ImportTemperatures(String filename);

        Boolean AreTemperaturesImported { get; }

        int NumberOfDataPoints { get; }

        String Filename { get; }

        ISTAR_PointWithTemperatureAndIndex[] GetFEAPointsSafeOld();

        ISTAR_PointWithTemperatureAndIndex[] GetFEAPointsSafe();

        /// <summary>
        /// Here this is a plain method, not an obsolete one, as it is for the direct index data.
        /// </summary>
        Boolean AreTemperaturesApplied();

        void UnloadData();

        ICoordinateTransform GetTransformValues(int transformType);

        ISTAR_PointWithTemperatureAndIndex[] GetTransformedFEAPointsSafe(int coordinateOption);
    }
}
