/*
 * Exposes over COM the parameters of a single surface: an interpolation choice, a radius, a conic,
 * even-power coefficients 2 through 16 and an X/Y decenter. It has no thickness, width or aperture
 * members. Each value has a matching read-only IEditorCell getter with the "Cell" suffix, declared
 * in the same order.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// This is a dual COM interface, so its Guid and member order are what compiled clients bind
    /// to.
    /// </summary>
    [ComVisible(true), Guid("02E2280A-8D82-4DC8-8368-C5C21CDC6E48"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectGridSagSurface:IObject
    {
        IEditorCell InterpolateCell { get; }
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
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
        /// <summary>
        /// Interpolate leads both blocks here, whereas in the grid-sag lens interface it follows
        /// Thickness.
        /// </summary>
        InterpolateChoices Interpolate { get; set; }
        double Radius { get; set; }
        double Conic { get; set; }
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
