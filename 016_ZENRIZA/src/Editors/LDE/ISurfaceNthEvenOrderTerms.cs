/*
 * Gives COM callers access to even-order terms by index. Each term has a cell accessor and a
 * getter/setter pair.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("A518FF41-058E-4081-93BD-FADAC1914861")]
    public interface ISurfaceNthEvenOrderTerms : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// C# allows no property with an argument other than an indexer, so the index n goes to
        /// methods instead.
        /// </summary>
        IEditorCell NthEvenOrderTermCell(int n);
        double GetNthEvenOrderTerm(int n);
        void SetNthEvenOrderTerm(int n, double Value);
    }
}
