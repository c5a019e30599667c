/*
 * Exposes to COM a surface with eight double parameters added to ISurface, each paired with a
 * same-named IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("CA871284-CED0-44AC-8FA3-6871297E1AD3")]
    public interface ISurfaceGradient3 : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DeltaTCell { get; }
        IEditorCell n0Cell { get; }
        IEditorCell Nr2Cell { get; }
        IEditorCell Nr4Cell { get; }
        IEditorCell Nr6Cell { get; }
        /// <summary>
        /// Nz1–Nz3 take the place of the Nr8–Nr12 members of ISurfaceGradient2. The remaining names
        /// match that interface, but no common base declares them, so the two stay separate types
        /// to a caller.
        /// </summary>
        IEditorCell Nz1Cell { get; }
        IEditorCell Nz2Cell { get; }
        IEditorCell Nz3Cell { get; }
        double DeltaT { get; set; }
        double n0 { get; set; }
        double Nr2 { get; set; }
        double Nr4 { get; set; }
        double Nr6 { get; set; }
        double Nz1 { get; set; }
        double Nz2 { get; set; }
        double Nz3 { get; set; }
    }
}
