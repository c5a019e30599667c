/*
 * Typed view of a ring array object: a parent object number, a mode, an element count, radius A
 * and values Alpha through Epsilon, each exposed as a read-only cell and as a settable property.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"88F7AD5A-1F78-430E-80C1-4FA7F24808F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectArrayRing : IObject
    {
        IEditorCell ParentObjectNumberCell { get; }
        IEditorCell ModeCell { get; }
        IEditorCell NumberOfElementsCell { get; }
        IEditorCell RadiusACell { get; }
        IEditorCell AlphaCell { get; }
        IEditorCell BetaCell { get; }
        IEditorCell GammaCell { get; }
        IEditorCell DeltaCell { get; }
        IEditorCell EpsilonCell { get; }

        /// <summary>
        /// ParentObjectNumber, Mode and NumberOfElements are int; the other six are double.
        /// </summary>
        int ParentObjectNumber { get; set; }
        int Mode { get; set; }
        int NumberOfElements { get; set; }
        double RadiusA { get; set; }
        double Alpha { get; set; }
        double Beta { get; set; }
        double Gamma { get; set; }
        double Delta { get; set; }
        double Epsilon { get; set; }
    }
}
