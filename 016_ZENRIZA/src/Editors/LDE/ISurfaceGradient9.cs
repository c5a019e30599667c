/*
 * Exposes DeltaT and the two tangent parameters as doubles for COM clients, each with a get-only
 * IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("C7CE2277-D2EA-4B8F-B367-BB57D503A456")]
    public interface ISurfaceGradient9 : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        IEditorCell X_TangentCell { get; }
        IEditorCell Y_TangentCell { get; }
        double DeltaT { get; set; }
        double X_Tangent { get; set; }
        double Y_Tangent { get; set; }
    }
}
