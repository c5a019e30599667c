/*
 * Declares the COM dual interface for a toroidal hologram. It has a radial height, X half-width
 * and thickness, then two numbered surfaces, each with a rotation radius, radius, conic and even
 * Y-power coefficients from 2 to 12. After these come a hologram type, an order and six numbered
 * coordinates. A volume-hologram block follows with its thickness, index-related values,
 * shrinkage, index shift and a Fresnel switch. Each parameter is exposed as an editor cell and as
 * a typed value.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("42809CC8-2A4F-47A6-BE2F-536A1FBF2A73")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectToroidalHologram : IObject
    {
        /// <summary>
        /// The first block lists all of its cells before all of its values, in one order, and
        /// surface 1 comes before surface 2 in both lists.
        /// </summary>
        IEditorCell RadialHeightCell { get; }
        IEditorCell XHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell RotationR1Cell { get; }
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        /// <summary>
        /// Only even powers 2 through 12 appear, six coefficients per surface, with no power 14 as
        /// the toroidal lens has.
        /// </summary>
        IEditorCell Coeff1YPower2Cell { get; }
        IEditorCell Coeff1YPower4Cell { get; }
        IEditorCell Coeff1YPower6Cell { get; }
        IEditorCell Coeff1YPower8Cell { get; }
        IEditorCell Coeff1YPower10Cell { get; }
        IEditorCell Coeff1YPower12Cell { get; }
        IEditorCell RotationR2Cell { get; }
        IEditorCell Radius2Cell { get; }
        IEditorCell Conic2Cell { get; }
        IEditorCell Coeff2YPower2Cell { get; }
        IEditorCell Coeff2YPower4Cell { get; }
        IEditorCell Coeff2YPower6Cell { get; }
        IEditorCell Coeff2YPower8Cell { get; }
        IEditorCell Coeff2YPower10Cell { get; }
        IEditorCell Coeff2YPower12Cell { get; }
        /// <summary>
        /// HoloTypeCell and the HologramType value hold matching positions in the cell and value
        /// lists, although their names differ.
        /// </summary>
        IEditorCell HoloTypeCell { get; }
        IEditorCell OrderCell { get; }
        IEditorCell X1Cell { get; }
        IEditorCell Y1Cell { get; }
        IEditorCell Z1Cell { get; }
        IEditorCell X2Cell { get; }
        IEditorCell Y2Cell { get; }
        IEditorCell Z2Cell { get; }
        double RadialHeight { get; set; }
        double XHalfWidth { get; set; }
        double Thickness { get; set; }
        double RotationR1 { get; set; }
        double Radius1 { get; set; }
        double Conic1 { get; set; }
        double Coeff1YPower2 { get; set; }
        double Coeff1YPower4 { get; set; }
        double Coeff1YPower6 { get; set; }
        double Coeff1YPower8 { get; set; }
        double Coeff1YPower10 { get; set; }
        double Coeff1YPower12 { get; set; }
        double RotationR2 { get; set; }
        double Radius2 { get; set; }
        double Conic2 { get; set; }
        double Coeff2YPower2 { get; set; }
        double Coeff2YPower4 { get; set; }
        double Coeff2YPower6 { get; set; }
        double Coeff2YPower8 { get; set; }
        double Coeff2YPower10 { get; set; }
        double Coeff2YPower12 { get; set; }
        /// <summary>
        /// HologramType is an int and Order a double, so type and order values go through as plain
        /// numbers rather than enums.
        /// </summary>
        int HologramType { get; set; }
        double Order { get; set; }
        double X1 { get; set; }
        double Y1 { get; set; }
        double Z1 { get; set; }
        double X2 { get; set; }
        double Y2 { get; set; }
        double Z2 { get; set; }
        /// <summary>
        /// The volume-hologram members are declared after every member of the first block;
        /// inserting them earlier would shift the vtable slots of every later member and break
        /// compiled early-bound clients.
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
        /// IsVolumeHologram and ConsiderFresnel are typed int, not bool, unlike the IsVolume flags
        /// on other objects, so callers pass integer values.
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
