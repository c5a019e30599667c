/*
 * Declares for COM a hologram surface built on ISurfaceXYPolynomial. It has shape and mode
 * integers, curvature, conic, rotation and coefficient doubles, and a second group of layer
 * parameters. Every parameter has an IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("E69EECD5-7A79-477B-B470-95B89A243F3C")]
    public interface ISurfaceOpticallyFabricatedHologram : ZENRIZA.Editors.LDE.ISurfaceXYPolynomial, ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell ShapeCell { get; }
        IEditorCell HologramTypeCell { get; }
        IEditorCell OPDModeCell { get; }
        IEditorCell DiffractOrderCell { get; }
        IEditorCell CurvatureCell { get; }
        IEditorCell ConicCell { get; }
        IEditorCell Rotation_R_Cell { get; }
        /// <summary>
        /// The lower-case a, b and c cells and values keep their single-letter names. COM clients
        /// see the same names.
        /// </summary>
        IEditorCell aCell { get; }
        IEditorCell bCell { get; }
        IEditorCell cCell { get; }
        IEditorCell NormRadiusCell { get; }
        /// <summary>
        /// Shape, HologramType and OPDMode are ints; DiffractOrder is a double here, as in the
        /// other hologram interfaces.
        /// </summary>
        int Shape { get; set; }
        int HologramType { get; set; }
        int OPDMode { get; set; }
        double DiffractOrder { get; set; }
        double Curvature { get; set; }
        double Conic { get; set; }
        double Rotation_R { get; set; }
        double a { get; set; }
        double b { get; set; }
        double c { get; set; }
        double NormRadius { get; set; }

        /// <summary>
        /// This group repeats names used in ISurfaceHologram1 and ISurfaceHologram2 but has no n1
        /// or n2. No shared base declares these members.
        /// </summary>
        IEditorCell HologramThicknessCell { get; }
        IEditorCell nCell { get; }
        IEditorCell dnCell { get; }
        IEditorCell ShrinkageCell { get; }
        IEditorCell IndexShiftCell { get; }
        IEditorCell ConsiderFresnelCell { get; }
        double HologramThickness { get; set; }
        double n { get; set; }
        double dn { get; set; }
        double Shrinkage { get; set; }
        double IndexShift { get; set; }
        /// <summary>
        /// ConsiderFresnel is an int, matching the other hologram interfaces.
        /// </summary>
        int ConsiderFresnel { get; set; }
    }
}
