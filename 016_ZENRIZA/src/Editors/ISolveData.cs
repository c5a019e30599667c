/*
 * Defines the COM-visible solve model attached to editor cells. ISolveData is the shared base: it
 * reports the SolveType and a validity flag and offers a typed _S_ accessor for most solve kinds,
 * so a client holding the base can reach kind-specific settings. Each of the other interfaces
 * carries the parameters of one solve kind, such as a reference surface, a ray angle or height, or
 * a pickup source with scale and offset. The enums list the solve kinds, the SolveStatus codes a
 * solve change reports, and codes for sampling step, sample side and reflect/transmit file data.
 */
using System;
using ZENRIZA.SystemData;
using ZENRIZA.Editors.NCE;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors
{
    /// <summary>
    /// Holds the single parameter of the CenterOfCurvature solve: an integer reference surface that
    /// stays settable after creation.
    /// </summary>
    [Guid("33C734F5-97A2-46E3-8A02-4EB1B8E7E91E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveCenterOfCurvature : ISolveData
    {
        int RefSurface { get; set; }
    }


    /// <summary>
    /// ChiefRayAngle and MarginalRayAngle have the same shape, one double Angle, but are separate
    /// COM interfaces with distinct GUIDs, so one cannot stand in for the other.
    /// </summary>
    [Guid("579A0F14-83CF-4D65-8EB8-B611B1B1DD7B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveChiefRayAngle : ISolveData
    {
        double Angle { get; set; }
    }

    /// <summary>
    /// This height has no PupilZone, unlike ISolveMarginalRayHeight.
    /// </summary>
    [Guid("9535A223-D5EB-4A68-A129-E763B44E1D82")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveChiefRayHeight : ISolveData
    {
        double Height { get; set; }
    }

    /// <summary>
    /// Keeps the Cocentric spelling of SolveType.CocentricRadius (13), which is marked obsolete in
    /// favour of ConcentricRadius with the same value.
    /// </summary>
    [Guid("7E0ADF19-0637-4559-B438-FFB30BF7A033")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveCocentricRadius : ISolveData
    {
        int WithSurface { get; set; }
    }

    [Guid("CDEDBF4E-0AC0-4E77-981C-587D2345C64C")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveCocentricSurface : ISolveData
    {
        int AboutSurface { get; set; }
    }

    /// <summary>
    /// Compensator pairs an integer reference surface with a settable Sum.
    /// </summary>
    [Guid("2A464C7B-9E51-466F-A822-977E323F6632")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveCompensator : ISolveData
    {
        int RefSurface { get; set; }
        double Sum { get; set; }
    }

    /// <summary>
    /// SupportsScale and SupportsOffset are get-only while ScaleFactor and Offset are settable, so
    /// a client can query support but not change it; Operand and Configuration are integer
    /// references.
    /// </summary>
    [Guid("BA000E7B-2B55-497C-BDC1-980F96B2A39B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveConfigPickup : ISolveData
    {
        int Operand { get; set; }
        double ScaleFactor { get; set; }
        bool SupportsScale { get; }
        double Offset { get; set; }
        int Configuration { get; set; }
        bool SupportsOffset { get; }
    }

    /// <summary>
    /// Every interface that extends this one inherits all the _S_ accessors too, so, for example,
    /// an ISolveFNumber also exposes _S_Position.
    /// </summary>
    [Guid("455604CF-7550-42AF-8724-7FBB8B8492F7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveData
    {
        bool IsValid { get; }
        SolveType Type { get; }
        /// <summary>
        /// Accessor names follow SolveType names, e.g. _S_ChiefRayAngle for SolveType.ChiefRayAngle
        /// (7); MarginPercent, CA_fill and DIA_fill have no accessor here.
        /// </summary>
        ISolveNone _S_None { get; }
        ISolveFixed _S_Fixed { get; }
        ISolveVariable _S_Variable { get; }
        ISolveSurfacePickup _S_SurfacePickup { get; }
        ISolveZPLMacro _S_ZPLMacro { get; }
        ISolveMarginalRayAngle _S_MarginalRayAngle { get; }
        ISolveMarginalRayHeight _S_MarginalRayHeight { get; }
        ISolveChiefRayAngle _S_ChiefRayAngle { get; }
        ISolveMarginalRayNormal _S_MarginalRayNormal { get; }
        ISolveChiefRayNormal _S_ChiefRayNormal { get; }
        ISolveAplanatic _S_Aplanatic { get; }
        ISolveElementPower _S_ElementPower { get; }
        /// <summary>
        /// These keep the Cocentric spelling; SolveType's Concentric names share the values 12 and
        /// 13 with them.
        /// </summary>
        ISolveCocentricSurface _S_CocentricSurface { get; }
        ISolveCocentricRadius _S_CocentricRadius { get; }
        ISolveFNumber _S_FNumber { get; }
        ISolveChiefRayHeight _S_ChiefRayHeight { get; }
        ISolveEdgeThickness _S_EdgeThickness { get; }
        ISolveOpticalPathDifference _S_OpticalPathDifference { get; }
        ISolvePosition _S_Position { get; }
        ISolveCompensator _S_Compensator { get; }
        ISolveCenterOfCurvature _S_CenterOfCurvature { get; }
        ISolvePupilPosition _S_PupilPosition { get; }
        ISolveMaterialModel _S_MaterialModel { get; }
        ISolveMaterialSubstitute _S_MaterialSubstitute { get; }
        ISolveMaterialOffset _S_MaterialOffset { get; }
        ISolveAutomatic _S_Automatic { get; }
        ISolveMaximum _S_Maximum { get; }
        ISolvePickupChiefRay _S_PickupChiefRay { get; }
        ISolveObjectPickup _S_ObjectPickup { get; }
        ISolveConfigPickup _S_ConfigPickup { get; }
        ISolveThermalPickup _S_ThermalPickup { get; }
        ISolveFieldPickup _S_FieldPickup { get; }
        ISolveDuplicateSag _S_DuplicateSag { get; }
        ISolveInvertSag _S_InvertSag { get; }
    }

    /// <summary>
    /// DuplicateSag and InvertSag each take only an integer Surface.
    /// </summary>
    [Guid("C353A544-EBCB-4502-88E5-B0765E4B5182")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveDuplicateSag
    {
        int Surface { get; set; }
    }

    [Guid("246F2842-FB6C-4904-A0B2-4C85B0F1F4C2")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveEdgeThickness : ISolveData
    {
        double Thickness { get; set; }
        double RadialHeight { get; set; }
    }

    [Guid("88B8CA7D-CBD2-4A2B-AB48-AD865ABCF07A")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveElementPower : ISolveData
    {
        double Power { get; set; }
    }

    [Guid("9DD6374C-C06B-43C9-BEC3-0C5BA85FF22E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveFNumber : ISolveData
    {
        double FNumber { get; set; }
    }

    /// <summary>
    /// Same pickup layout as the surface and object pickups, with a Field index and a FieldColumn,
    /// but without the SupportsScale and SupportsOffset flags.
    /// </summary>
    [Guid("41BAE90E-75BD-4F02-8F36-E023D1E03CEC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveFieldPickup : ISolveData
    {
        int Field { get; set; }
        double ScaleFactor { get; set; }
        double Offset { get; set; }
        FieldColumn Column { get; set; }
        bool IsPickupFromCurrentColumn();
        void MakePickupFromCurrentColumn();
    }

    [Guid("9193AD47-704B-4127-9D42-DC01D1B7F030")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveInvertSag
    {
        int Surface { get; set; }
    }

    [Guid("FA0850CF-85ED-433B-A658-17B325E3CB94")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveMarginalRayAngle : ISolveData
    {
        double Angle { get; set; }
    }

    [Guid("4119E845-367D-49C3-A383-D62DDC02A3EF")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveMarginalRayHeight : ISolveData
    {
        double Height { get; set; }
        double PupilZone { get; set; }
    }

    [Guid("D6BC3BE0-100F-45AD-8C49-7BEFC911CA23")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveMaterialModel : ISolveData
    {
        /// <summary>
        /// Each material value pairs with a Vary flag: IndexNd with VaryIndex, AbbeVd with
        /// VaryAbbe, dPgF with VarydPgF.
        /// </summary>
        double IndexNd { get; set; }
        bool VaryIndex { get; set; }
        double AbbeVd { get; set; }
        bool VaryAbbe { get; set; }
        double dPgF { get; set; }
        bool VarydPgF { get; set; }
    }

    [Guid("5048D542-C6FF-43C6-86AB-977AE0C4BF6E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveMaterialOffset : ISolveData
    {
        double NdOffset { get; set; }
        double VdOffset { get; set; }
    }

    [Guid("80EF2A3D-1989-4C38-84DC-64DB1E3F9AB5")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveMaterialSubstitute : ISolveData
    {
        /// <summary>
        /// Catalog, a string, is the only parameter of MaterialSubstitute.
        /// </summary>
        string Catalog { get; set; }
    }

    [Guid("8BBFB4FC-E857-4653-BEE7-EE77B5FFAFD0")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveObjectPickup : ISolveData
    {
        int Object { get; set; }
        double ScaleFactor { get; set; }
        bool SupportsScale { get; }
        double Offset { get; set; }
        bool SupportsOffset { get; }
        /// <summary>
        /// Column uses ObjectColumn, while the surface and field pickups use SurfaceColumn and
        /// FieldColumn, so column values are not interchangeable across pickup kinds.
        /// </summary>
        ObjectColumn Column { get; set; }
        bool IsPickupFromCurrentColumn();
        void MakePickupFromCurrentColumn();
    }

    [Guid("029F70FB-61E4-4D75-8132-40C631923BDE")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveOpticalPathDifference : ISolveData
    {
        double OPD { get; set; }
        /// <summary>
        /// PupilZone appears here and in ISolveMarginalRayHeight, in both as a settable double
        /// beside the main target value.
        /// </summary>
        double PupilZone { get; set; }
    }

    [Guid("ACEF0EF2-A4DC-4C42-B3B0-65963752EE55")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolvePickupChiefRay : ISolveData
    {
        int Field { get; set; }
        int Wavelength { get; set; }
    }

    [Guid("63F1D034-A863-4F32-9030-3677292EECF7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolvePosition : ISolveData
    {
        /// <summary>
        /// Position pairs a FromSurface integer with a Length double.
        /// </summary>
        int FromSurface { get; set; }
        double Length { get; set; }
    }

    [Guid("273C96E7-63C2-4D9F-85C7-100CB439C5BB")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveSurfacePickup : ISolveData
    {
        int Surface { get; set; }
        double ScaleFactor { get; set; }
        bool SupportsScale { get; }
        double Offset { get; set; }
        bool SupportsOffset { get; }
        /// <summary>
        /// Qualified as LDE.SurfaceColumn because this namespace is ZENRIZA.Editors and only
        /// SystemData and NCE are imported, not ZENRIZA.Editors.LDE.
        /// </summary>
        LDE.SurfaceColumn Column { get; set; }
        bool IsPickupFromCurrentColumn();
        void MakePickupFromCurrentColumn();
    }

    [Guid("E4F538C7-DE3B-4729-B4BA-D950126704EC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveThermalPickup : ISolveData
    {
        int Configuration { get; set; }
    }

    [Guid("2E0466CD-B7B7-47F1-A42F-B86BEE848581")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISolveZPLMacro : ISolveData
    {
        /// <summary>
        /// Macro is free text; GetAvailableMacros returns a string array of candidates, and
        /// SolveStatus defines an InvalidMacro code (5).
        /// </summary>
        string Macro { get; set; }
        string[] GetAvailableMacros();
    }

    /// <summary>
    /// Success is 0 and each nonzero code names which kind of data the file lacks.
    /// </summary>
    [Guid("8C947529-32F1-4D3C-BF25-3E3F76238FEA")]
    [ComVisible(true)]
    public enum ReflectTransmitCode
    {
        Success = 0,
        NoReflectDataInFile = 1,
        NoTransmitDataInFile = 2
    }

    [Guid("3A5BD0FB-8008-438B-A320-7095394F521D")]
    [ComVisible(true)]
    public enum SampleSides
    {
        Front = 0,
        Back = 1
    }

    /// <summary>
    /// Values rise as the step narrows: FiveDegrees 0, TwoDegrees 1, OneDegree 2, so a larger
    /// integer means finer sampling.
    /// </summary>
    [Guid("26A15F80-8B6F-440F-8C82-63F53950EE15")]
    [ComVisible(true)]
    public enum Samplings
    {
        FiveDegrees = 0,
        TwoDegrees = 1,
        OneDegree = 2
    }

    /// <summary>
    /// Only Success is 0; codes 1 to 5 name specific rejections and Failed jumps to 10000, so a
    /// range test such as status &lt;= 5 misses it; compare with Success instead.
    /// </summary>
    [Guid("F665C54C-E1CE-44B5-9158-D9FF82814403")]
    [ComVisible(true)]
    public enum SolveStatus
    {
        Success = 0,
        InvalidSolveType = 1,
        InvalidRow = 2,
        InvalidColumn = 3,
        PostSurfaceStopOnly = 4,
        InvalidMacro = 5,
        Failed = 10000
    }

    /// <summary>
    /// Values are the integers passed over COM; several names share one value and one kind sits far
    /// outside the sequence.
    /// </summary>
    [Guid("E73B65DB-FB14-46D9-A069-CCDD2C31C7A3")]
    [ComVisible(true)]
    public enum SolveType
    {
        None = 0,
        Fixed = 1,
        Variable = 2,
        SurfacePickup = 3,
        ZPLMacro = 4,
        MarginalRayAngle = 5,
        MarginalRayHeight = 6,
        ChiefRayAngle = 7,
        MarginalRayNormal = 8,
        ChiefRayNormal = 9,
        Aplanatic = 10,
        ElementPower = 11,
        /// <summary>
        /// CocentricSurface and ConcentricSurface both equal 12 (the Radius pair 13), so they
        /// compare equal, cannot both be case labels in one switch, and ToString on 12 may return
        /// either name; Obsolete only adds a compile warning.
        /// </summary>
        [System.Obsolete("Use ConcentricSurface")]
        CocentricSurface = 12,
        [System.Obsolete("Use ConcentricRadius")]
        CocentricRadius = 13,
        FNumber = 14,
        ChiefRayHeight = 15,
        EdgeThickness = 16,
        OpticalPathDifference = 17,
        Position = 18,
        Compensator = 19,
        CenterOfCurvature = 20,
        PupilPosition = 21,
        MaterialSubstitute = 22,
        MaterialOffset = 23,
        MaterialModel = 24,
        Automatic = 25,
        Maximum = 26,
        PickupChiefRay = 27,
        ObjectPickup = 28,
        ConfigPickup = 29,
        ThermalPickup = 30,
        MarginPercent = 31,
        CA_fill = 32,
        DIA_fill = 33,
        ConcentricSurface = 12,
        ConcentricRadius = 13,
        DuplicateSag = 34,
        InvertSag = 35,
        /// <summary>
        /// FieldPickup is 10000, outside the 0 to 35 run, so code that sizes arrays or loops by the
        /// highest sequential value skips it.
        /// </summary>
        FieldPickup = 10000
    }
}
