/*
 * Exposes over COM the parameters of a lenslet array: column and row counts, a flat-drawing flag,
 * a width, a thickness, and a single radius, conic and set of even-power coefficients (2 through
 * 16). Each value has a same-stem read-only IEditorCell getter, and the cell block mirrors the
 * order of the value block.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// A dual COM interface, so the Guid and member order must stay fixed for existing clients.
    /// </summary>
    [ComVisible(true), Guid("1E78B338-0686-4B66-8A3D-810E3DCD9233"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectHexagonalLensletArray:IObject
    {
        IEditorCell NumberOfColumnsCell { get; }
        IEditorCell NumberOfRowsCell { get; }
        IEditorCell DrawAsFlatCell { get; }
        IEditorCell WidthCell { get; }
        IEditorCell ThicknessCell { get; }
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
        /// <summary>
        /// The column and row counts are ints, and the interface itself states no range for them.
        /// </summary>
        int NumberOfColumns { get; set; }
        int NumberOfRows { get; set; }
        /// <summary>
        /// DrawAsFlat is a bool, which COM clients see as a VARIANT_BOOL under default interop
        /// marshalling.
        /// </summary>
        bool DrawAsFlat { get; set; }
        double Width { get; set; }
        double Thickness { get; set; }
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
    }
}
