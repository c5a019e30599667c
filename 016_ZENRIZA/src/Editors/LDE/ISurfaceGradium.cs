/*
 * Declares nine double parameters on top of ISurface for COM callers. Each parameter has a get/set
 * value property and a get-only cell accessor with the same name plus "Cell".
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("79563EAD-6FCF-42DA-ACB5-EDC78871A64E")]
    public interface ISurfaceGradium : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell BouleThicknessCell { get; }
        IEditorCell DeltaTCell { get; }
        IEditorCell DeltaZCell { get; }
        IEditorCell Ref_n_Cell { get; }
        IEditorCell Dec_x_Cell { get; }
        IEditorCell Dec_y_Cell { get; }
        IEditorCell Tilt_x_Cell { get; }
        IEditorCell Tilt_y_Cell { get; }
        /// <summary>
        /// Capping is typed double like the rest, so a caller passes a number here, not a flag.
        /// </summary>
        IEditorCell CappingCell { get; }
        double BouleThickness { get; set; }
        double DeltaT { get; set; }
        double DeltaZ { get; set; }
        double Ref_n { get; set; }
        double Dec_x { get; set; }
        double Dec_y { get; set; }
        double Tilt_x { get; set; }
        double Tilt_y { get; set; }
        double Capping { get; set; }
    }
}
