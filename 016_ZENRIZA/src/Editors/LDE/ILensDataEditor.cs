/*
 * Extends IEditor with the lens data surface table for COM clients. Counts and column bounds are
 * read-only, rows come back as ILDERow, and most other members are tools. Some tools take no input
 * and return nothing, while others take surface numbers and return an IMessage or a
 * CoordinateConversionResult. Two tools follow a get, fill, run order: a settings object from a
 * GetTool_ method is filled in, then passed to the matching RunTool_ method. Query methods return
 * several values through out parameters.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Analysis;
using ZENRIZA.SystemData;

namespace ZENRIZA.Editors.LDE
{
    [Guid("2850046C-592F-4D0F-BCE4-186B95BA2D7F")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ILensDataEditor : IEditor
    {
        int RowToSurfaceOffset { get; }

        int NumberOfSurfaces { get; }

        int NumberOfNonSequentialSurfaces { get; }

        SurfaceColumn FirstColumn { get; }

        SurfaceColumn LastColumn { get; }

        int StopSurface {  get; }

        /// <summary>
        /// Row access works by surface number. GetSurfaceAt, InsertNewSurfaceAt and AddSurface
        /// return ILDERow. The two remove calls return a bool for one surface, or an int for a run
        /// of numSurfaces that starts at SurfaceNumber.
        /// </summary>
        ILDERow GetSurfaceAt(int SurfaceNumber);

        ILDERow InsertNewSurfaceAt(int SurfaceNumber);

        ILDERow AddSurface();

        bool RemoveSurfaceAt(int SurfaceNumber);

        int RemoveSurfacesAt(int SurfaceNumber, int numSurfaces);

        bool ShowLDE();

        void HideLDE();

        /// <summary>
        /// The settings object returned here is the one RunTool_AddCoatingsToAllSurfaces takes
        /// after the caller sets CoatingToAdd.
        /// </summary>
        ILDETool_AddCoatingsToAllSurfaces GetTool_AddCoatingsToAllSurfaces();

        void RunTool_AddCoatingsToAllSurfaces(ILDETool_AddCoatingsToAllSurfaces settings);

        void RunTool_RemoveAllApertures();

        void RunTool_ConvertSemiDiametersToCircularApertures();

        void RunTool_ConvertSemiDiametersToFloatingApertures();

        void RunTool_ConvertSemiDiametersToMaximumApertures();

        void RunTool_ReplaceVignettingWithApertures();

        /// <summary>
        /// Both coordinate conversions take a FirstSurface to LastSurface range and return
        /// CoordinateConversionResult. Global-to-local also takes a ConversionOrder, while
        /// local-to-global takes a reference surface instead.
        /// </summary>
        CoordinateConversionResult RunTool_ConvertGlobalToLocalCoordinates(int FirstSurface, int LastSurface, ConversionOrder order);

        CoordinateConversionResult RunTool_ConvertLocalToGlobalCoordinates(int FirstSurface, int LastSurface, int referenceSurface);

        double GetApodization(double px, double py);

        /// <summary>
        /// Gives five values only through out parameters and returns no success flag, unlike
        /// GetGlass and GetGlobalMatrix, which return a bool alongside their outs.
        /// </summary>
        void GetFirstOrderData(out double EFL, out double paraxialWorkingFNumber, out double realWorkingFNumber, out double paraxialImageHeight, out double paraxialMagnification);

        Boolean GetGlass(int Surface, out string glassName, out double nd, out double vd, out double dpgf);

        /// <summary>
        /// Yields twelve out values for one Surface: nine named R11 to R33 and three offsets Xo, Yo
        /// and Zo. These use the same naming as ISTAR_CoordinateTransform.SetTransformValues.
        /// </summary>
        bool GetGlobalMatrix(int Surface, out double R11, out double R12, out double R13, out double R21, out double R22, out double R23, out double R31, out double R32, out double R33, out double Xo, out double Yo, out double Zo);

        /// <summary>
        /// Through COM, SizeParamIndex = 1 takes the marshaled array length from
        /// NumberOfWavelengths, the second parameter. In, Out marshals the array contents in both
        /// directions.
        /// </summary>
        int GetIndex(int Surface, int NumberOfWavelengths, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] indexAtWavelength);


        /// <summary>
        /// SetLabel takes a surface and a label, GetLabel takes a surface and yields a label, and
        /// FindLabel takes a label and yields a surface. All three return bool.
        /// </summary>
        bool SetLabel(int Surface, int label);

        bool GetLabel(int Surface, out int label);

        bool FindLabel(int label, out int Surface);

        void GetPupil(out AlvanorApertureType type, out double ApertureValue, out double entrancePupilDiameter, out double entrancePupilPosition, out double exitPupilDiameter, out double exitPupilPosition, out PupilApodizationType ApodizationType, out double ApodizationFactor);

        bool GetSag(int Surface, double X, double Y, out double sag, out double alternateSag);

        /// <summary>
        /// Both copy calls take a start surface, a count and a destination surface, and return int.
        /// CopySurfacesFrom adds a source ILensDataEditor as its first argument.
        /// </summary>
        int CopySurfaces(int fromSurfaceNumber, int NumberOfSurfaces, int toSurfaceNumber);

        int CopySurfacesFrom(ILensDataEditor fromEditor, int fromSurfaceNumber, int NumberOfSurfaces, int toSurfaceNumber);

        /// <summary>
        /// These tools return an IMessage rather than void.
        /// </summary>
        IMessage RunTool_ReverseElements(int firstSurface, int lastSurface);

        IMessage RunTool_AddFoldMirror(int Surface, TiltType tilt, double reflectAngle);

        IMessage RunTool_DeleteFoldMirror(int foldSurface);

        IMessage RunTool_MakeDoublePass(int reflectAtSurface);

        IMessage RunTool_MakeFocal(double focalLength);

        /// <summary>
        /// Takes the same fromSurface as the two freeform tools that follow. Those tools also take
        /// a gridNx by gridNy grid size and a clear-aperture flag. One writes to a separate
        /// freeformSurface, and the other works in place.
        /// </summary>
        bool CanConvertSurfaceToFreeform(int fromSurface);

        IMessage RunTool_ConvertSurfaceToFreeform(int fromSurface, int freeformSurface, int gridNx, int gridNy, bool limitToClearAperture);

        IMessage RunTool_ConvertSurfaceInPlaceToFreeform(int fromSurface, int gridNx, int gridNy, bool limitToClearAperture);

        /// <summary>
        /// Pairs with RunTool_ExportPointCloudFile in the same way, for a single surface number.
        /// </summary>
        bool CanExportPointCloud(int Surface);

        IMessage RunTool_ExportPointCloudFile(int Surface, string filename, int gridNx, int gridNy, bool includeSurfaceNormals, PointCloudFileFormat format);

        String GetClosestGlass(int Surface);

        /// <summary>
        /// Returns Int64, which is wider than the int surface numbers used elsewhere in this
        /// interface.
        /// </summary>
        Int64 GetId(int surface);

        /// <summary>
        /// This is the get step of the get, fill, run order for RunTool_TiltDecenterElements.
        /// </summary>
        ILDETool_TiltDecenterElements GetTool_TiltDecenterElements();

        IMessage RunTool_TiltDecenterElements(ILDETool_TiltDecenterElements settings);
    }
}
