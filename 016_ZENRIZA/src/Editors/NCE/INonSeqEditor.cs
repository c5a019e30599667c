/*
 * Declares the COM-visible contract for an editor of numbered objects, extending IEditor. It lists
 * object, source and detector names, and maps names to and from ObjectType. It navigates surfaces
 * and groups, and adds, inserts, removes, copies, reloads and replicates objects by number. It
 * reads detector results and material data for an object. Most detector reads come in three forms:
 * one pixel through an out value, all pixels into a caller-sized array, or a returned
 * two-dimensional array.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Analysis;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The fixed Guid and dual interface type let COM clients bind either late through IDispatch or
    /// early through the vtable. Member order defines the vtable layout, so reordering or inserting
    /// members breaks clients compiled against the current layout.
    /// </summary>
    [ComVisible(true)]
    [Guid(@"F3B16461-ABCA-4989-9903-B7DDDA03D5B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface INonSeqEditor : IEditor
    {
        string[] AllAvailableObjectNames();
        string[] AvailableSourceNames();
        string[] AvailableDetectorNames();
        string[] AvailableObjectNames();
        ObjectType ObjectTypeFromObjectName(string objectName);
        string ObjectNameFromObjectType(ObjectType objectType);
        int RowToObjectOffset { get; }
        int ActiveSurface { get; }
        bool SetActiveSurface(int SurfaceNumber);
        bool NextNSCGroup();
        bool PrevNSCGroup();
        int NumberOfObjects { get; }
        ObjectColumn FirstColumn { get; }
        ObjectColumn LastColumn { get; }
        INCERow GetObjectAt(int ObjectNumber);
        INCERow InsertNewObjectAt(int ObjectNumber);
        INCERow AddObject();
        bool RemoveObjectAt(int ObjectNumber);
        int RemoveObjectsAt(int ObjectNumber, int numObjects);
        void ReloadObject(int ObjectNumber);
        void ReloadAllObjects();
        bool ShowNCE();
        void HideNCE();

        /// <summary>
        /// Returns nine entries, named by row and column, and an X, Y, Z offset. The bool reports
        /// success.
        /// </summary>
        bool GetMatrix(int ObjectNumber, out double R11, out double R12, out double R13,
                                    out double R21, out double R22, out double R23,
                                    out double R31, out double R32, out double R33,
                                    out double Xo, out double Yo, out double Zo);

        bool GetDetectorDimensions(int ObjectNumber, out UInt32 Rows, out UInt32 Cols);

        bool GetCoherentData(int ObjectNumber, int pixel, DetectorDataType Data, out double Value);
        /// <summary>
        /// The Safe variant returns a managed two-dimensional array, so the caller needs no
        /// preallocated buffer and no pixel count.
        /// </summary>
        double[,] GetAllCoherentDataSafe(int ObjectNumber, DetectorDataType Data);
        /// <summary>
        /// SizeParamIndex is zero-based, so 2 points at numPixels (ObjectNumber is 0, Data is 1).
        /// The caller must allocate at least numPixels doubles. In and Out marshal the array both
        /// ways.
        /// </summary>
        bool GetAllCoherentData(int ObjectNumber, DetectorDataType Data, UInt32 numPixels, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2), In, Out] double[] detectorData);

        UInt32 GetDetectorSize(int ObjectNumber);

        bool GetDetectorData(int ObjectNumber, int pixel, int Data, out double Value);
        bool GetAllDetectorData(int ObjectNumber, int Data, UInt32 numPixels, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2), In, Out] double[] detectorData);
        double[,] GetAllDetectorDataSafe(int ObjectNumber, int Data);

        bool GetPolarDetectorData(int ObjectNumber, int pixel, PolarDetectorDataType Data, out double Value);
        bool GetAllPolarDetectorData(int ObjectNumber, PolarDetectorDataType Data, UInt32 numPixels, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2), In, Out] double[] detectorData);
        double[,] GetAllPolarDetectorDataSafe(int ObjectNumber, PolarDetectorDataType Data);

        bool LoadDetector(int ObjectNumber, string fileName, bool appendData);
        bool SaveDetector(int ObjectNumber, string fileName);

        int CopyObjects(int fromObjectNumber, int NumberOfObjects, int toObjectNumber);
        int CopyObjectsFrom(INonSeqEditor fromEditor, int fromObjectNumber, int NumberOfObjects, int toObjectNumber);

        bool GetColorDetectorData(int ObjectNumber, int pixel, Boolean angleSpace, int Data, int numIgnoredPixels, double Wavelength, out double Value);
        /// <summary>
        /// SizeParamIndex = 3 points at numPixels. Here angleSpace and Data come before it.
        /// </summary>
        bool GetAllColorDetectorData(int ObjectNumber, Boolean angleSpace, int Data, UInt32 numPixels, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3), In, Out] double[] detectorData);
        double[,] GetAllColorDetectorDataSafe(int ObjectNumber, Boolean angleSpace, int Data);
        IMessage ModifyReferenceObjects(int first, int last, int reference);
        bool GetGlass(int ObjectNumber, out string glassName, out double nd, out double vd, out double dpgf);
        /// <summary>
        /// SizeParamIndex = 1 sizes indexAtWavelength from NumberOfWavelengths.
        /// </summary>
        int GetIndex(int ObjectNumber, int NumberOfWavelengths, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In, Out] double[] indexAtWavelength);
        string GetClosestGlass(int ObjectNumber);
        long GetId(int objectNumber);
        IMessage ReplicateObject(int ObjectNumber, int NumX, int NumY, int NumZ, double DeltaX, double DeltaY, double DeltaZ, bool AddPickupSolves, bool RelativeReferences);
    }
}
