/*
 * Extends ISurface with a single double parameter, DeltaT, and its IEditorCell accessor for COM
 * clients.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("7A02EBBE-8A01-46A6-9B1D-A5BB25CFAE51")]
    public interface ISurfaceGradient6 : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        double DeltaT { get; set; }
    }
}
