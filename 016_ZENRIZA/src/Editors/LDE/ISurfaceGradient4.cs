/*
 * Adds eight double parameters to ISurface for COM clients, each readable and writable directly or
 * reached through its IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("DCA5BE1A-F3E2-473F-A894-E0984B83F37D")]
    public interface ISurfaceGradient4 : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        IEditorCell n0Cell { get; }
        /// <summary>
        /// The Nx, Ny and Nz parameters come in pairs numbered 1 and 2. Only DeltaT and n0 share
        /// names with the other gradient interfaces, and each interface declares its own copy.
        /// </summary>
        IEditorCell Nx1Cell { get; }
        IEditorCell Nx2Cell { get; }
        IEditorCell Ny1Cell { get; }
        IEditorCell Ny2Cell { get; }
        IEditorCell Nz1Cell { get; }
        IEditorCell Nz2Cell { get; }
        double DeltaT { get; set; }
        double n0 { get; set; }
        double Nx1 { get; set; }
        double Nx2 { get; set; }
        double Ny1 { get; set; }
        double Ny2 { get; set; }
        double Nz1 { get; set; }
        double Nz2 { get; set; }
    }
}
