/*
 * Exposes over COM the parameters of an off-axis mirror: half-widths, a thickness, an int Shape,
 * Radius1, Conic1, Radius2, OffAxis, a NumTerms count and NormRadius, each with a same-stem
 * read-only IEditorCell getter. Coefficients are reached by term number through
 * GetCoefficientCell, GetCoefficient and SetCoefficient.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true), Guid("6F156B46-6D21-41DF-B2F7-0B99430AAF47"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectOffAxisMirror:IObject
    {
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell ThicknessCell { get; }
        IEditorCell ShapeCell { get; }
        IEditorCell Radius1Cell { get; }
        IEditorCell Conic1Cell { get; }
        IEditorCell Radius2Cell { get; }
        IEditorCell OffAxisCell { get; }
        IEditorCell NumTermsCell { get; }
        IEditorCell NormRadiusCell { get; }
        /// <summary>
        /// Looks up the cell for one coefficient by term number. The parameter is named termNumber
        /// here and term in the value accessors, but all three take the same int.
        /// </summary>
        IEditorCell GetCoefficientCell(int termNumber);
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double Thickness { get; set; }
        int Shape { get; set; }
        double Radius1 { get; set; }
        double Conic1 { get; set; }
        double Radius2 { get; set; }
        double OffAxis { get; set; }
        int NumTerms { get; set; }
        double NormRadius { get; set; }
        /// <summary>
        /// The interface declares no bound on term, and NumTerms is a separate settable property
        /// that it does not link to term.
        /// </summary>
        double GetCoefficient(int term);
        void SetCoefficient(int term, double value);
    }
}
