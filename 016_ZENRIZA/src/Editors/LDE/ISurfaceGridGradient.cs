/*
 * Extends ISurface with one double parameter, DeltaT, and its cell accessor. Its member set
 * matches ISurfaceGradient6, but it has a different GUID.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("CC9EB238-1A7F-4956-8937-EFA8364F0B26")]
    public interface ISurfaceGridGradient : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        double DeltaT { get; set; }
    }
}
