/*
 * Exposes over COM the parameters of a lenslet array: half-widths, a thickness, a radius and
 * conic, a toric switch with its own radius, LinesPerUM and DiffOrder, and X/Y decenters. It also
 * carries two sets of even-power coefficients, one named by R powers and one by Y powers, each
 * running from 2 through 16. NumberInX and NumberInY are integer counts, and DiffractiveFace is an
 * enum choice. Each value has a same-stem read-only IEditorCell getter, declared in matching
 * order.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// A dual COM interface, so its Guid and the order of its many members are part of the client
    /// contract.
    /// </summary>
    [ComVisible(true), Guid("DA272A3E-85EB-4523-927C-B5A5B4D8AEC7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectLensletArray1:IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        /// <summary>
        /// IsToric is a bool and ToricR is a separate double, and the interface lets either be set
        /// in any order.
        /// </summary>
        IEditorCell IsToricCell { get; }
        IEditorCell ToricRCell { get; }
        IEditorCell LinesPerUMCell { get; }
        IEditorCell DiffOrderCell { get; }
        IEditorCell CoeffRPower2Cell { get; }
        IEditorCell CoeffRPower4Cell { get; }
        IEditorCell CoeffRPower6Cell { get; }
        IEditorCell CoeffRPower8Cell { get; }
        IEditorCell CoeffRPower10Cell { get; }
        IEditorCell CoeffRPower12Cell { get; }
        IEditorCell CoeffRPower14Cell { get; }
        IEditorCell CoeffRPower16Cell { get; }
        /// <summary>
        /// The Y-power set mirrors the R-power set, with powers 2 through 16 in steps of two, which
        /// gives sixteen coefficient cells in total.
        /// </summary>
        IEditorCell CoeffYPower2Cell { get; }
        IEditorCell CoeffYPower4Cell { get; }
        IEditorCell CoeffYPower6Cell { get; }
        IEditorCell CoeffYPower8Cell { get; }
        IEditorCell CoeffYPower10Cell { get; }
        IEditorCell CoeffYPower12Cell { get; }
        IEditorCell CoeffYPower14Cell { get; }
        IEditorCell CoeffYPower16Cell { get; }
        IEditorCell DecenterXCell { get; }
        IEditorCell DecenterYCell { get; }
        IEditorCell NumberInXCell { get; }
        IEditorCell NumberInYCell { get; }
        /// <summary>
        /// DiffractiveFace is typed as DiffractiveFaceChoices, so COM callers pass the enum's
        /// integer value.
        /// </summary>
        IEditorCell DiffractiveFaceCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double Thickness { get; set; }
        double Radius { get; set; }
        double Conic { get; set; }
        bool IsToric { get; set; }
        double ToricR { get; set; }
        double LinesPerUM { get; set; }
        double DiffOrder { get; set; }
        double CoeffRPower2 { get; set; }
        double CoeffRPower4 { get; set; }
        double CoeffRPower6 { get; set; }
        double CoeffRPower8 { get; set; }
        double CoeffRPower10 { get; set; }
        double CoeffRPower12 { get; set; }
        double CoeffRPower14 { get; set; }
        double CoeffRPower16 { get; set; }
        double CoeffYPower2 { get; set; }
        double CoeffYPower4 { get; set; }
        double CoeffYPower6 { get; set; }
        double CoeffYPower8 { get; set; }
        double CoeffYPower10 { get; set; }
        double CoeffYPower12 { get; set; }
        double CoeffYPower14 { get; set; }
        double CoeffYPower16 { get; set; }
        double DecenterX { get; set; }
        double DecenterY { get; set; }
        /// <summary>
        /// NumberInX and NumberInY are ints with no bound stated in the interface.
        /// </summary>
        int NumberInX { get; set; }
        int NumberInY { get; set; }
        DiffractiveFaceChoices DiffractiveFace { get; set; }
    }
}
