/*
 * Typed view of an axicon surface object with Length, Cz and Cy, each exposed as a read-only cell
 * and as a settable double.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"0ADE32AC-7446-41DA-A0EB-7B98D0E388B3")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAxiconSurface : IObject
    {
        IEditorCell LengthCell { get; }
        IEditorCell CzCell { get; }
        IEditorCell CyCell { get; }
        double Length { get; set; }
        double Cz { get; set; }
        double Cy { get; set; }
    }
}
