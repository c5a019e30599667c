/*
 * Declares the COM dual interface for a triangle object, which has six double parameters in three
 * numbered X and Y pairs, each exposed as an editor cell and as a value.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("AB6278CE-59D9-427E-901D-E1AAC0F5E79D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTriangle : IObject
    {
        /// <summary>
        /// The cells and values both run in the order X1, Y1, X2, Y2, X3, Y3, and vtable slots
        /// depend on that order.
        /// </summary>
        IEditorCell X1Cell { get; }
        IEditorCell Y1Cell { get; }
        IEditorCell X2Cell { get; }
        IEditorCell Y2Cell { get; }
        IEditorCell X3Cell { get; }
        IEditorCell Y3Cell { get; }
        double X1 { get; set; }
        double Y1 { get; set; }
        double X2 { get; set; }
        double Y2 { get; set; }
        double X3 { get; set; }
        double Y3 { get; set; }
    }
}
