/*
 * Exposes to COM two double parameters and an interpolation setting, each with a get-only
 * IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("16A5ED54-63D9-46CC-9FA7-23EC4FF018CC")]
    public interface ISurfaceGridPhase : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DiffractOrderCell { get; }
        IEditorCell ShearDistanceCell { get; }
        IEditorCell InterpolateCell { get; }
        double DiffractOrder { get; set; }
        double ShearDistance { get; set; }
        /// <summary>
        /// Interpolate is typed as the InterpolationMethod enum, not a number, so COM clients pass
        /// one of that enum's values.
        /// </summary>
        ZENRIZA.Editors.LDE.InterpolationMethod Interpolate { get; set; }
    }
}
