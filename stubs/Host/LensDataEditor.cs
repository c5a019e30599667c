// Stand-in for the host's lens data editor (the host's engine is not in the project): the surface rows of a lens file
// as OpticalSystem read them. Row i is surface i (0 the object); a row outside them is an empty standard row.
using System;
using System.Collections.Generic;
using System.IO;
using ZENRIZA.Editors;
using ZENRIZA.Editors.LDE;

namespace GalviVex.ZENRIZA
{
    public class LensDataEditor : MarshalByRefObject, ILensDataEditor
    {
        private readonly List<LDERow> Rows;

        public LensDataEditor(List<LDERow> rows)
        {
            Rows = rows;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        public int NumberOfSurfaces => Rows.Count;

        public int NumberOfRows => Rows.Count;

        public ILDERow GetSurfaceAt(int SurfaceNumber)
        {
            return SurfaceNumber >= 0 && SurfaceNumber < Rows.Count ? Rows[SurfaceNumber] : new LDERow(SurfaceNumber);
        }

        /// <summary>
        /// From here on every member throws NotSupportedException in this stub, where the host's
        /// editor carries it out, so the two surface counts and GetSurfaceAt are the only members
        /// here that give values.
        /// </summary>
        public int RowToSurfaceOffset { get => throw new NotSupportedException(); }
        public int NumberOfNonSequentialSurfaces { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.SurfaceColumn FirstColumn { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.SurfaceColumn LastColumn { get => throw new NotSupportedException(); }
        public int StopSurface { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDERow InsertNewSurfaceAt(int SurfaceNumber) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.ILDERow AddSurface() => throw new NotSupportedException();
        public bool RemoveSurfaceAt(int SurfaceNumber) => throw new NotSupportedException();
        public int RemoveSurfacesAt(int SurfaceNumber, int numSurfaces) => throw new NotSupportedException();
        public bool ShowLDE() => throw new NotSupportedException();
        public void HideLDE() => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.ILDETool_AddCoatingsToAllSurfaces GetTool_AddCoatingsToAllSurfaces() => throw new NotSupportedException();
        public void RunTool_AddCoatingsToAllSurfaces(global::ZENRIZA.Editors.LDE.ILDETool_AddCoatingsToAllSurfaces settings) => throw new NotSupportedException();
        public void RunTool_RemoveAllApertures() => throw new NotSupportedException();
        public void RunTool_ConvertSemiDiametersToCircularApertures() => throw new NotSupportedException();
        public void RunTool_ConvertSemiDiametersToFloatingApertures() => throw new NotSupportedException();
        public void RunTool_ConvertSemiDiametersToMaximumApertures() => throw new NotSupportedException();
        public void RunTool_ReplaceVignettingWithApertures() => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.CoordinateConversionResult RunTool_ConvertGlobalToLocalCoordinates(int FirstSurface, int LastSurface, global::ZENRIZA.Editors.LDE.ConversionOrder order) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.CoordinateConversionResult RunTool_ConvertLocalToGlobalCoordinates(int FirstSurface, int LastSurface, int referenceSurface) => throw new NotSupportedException();
        public double GetApodization(double px, double py) => throw new NotSupportedException();
        public void GetFirstOrderData(out double EFL, out double paraxialWorkingFNumber, out double realWorkingFNumber, out double paraxialImageHeight, out double paraxialMagnification) => throw new NotSupportedException();
        public bool GetGlass(int Surface, out string glassName, out double nd, out double vd, out double dpgf) => throw new NotSupportedException();
        public bool GetGlobalMatrix(int Surface, out double R11, out double R12, out double R13, out double R21, out double R22, out double R23, out double R31, out double R32, out double R33, out double Xo, out double Yo, out double Zo) => throw new NotSupportedException();
        public int GetIndex(int Surface, int NumberOfWavelengths, double[] indexAtWavelength) => throw new NotSupportedException();
        public bool SetLabel(int Surface, int label) => throw new NotSupportedException();
        public bool GetLabel(int Surface, out int label) => throw new NotSupportedException();
        public bool FindLabel(int label, out int Surface) => throw new NotSupportedException();
        public void GetPupil(out global::ZENRIZA.SystemData.AlvanorApertureType type, out double ApertureValue, out double entrancePupilDiameter, out double entrancePupilPosition, out double exitPupilDiameter, out double exitPupilPosition, out global::ZENRIZA.Editors.LDE.PupilApodizationType ApodizationType, out double ApodizationFactor) => throw new NotSupportedException();
        public bool GetSag(int Surface, double X, double Y, out double sag, out double alternateSag) => throw new NotSupportedException();
        public int CopySurfaces(int fromSurfaceNumber, int NumberOfSurfaces, int toSurfaceNumber) => throw new NotSupportedException();
        public int CopySurfacesFrom(global::ZENRIZA.Editors.LDE.ILensDataEditor fromEditor, int fromSurfaceNumber, int NumberOfSurfaces, int toSurfaceNumber) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_ReverseElements(int firstSurface, int lastSurface) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_AddFoldMirror(int Surface, global::ZENRIZA.Editors.LDE.TiltType tilt, double reflectAngle) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_DeleteFoldMirror(int foldSurface) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_MakeDoublePass(int reflectAtSurface) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_MakeFocal(double focalLength) => throw new NotSupportedException();
        public bool CanConvertSurfaceToFreeform(int fromSurface) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_ConvertSurfaceToFreeform(int fromSurface, int freeformSurface, int gridNx, int gridNy, bool limitToClearAperture) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_ConvertSurfaceInPlaceToFreeform(int fromSurface, int gridNx, int gridNy, bool limitToClearAperture) => throw new NotSupportedException();
        public bool CanExportPointCloud(int Surface) => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_ExportPointCloudFile(int Surface, string filename, int gridNx, int gridNy, bool includeSurfaceNormals, global::ZENRIZA.Editors.LDE.PointCloudFileFormat format) => throw new NotSupportedException();
        public string GetClosestGlass(int Surface) => throw new NotSupportedException();
        public long GetId(int surface) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.ILDETool_TiltDecenterElements GetTool_TiltDecenterElements() => throw new NotSupportedException();
        public global::ZENRIZA.Analysis.IMessage RunTool_TiltDecenterElements(global::ZENRIZA.Editors.LDE.ILDETool_TiltDecenterElements settings) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.EditorType Editor { get => throw new NotSupportedException(); }
        public int MinColumn { get => throw new NotSupportedException(); }
        public int MaxColumn { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorRow GetRowAt(int pos) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.IEditorRow InsertRowAt(int pos) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.IEditorRow AddRow() => throw new NotSupportedException();
        public bool DeleteRowAt(int pos) => throw new NotSupportedException();
        public int DeleteRowsAt(int pos, int numberOfRows) => throw new NotSupportedException();
        public int DeleteAllRows() => throw new NotSupportedException();
        public bool ShowEditor() => throw new NotSupportedException();
        public void HideEditor() => throw new NotSupportedException();
    }

    public class LDERow : MarshalByRefObject, ILDERow
    {
        private SurfaceType _Type = SurfaceType.Standard;
        private double _Radius = double.PositiveInfinity;
        private double _Thickness, _Conic, _SemiDiameter;
        private double? _MechanicalSemiDiameter;
        private string _Material = string.Empty, _Coating = string.Empty, _Comment = string.Empty;

        public LDERow(int surfaceNumber)
        {
            RowIndex = surfaceNumber;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Takes one code of the surface's block in the lens file.
        /// </summary>
        internal void Read(string code, List<string> args)
        {
            switch (code)
            {
                case "TYPE":
                    if (!Enum.TryParse(args[0], true, out _Type))
                    {
                        throw new InvalidDataException("Unknown surface type " + args[0]);
                    }
                    break;
                case "CURV":
                    double curvature = LensFileReader.Number(args[0]);
                    _Radius = curvature == 0 ? double.PositiveInfinity : 1 / curvature;
                    break;
                case "CONI": _Conic = LensFileReader.Number(args[0]); break;
                case "DIAM": _SemiDiameter = LensFileReader.Number(args[0]); break;
                case "MEMA": _MechanicalSemiDiameter = LensFileReader.Number(args[0]); break;
                case "DISZ": _Thickness = LensFileReader.Number(args[0]); break;
                case "GLAS": _Material = args[0]; break;
                case "COAT": _Coating = args[0]; break;
                case "COMM": _Comment = string.Join(" ", args); break;
            }
        }

        public int RowIndex { get; }
        public SurfaceType Type => _Type;
        /// <summary>
        /// These setters throw NotSupportedException in this stub, unlike the host's rows, which
        /// take the new value; a row here can only be filled through Read while its lens file is
        /// loaded.
        /// </summary>
        public double Radius { get => _Radius; set => throw new NotSupportedException(); }
        public double Thickness { get => _Thickness; set => throw new NotSupportedException(); }
        public double Conic { get => _Conic; set => throw new NotSupportedException(); }
        public double SemiDiameter { get => _SemiDiameter; set => throw new NotSupportedException(); }
        public double MechanicalSemiDiameter { get => _MechanicalSemiDiameter ?? _SemiDiameter; set => throw new NotSupportedException(); }
        public string Material { get => _Material; set => throw new NotSupportedException(); }
        public string Coating { get => _Coating; set => throw new NotSupportedException(); }
        public string Comment { get => _Comment; set => throw new NotSupportedException(); }
        /// <summary>
        /// Every member from here to the end of the row throws NotSupportedException in this stub,
        /// where the host's row answers it.
        /// </summary>
        public bool IsActive { get => throw new NotSupportedException(); }
        public string TypeName { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ISurfaceTypeSettings CurrentTypeSettings { get => throw new NotSupportedException(); }
        public bool IsObject { get => throw new NotSupportedException(); }
        public bool IsImage { get => throw new NotSupportedException(); }
        public bool IsStop { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ISurface SurfaceData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDETypeData TypeData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDEDrawData DrawData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDEApertureData ApertureData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDEScatteringData ScatteringData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDETiltDecenterData TiltDecenterData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDEPhysicalOpticsData PhysicalOpticsData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDECoatingData CoatingData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDEImportData ImportData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ILDECompositeData CompositeData { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell CommentCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell RadiusCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell ThicknessCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell MaterialCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell CoatingCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell SemiDiameterCell { get => throw new NotSupportedException(); }
        public double ChipZone { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell ChipZoneCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell MechanicalSemiDiameterCell { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell ConicCell { get => throw new NotSupportedException(); }
        public double TCE { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell TCECell { get => throw new NotSupportedException(); }
        public long SurfaceId { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.LDE.ISTAR_Data STARData { get => throw new NotSupportedException(); }
        public string MaterialCatalog { get => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell GetSurfaceCell(global::ZENRIZA.Editors.LDE.SurfaceColumn Col) => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.SurfaceType[] AvailableSurfaceTypes() => throw new NotSupportedException();
        public global::ZENRIZA.Editors.LDE.ISurfaceTypeSettings GetSurfaceTypeSettings(global::ZENRIZA.Editors.LDE.SurfaceType type) => throw new NotSupportedException();
        public bool ChangeType(global::ZENRIZA.Editors.LDE.ISurfaceTypeSettings settings) => throw new NotSupportedException();
        public global::ZENRIZA.Common.IMetadata GetMetadata() => throw new NotSupportedException();
        public global::ZENRIZA.Editors.IEditor Editor { get => throw new NotSupportedException(); }
        public string RowTypeName { get => throw new NotSupportedException(); }
        public string Bookmark { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public global::ZENRIZA.Editors.IEditorCell GetCellAt(int pos) => throw new NotSupportedException();
        public bool IsValidRow { get => throw new NotSupportedException(); }
        public int SurfaceNumber { get => throw new NotSupportedException(); }
    }
}
