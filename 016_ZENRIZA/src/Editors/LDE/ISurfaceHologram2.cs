/*
 * Offers COM clients the same members as ISurfaceHologram1, under a separate GUID. A caller must
 * query for whichever of the two interfaces the surface implements.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("B2266597-4AA5-44B0-9C17-EDC542416E40")]
    public interface ISurfaceHologram2 : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// This list and the one in ISurfaceHologram1 do not inherit from each other. A member
        /// added to one is not picked up by the other, so keep the two in step by hand if they must
        /// match.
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
        /// IsVolumeHologram and ConsiderFresnel take ints, like their counterparts in
        /// ISurfaceHologram1.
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
