/*
 * Adds an Offset and a NormRadius, each with a cell accessor, to the members inherited from
 * ISurfaceXYPolynomial.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("42921245-3A76-4848-8A3E-F8C840DB24F2")]
    public interface ISurfaceOffAxisConicFreeform : ZENRIZA.Editors.LDE.ISurfaceXYPolynomial, ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell OffsetCell { get; }
        IEditorCell NormRadiusCell { get; }
        /// <summary>
        /// Both values are doubles with get/set access, while their cells are get-only.
        /// </summary>
        double Offset { get; set; }
        double NormRadius { get; set; }
    }
}
