/*
 * Declares for COM a surface with construction-point, wavelength and diffraction-order doubles. A
 * second group adds volume-hologram settings. Every parameter has a get-only IEditorCell accessor
 * and a get/set value property.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("6C25EB5C-A7D3-4405-83D8-EFD97B535947")]
    public interface ISurfaceHologram1 : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// The six Construct members form two coordinate triples, numbered 1 and 2, on x, y and z.
        /// </summary>
        IEditorCell Construct_X1_Cell { get; }
        IEditorCell Construct_Y1_Cell { get; }
        IEditorCell Construct_Z1_Cell { get; }
        IEditorCell Construct_X2_Cell { get; }
        IEditorCell Construct_Y2_Cell { get; }
        IEditorCell Construct_Z2_Cell { get; }
        IEditorCell ConstructWaveCell { get; }
        IEditorCell DiffractOrderCell { get; }
        double Construct_X1 { get; set; }
        double Construct_Y1 { get; set; }
        double Construct_Z1 { get; set; }
        double Construct_X2 { get; set; }
        double Construct_Y2 { get; set; }
        double Construct_Z2 { get; set; }
        double ConstructWave { get; set; }
        double DiffractOrder { get; set; }

        /// <summary>
        /// This second block is separate from the construction block above, and ISurfaceHologram2
        /// and ISurfaceOpticallyFabricatedHologram declare the same members again.
        /// </summary>
        IEditorCell IsVolumeHologramCell { get; }
        IEditorCell HologramThicknessCell { get; }
        IEditorCell n1Cell { get; }
        IEditorCell n2Cell { get; }
        IEditorCell nCell { get; }
        IEditorCell dnCell { get; }
        IEditorCell ShrinkageCell { get; }
        IEditorCell IndexShiftCell { get; }
        IEditorCell ConsiderFresnelCell { get; }
        /// <summary>
        /// IsVolumeHologram and ConsiderFresnel are ints, not bools, so COM clients read and write
        /// integer values for them.
        /// </summary>
        int IsVolumeHologram { get; set; }
        double HologramThickness { get; set; }
        double n1 { get; set; }
        double n2 { get; set; }
        double n { get; set; }
        double dn { get; set; }
        double Shrinkage { get; set; }
        double IndexShift { get; set; }
        int ConsiderFresnel { get; set; }
    }
}
