/*
 * Declares for COM a surface with a QTypes selector, a term count, a normalization radius and
 * indexed An coefficients. Each coefficient is reachable as a cell or through GetAn/SetAn.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("E5DC1CAC-0AB3-474B-AB7E-376F274FEAF3")]
    public interface ISurfaceQTypeAsphere : ZENRIZA.Editors.LDE.ISurface
    {
        IEditorCell TypeCell { get; }
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell NormRadiusCell { get; }
        /// <summary>
        /// AnCell is a method because it takes the index n. It is declared among the cells, but its
        /// range is not stated.
        /// </summary>
        IEditorCell AnCell(int n);
        /// <summary>
        /// QType is typed with the QTypes enum, and its cell is exposed as TypeCell.
        /// </summary>
        ZENRIZA.Editors.LDE.QTypes QType { get; set; }
        int NumberOfTerms { get; set; }
        double NormRadius { get; set; }
        double GetAn(int n);
        void SetAn(int n, double Value);
    }
}
