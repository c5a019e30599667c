/*
 * Exposes over COM the parameters of a Jones matrix element: an X/Y half-width and four entries,
 * A, B, C and D, each split into a real and an imaginary double. Every value has a same-stem
 * read-only IEditorCell getter, declared in the same order.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true), Guid("9A7F656D-CC09-4041-ACE2-2EFFF884D3CC"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectJonesMatrix:IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        /// <summary>
        /// Each of A to D is stored as a Real and an Imag double, so setting one full entry takes
        /// two writes.
        /// </summary>
        IEditorCell ARealCell { get; }
        IEditorCell AImagCell { get; }
        IEditorCell BRealCell { get; }
        IEditorCell BImagCell { get; }
        IEditorCell CRealCell { get; }
        IEditorCell CImagCell { get; }
        IEditorCell DRealCell { get; }
        IEditorCell DImagCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double AReal { get; set; }
        double AImag { get; set; }
        double BReal { get; set; }
        double BImag { get; set; }
        double CReal { get; set; }
        double CImag { get; set; }
        double DReal { get; set; }
        double DImag { get; set; }
    }
}
