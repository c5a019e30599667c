/*
 * Declares the COM-visible surface row, extending IEditorRow with surface identity, surface type
 * and type switching, object, image and stop roles, and one sub-interface per settings group.
 * Common columns appear twice, as a typed property and as its IEditorCell, so a value can be set
 * directly or through the cell's solve and read-only API.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("774C8955-B4D3-4232-95CE-3B4CD460E8B3")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDERow : IEditorRow
    {
        #region ILDERow
        bool IsActive { get; }
        int SurfaceNumber { get; }
        IEditorCell GetSurfaceCell(SurfaceColumn Col);
        string TypeName { get; }
        SurfaceType Type { get; }
        SurfaceType[] AvailableSurfaceTypes();
        ISurfaceTypeSettings CurrentTypeSettings { get; }
        /// <summary>
        /// ChangeType takes an ISurfaceTypeSettings, the type that CurrentTypeSettings and
        /// GetSurfaceTypeSettings return, and reports success as bool; AvailableSurfaceTypes
        /// returns an array of SurfaceType values.
        /// </summary>
        ISurfaceTypeSettings GetSurfaceTypeSettings(SurfaceType type);
        bool ChangeType(ISurfaceTypeSettings settings);
        bool IsObject { get; }
        bool IsImage { get; }
        /// <summary>
        /// IsStop is the only settable role flag; IsObject and IsImage are read-only.
        /// </summary>
        bool IsStop { get; set; }
        ISurface SurfaceData { get; }
        ILDETypeData TypeData { get; }
        ILDEDrawData DrawData { get; }
        ILDEApertureData ApertureData { get; }
        ILDEScatteringData ScatteringData { get; }
        ILDETiltDecenterData TiltDecenterData { get; }
        ILDEPhysicalOpticsData PhysicalOpticsData { get; }
        ILDECoatingData CoatingData { get; }
        ILDEImportData ImportData { get; }
        ILDECompositeData CompositeData { get; }
        string Comment { get; set; }
        IEditorCell CommentCell { get; }
        /// <summary>
        /// Setting Radius writes a plain value; attaching a solve goes through RadiusCell, whose
        /// IEditorCell offers SetSolveData.
        /// </summary>
        double Radius { get; set; }
        IEditorCell RadiusCell { get; }
        double Thickness { get; set; }
        IEditorCell ThicknessCell { get; }
        string Material { get; set; }
        IEditorCell MaterialCell { get; }
        string Coating { get; set; }
        IEditorCell CoatingCell { get; }
        double SemiDiameter { get; set; }
        IEditorCell SemiDiameterCell { get; }
        double ChipZone { get; set; }
        IEditorCell ChipZoneCell { get; }
        double MechanicalSemiDiameter { get; set; }
        IEditorCell MechanicalSemiDiameterCell { get; }
        double Conic { get; set; }
        IEditorCell ConicCell { get; }
        double TCE { get; set; }
        IEditorCell TCECell { get; }
        long SurfaceId { get; }
        ISTAR_Data STARData { get; }
        string MaterialCatalog { get; }
        ZENRIZA.Common.IMetadata GetMetadata();
        #endregion
    }
}
