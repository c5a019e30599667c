/*
 * Exposes over COM the parameters of a hologram lens in two blocks. The first block holds the
 * geometry (radial height, half-width, thickness, two radius/conic pairs) and the hologram
 * settings (type, Order, ConsWave and two points, X1–Z1 and X2–Z2). The second block holds the
 * volume-hologram settings, covering thickness, index values, shrinkage, index shift and a Fresnel
 * flag. Within each block the read-only IEditorCell getters come first, followed by the values
 * with the same stems in matching order.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// A dual COM interface, whose Guid and declaration order define what clients bind to.
    /// </summary>
    [ComVisible(true), Guid("B4A660AE-CD15-4AE3-A830-5B4A879A619C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectHologramLens:IObject
    {
        IEditorCell RadialHeightCell { get; }
        IEditorCell XHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        IEditorCell Radius2Cell { get; }
        IEditorCell Conic2Cell { get; }
        IEditorCell HologramTypeCell { get; }
        IEditorCell OrderCell { get; }
        IEditorCell ConsWaveCell { get; }
        IEditorCell X1Cell { get; }
        IEditorCell Y1Cell { get; }
        IEditorCell Z1Cell { get; }
        IEditorCell X2Cell { get; }
        IEditorCell Y2Cell { get; }
        IEditorCell Z2Cell { get; }
        double RadialHeight { get; set; }
        double XHalfWidth { get; set; }
        double Thickness { get; set; }
        double Radius1 { get; set; }
        double Conic1 { get; set; }
        double Radius2 { get; set; }
        double Conic2 { get; set; }
        /// <summary>
        /// HologramType is a plain int, not an enum, so the interface does not restrict which codes
        /// can be stored.
        /// </summary>
        int HologramType { get; set; }
        /// <summary>
        /// Order is a double here, unlike the enum-typed OrderChoices in the grid-sag interface, so
        /// non-integer values can be represented.
        /// </summary>
        double Order { get; set; }
        double ConsWave { get; set; }
        double X1 { get; set; }
        double Y1 { get; set; }
        double Z1 { get; set; }
        double X2 { get; set; }
        double Y2 { get; set; }
        double Z2 { get; set; }
        /// <summary>
        /// The volume-hologram members are declared after every first-block value. Because vtable
        /// slots follow declaration order, moving them into the first cell block would shift the
        /// slots of all members that follow.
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
        /// IsVolumeHologram and ConsiderFresnel are ints rather than bools, so any integer is
        /// accepted at this level.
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
