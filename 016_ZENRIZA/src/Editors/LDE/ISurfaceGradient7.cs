/*
 * Adds five double parameters to ISurface for COM clients. Each can be accessed as a value or
 * through a paired IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("E1165182-191C-4B82-8537-A1CBB92A1BD4")]
    public interface ISurfaceGradient7 : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        IEditorCell n0Cell { get; }
        /// <summary>
        /// R, Alpha and Beta appear only in this gradient interface; DeltaT and n0 repeat names
        /// used by the other gradient variants.
        /// </summary>
        IEditorCell RCell { get; }
        IEditorCell AlphaCell { get; }
        IEditorCell BetaCell { get; }
        double DeltaT { get; set; }
        double n0 { get; set; }
        double R { get; set; }
        double Alpha { get; set; }
        double Beta { get; set; }
    }
}
