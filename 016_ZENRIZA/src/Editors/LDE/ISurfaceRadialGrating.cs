/*
 * Combines even-order terms and ISurfaceCoeff_P_NthPower members with a diffraction order, an
 * integer grating mode and a normalization radius.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("CF433230-1BDB-48C4-8ECD-2E2682DC39A7")]
    public interface ISurfaceRadialGrating : ZENRIZA.Editors.LDE.ISurfaceNthEvenOrderTerms, ZENRIZA.Editors.LDE.ISurface, ZENRIZA.Editors.LDE.ISurfaceCoeff_P_NthPower
    {
        /// <summary>
        /// The Deffract spelling carries into the property names that COM clients call, so renaming
        /// it changes the public contract.
        /// </summary>
        IEditorCell DeffractOrderCell { get; }
        IEditorCell GratingModeCell { get; }
        IEditorCell NormRadiusCell { get; }
        double DeffractOrder { get; set; }
        /// <summary>
        /// GratingMode is an int, while DeffractOrder and NormRadius are doubles.
        /// </summary>
        int GratingMode { get; set; }
        double NormRadius { get; set; }
    }
}
