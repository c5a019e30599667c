/*
 * Exposes over COM the editable parameters of a single lens: half-widths, a front and a back
 * radius and conic, a thickness, an interpolation choice, an X/Y decenter and one set of eight
 * even-power coefficients (2 through 16), not one set per face. Each value property has a
 * read-only IEditorCell getter named with the same stem plus "Cell", and both blocks are declared
 * in the same order.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The Guid and the dual layout form the contract that COM clients bind to, and member order
    /// fixes each vtable slot.
    /// </summary>
    [ComVisible(true), Guid("4F36D323-A426-471E-8CEE-D227FA161384"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectGridSagLens:IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell FrontRadiusCell { get; }
        IEditorCell FrontConicCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell InterpolateCell { get; }
        IEditorCell BackRadiusCell { get; }
        IEditorCell BackConicCell { get; }
        IEditorCell CoeffRPower2Cell { get; }
        IEditorCell CoeffRPower4Cell { get; }
        IEditorCell CoeffRPower6Cell { get; }
        IEditorCell CoeffRPower8Cell { get; }
        IEditorCell CoeffRPower10Cell { get; }
        IEditorCell CoeffRPower12Cell { get; }
        IEditorCell CoeffRPower14Cell { get; }
        IEditorCell CoeffRPower16Cell { get; }
        IEditorCell DecenterXCell { get; }
        IEditorCell DecenterYCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double FrontRadius { get; set; }
        double FrontConic { get; set; }
        double Thickness { get; set; }
        /// <summary>
        /// This is the only non-double value here. It uses the same InterpolateChoices enum as the
        /// front/back grid-sag interface.
        /// </summary>
        InterpolateChoices Interpolate { get; set; }
        double BackRadius { get; set; }
        double BackConic { get; set; }
        double CoeffRPower2 { get; set; }
        double CoeffRPower4 { get; set; }
        double CoeffRPower6 { get; set; }
        double CoeffRPower8 { get; set; }
        double CoeffRPower10 { get; set; }
        double CoeffRPower12 { get; set; }
        double CoeffRPower14 { get; set; }
        double CoeffRPower16 { get; set; }
        double DecenterX { get; set; }
        double DecenterY { get; set; }
    }
}
