/*
 * Exposes over COM the parameters of a hologram surface: a radius, a conic, a maximum and minimum
 * aperture, and the same type, Order, ConsWave and two-point settings as the hologram lens. It
 * also carries a term count with indexed per-term access and the same volume-hologram block.
 * Scalar values have matching read-only IEditorCell getters. Per-term values are reached by index
 * through RPowerICell, GetRPowerI and SetRPowerI rather than through one property per term.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// A dual COM interface, so the Guid and member order are fixed for compiled clients.
    /// </summary>
    [ComVisible(true), Guid("B75DF9FB-85BD-41B4-9F1D-22C463CC2D33"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectHologramSurface:IObject
    {
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        IEditorCell MaxApertureCell { get; }
        IEditorCell MinApertureCell { get; }
        IEditorCell HologramTypeCell { get; }
        IEditorCell OrderCell { get; }
        IEditorCell ConsWaveCell { get; }
        IEditorCell X1Cell { get; }
        IEditorCell Y1Cell { get; }
        IEditorCell Z1Cell { get; }
        IEditorCell X2Cell { get; }
        IEditorCell Y2Cell { get; }
        IEditorCell Z2Cell { get; }
        IEditorCell NumberOfTermsCell { get; }
        /// <summary>
        /// This is indexed by i, so it is declared as a method. The interface states neither a base
        /// nor a bound for i, and does not tie i to NumberOfTerms.
        /// </summary>
        IEditorCell RPowerICell(int i);
        double Radius { get; set; }
        double Conic { get; set; }
        double MaxAperture { get; set; }
        double MinAperture { get; set; }
        int HologramType { get; set; }
        double Order { get; set; }
        double ConsWave { get; set; }
        double X1 { get; set; }
        double Y1 { get; set; }
        double Z1 { get; set; }
        double X2 { get; set; }
        double Y2 { get; set; }
        double Z2 { get; set; }
        int NumberOfTerms { get; set; }
        /// <summary>
        /// GetRPowerI and SetRPowerI pair with RPowerICell(i), so the same index selects one term's
        /// value and its cell.
        /// </summary>
        double GetRPowerI(int i);
        void SetRPowerI(int i, double v);
        /// <summary>
        /// These members repeat the hologram lens's volume-hologram block member for member and in
        /// the same order.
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
