/*
 * Adds a term count and normalization radius to ISurface, alongside whatever
 * ISurfaceCoeff_R_NthPower and ISurfaceAPBC declare.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("8C204BC8-8235-425D-B8ED-254F8441411E")]
    public interface ISurfaceOddCosine : ZENRIZA.Editors.LDE.ISurfaceCoeff_R_NthPower, ZENRIZA.Editors.LDE.ISurface, ZENRIZA.Editors.LDE.ISurfaceAPBC
    {
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell NormRadiusCell { get; }
        /// <summary>
        /// NumberOfTerms is an int. Both values also have get-only cell accessors declared above.
        /// </summary>
        int NumberOfTerms { get; set; }
        double NormRadius { get; set; }
    }
}
