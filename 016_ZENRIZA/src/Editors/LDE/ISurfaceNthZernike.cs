/*
 * Exposes a Zernike term count, a normalization radius and per-index coefficients. ISurfaceGridSag
 * inherits this interface.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("D81FC75D-9990-4B07-9960-1737E7FBED37")]
    public interface ISurfaceNthZernike : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell NormRadiusCell { get; }

        /// <summary>
        /// The coefficient cell is a method, not a property, because it needs the index n.
        /// </summary>
        IEditorCell NthZernikeCoefficientCell(int n);
        int NumberOfTerms { get; set; }
        double NormRadius { get; set; }
        double GetNthZernikeCoefficient(int n);
        void SetNthZernikeCoefficient(int n, double Value);
    }
}
