/*
 * Declares the COM dual interface for a toroidal lens. It has a radial height, X half-width and
 * thickness, then two numbered surfaces; each surface has a rotation radius, radius, conic and
 * even Y-power coefficients from 2 through 14. Each parameter is exposed as an editor cell and as
 * a double.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("9FD97B21-E3FA-420C-A2AA-F4C334E335A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectToroidalLens : IObject
    {
        IEditorCell RadialHeightCell { get; }
        IEditorCell XHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell RotationR1Cell { get; }
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        /// <summary>
        /// For each surface the coefficients in this run stop at power 12; the power-14 terms come
        /// later.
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
        /// The power-14 cells for both surfaces sit after all the surface-2 cells, not inside each
        /// surface's run; moving them there would shift the vtable slots of later members and break
        /// compiled early-bound clients.
        /// </summary>
        IEditorCell Coeff1YPower14Cell { get; }
        IEditorCell Coeff2YPower14Cell { get; }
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
        /// The power-14 values likewise close the value list, in the same surface-1-then-surface-2
        /// order as their cells, so cell and value positions stay matched.
        /// </summary>
        double Coeff1YPower14 { get; set; }
        double Coeff2YPower14 { get; set; }
    }
}
