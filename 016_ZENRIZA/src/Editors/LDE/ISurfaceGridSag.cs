/*
 * Combines even-order terms and Zernike coefficient access from its base interfaces. It adds an
 * interpolation choice and two Zernike decenter values, each with its own cell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("6412CE38-37DB-44CE-8B6C-9DACB606E4F7")]
    public interface ISurfaceGridSag : ZENRIZA.Editors.LDE.ISurfaceNthEvenOrderTerms, ZENRIZA.Editors.LDE.ISurface, ZENRIZA.Editors.LDE.ISurfaceNthZernike
    {
        IEditorCell InterpolateCell { get; }
        /// <summary>
        /// NumberOfTerms and NormRadius, which the Zernike decenters work alongside, come from
        /// ISurfaceNthZernike and are not redeclared here.
        /// </summary>
        IEditorCell ZernikeDecenter_X_Cell { get; }
        IEditorCell ZernikeDecenter_Y_Cell { get; }
        ZENRIZA.Editors.LDE.InterpolationMethod Interpolate { get; set; }
        double ZernikeDecenter_X { get; set; }
        double ZernikeDecenter_Y { get; set; }
    }
}
