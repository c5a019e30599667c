/*
 * Declares the COM-visible contract for a surface that adds eight double parameters to ISurface.
 * Each parameter can be read and written directly, and each also has a matching IEditorCell
 * accessor named with a "Cell" suffix.
 */
namespace ZENRIZA.Editors.LDE
{
    /// <summary>
    /// With dual binding, COM clients can call through IDispatch or through the vtable. Vtable
    /// slots follow declaration order, so reordering or inserting members breaks early-bound
    /// clients that still use this GUID.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("A6C133CD-6960-4B33-BC23-93B8BEC1356D")]
    public interface ISurfaceGradient2 : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// Cell accessors are get-only, so a caller changes a value through the double property,
        /// not by replacing the cell.
        /// </summary>
        IEditorCell DeltaTCell { get; }
        IEditorCell n0Cell { get; }
        IEditorCell Nr2Cell { get; }
        IEditorCell Nr4Cell { get; }
        IEditorCell Nr6Cell { get; }
        IEditorCell Nr8Cell { get; }
        IEditorCell Nr10Cell { get; }
        IEditorCell Nr12Cell { get; }
        double DeltaT { get; set; }
        double n0 { get; set; }
        double Nr2 { get; set; }
        double Nr4 { get; set; }
        double Nr6 { get; set; }
        double Nr8 { get; set; }
        double Nr10 { get; set; }
        double Nr12 { get; set; }
    }
}
