/*
 * Declares the COM dual interface for a toroidal surface, with X and Y half-widths, a rotation
 * radius, a radius, a conic and seven even Y-power coefficients from 2 through 14.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("6BE73DF2-EEF7-4EA3-BF3D-31C94A9256CC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectToroidalSurface : IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell RotationRCell { get; }
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        /// <summary>
        /// The coefficient cells run through even powers only: 2, 4, 6, 8, 10, 12 and 14.
        /// </summary>
        IEditorCell CoeffYPower2Cell { get; }
        IEditorCell CoeffYPower4Cell { get; }
        IEditorCell CoeffYPower6Cell { get; }
        IEditorCell CoeffYPower8Cell { get; }
        IEditorCell CoeffYPower10Cell { get; }
        IEditorCell CoeffYPower12Cell { get; }
        IEditorCell CoeffYPower14Cell { get; }
        /// <summary>
        /// The values repeat the cell order exactly, twelve of each; adding a coefficient means
        /// adding a cell and a value, placed so that existing vtable slots don't move.
        /// </summary>
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double RotationR { get; set; }
        double Radius { get; set; }
        double Conic { get; set; }
        double CoeffYPower2 { get; set; }
        double CoeffYPower4 { get; set; }
        double CoeffYPower6 { get; set; }
        double CoeffYPower8 { get; set; }
        double CoeffYPower10 { get; set; }
        double CoeffYPower12 { get; set; }
        double CoeffYPower14 { get; set; }
    }
}
