/*
 * Exposes over COM the parameters of a lenslet array with half-widths, a thickness, two
 * radius/conic pairs and integer counts NumberInX and NumberInY. Each value has a same-stem
 * read-only IEditorCell getter in matching order. Unlike IObjectLensletArray1, it carries no
 * coefficient sets.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true), Guid("53E73223-7FAF-4A93-816D-26E82AC28D4A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectLensletArray2:IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        /// <summary>
        /// Radius1/Conic1 and Radius2/Conic2 form two independent pairs, and each member can be set
        /// on its own.
        /// </summary>
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        IEditorCell Radius2Cell { get; }
        IEditorCell Conic2Cell { get; }
        IEditorCell NumberInXCell { get; }
        IEditorCell NumberInYCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double Thickness { get; set; }
        double Radius1 { get; set; }
        double Conic1 { get; set; }
        double Radius2 { get; set; }
        double Conic2 { get; set; }
        int NumberInX { get; set; }
        int NumberInY { get; set; }
    }
}
