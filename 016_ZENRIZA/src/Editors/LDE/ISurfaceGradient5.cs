/*
 * Gives COM callers ten double parameters on top of ISurface, each with a get-only IEditorCell
 * accessor and a get/set value property.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("85DD0F2D-6DAB-4DD1-A7CD-F24AC999D31C")]
    public interface ISurfaceGradient5 : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        IEditorCell n0Cell { get; }
        IEditorCell Nr2Cell { get; }
        IEditorCell Nr4Cell { get; }
        IEditorCell Nz1Cell { get; }
        IEditorCell Nz2Cell { get; }
        IEditorCell Nz3Cell { get; }
        IEditorCell Nz4Cell { get; }
        /// <summary>
        /// The two tangent members also appear in ISurfaceGradient9 under the same names. They are
        /// declared separately there, so code written against one interface cannot use the other's
        /// members without casting to it.
        /// </summary>
        IEditorCell X_TangentCell { get; }
        IEditorCell Y_TangentCell { get; }
        double DeltaT { get; set; }
        double n0 { get; set; }
        double Nr2 { get; set; }
        double Nr4 { get; set; }
        double Nz1 { get; set; }
        double Nz2 { get; set; }
        double Nz3 { get; set; }
        double Nz4 { get; set; }
        double X_Tangent { get; set; }
        double Y_Tangent { get; set; }
    }
}
