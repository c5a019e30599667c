/*
 * Exposes to COM a surface with decenters, a maximum polynomial power, a normalization radius and
 * two coefficient families indexed by m and n.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("5738F224-2772-4B8A-978A-62196F970F12")]
    public interface ISurfaceQTypeFreeform : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell DecenterXCell { get; }
        IEditorCell DecenterYCell { get; }
        IEditorCell MaxPolynomialPowerCell { get; }
        IEditorCell NormRadiusCell { get; }

        /// <summary>
        /// The A and B coefficients each take two indices, m and n. Every family has its own cell
        /// method and Get/Set pair.
        /// </summary>
        IEditorCell AmnCell(int m, int n);
        IEditorCell BmnCell(int m, int n);
        double DecenterX { get; set; }
        double DecenterY { get; set; }
        /// <summary>
        /// MaxPolynomialPower is an int. The interface does not state how it bounds m and n.
        /// </summary>
        int MaxPolynomialPower { get; set; }
        double NormRadius { get; set; }
        double GetAmn(int m, int n);
        void SetAmn(int m, int n, double Value);
        double GetBmn(int m, int n);
        void SetBmn(int m, int n, double Value);
    }
}
