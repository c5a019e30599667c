/*
 * Declares the COM dual interface for a toroidal odd asphere, with X and Y half-widths, a rotation
 * radius, a radius, a conic and coefficients on every Y power from 1 through 8.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("A99D9E88-002C-4E03-9309-F7FA4C8DF644")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectToroidalSurfaceOddASphere : IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell RotationRCell { get; }
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        /// <summary>
        /// Unlike the even-only toroidal surface, all eight consecutive powers appear here, odd and
        /// even, so power 3 is the third coefficient rather than a missing slot.
        /// </summary>
        IEditorCell CoeffOnYPower1Cell { get; }
        IEditorCell CoeffOnYPower2Cell { get; }
        IEditorCell CoeffOnYPower3Cell { get; }
        IEditorCell CoeffOnYPower4Cell { get; }
        IEditorCell CoeffOnYPower5Cell { get; }
        IEditorCell CoeffOnYPower6Cell { get; }
        IEditorCell CoeffOnYPower7Cell { get; }
        IEditorCell CoeffOnYPower8Cell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double RotationR { get; set; }
        double Radius { get; set; }
        double Conic { get; set; }
        /// <summary>
        /// The thirteen values follow the thirteen cells in the same order, and vtable slots depend
        /// on that order.
        /// </summary>
        double CoeffOnYPower1 { get; set; }
        double CoeffOnYPower2 { get; set; }
        double CoeffOnYPower3 { get; set; }
        double CoeffOnYPower4 { get; set; }
        double CoeffOnYPower5 { get; set; }
        double CoeffOnYPower6 { get; set; }
        double CoeffOnYPower7 { get; set; }
        double CoeffOnYPower8 { get; set; }
    }
}
