/*
 * Declares COM-visible dual interfaces that outside clients use to read and write the parameters
 * of three kinds of objects. The first is a two-variable polynomial surface with 250 XY terms. The
 * second is a Zernike sag surface with fixed aspheric terms and an indexed set of Z terms. The
 * third is a family of three source color settings variants. On both surface interfaces every
 * named double or int value has a matching read-only IEditorCell accessor, listed in the same
 * order as the values. The color settings interfaces expose only values, and share a spectrum
 * count, a wavelength range and a read-only Fit string. Because the interfaces are dual, member
 * names and declaration order form the contract seen by both early-bound and late-bound COM
 * callers.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// The Guid fixes the COM interface identity that clients query for. InterfaceIsDual makes each
    /// member callable two ways: through the vtable, whose slot order follows declaration order,
    /// and through IDispatch by name. Changing the Guid, reordering members or renaming one would
    /// therefore break clients built against the current layout, so new members belong at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("36373754-F021-44C0-8035-46548AA27BA5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectXYPolynomial : IObject
    {
        /// <summary>
        /// Terms are ordered first by total exponent d = a + b of XaYb, starting at 1, and within
        /// each total by falling X exponent. A term with Y exponent b therefore sits at zero-based
        /// position (d-1)(d+2)/2 + b. Example: X1Y1 has d=2 and b=1, giving 1*4/2 + 1 = 3, after
        /// X1Y0 (0), X0Y1 (1) and X2Y0 (2). No X0Y0 member is declared.
        /// </summary>
        IEditorCell X1Y0Cell { get; }
        IEditorCell X0Y1Cell { get; }
        /// <summary>
        /// Total exponent 2 begins here at position (2-1)(2+2)/2 = 2. Each total d contributes d+1
        /// members, here X2Y0, X1Y1 and X0Y2.
        /// </summary>
        IEditorCell X2Y0Cell { get; }
        IEditorCell X1Y1Cell { get; }
        IEditorCell X0Y2Cell { get; }
        IEditorCell X3Y0Cell { get; }
        IEditorCell X2Y1Cell { get; }
        IEditorCell X1Y2Cell { get; }
        IEditorCell X0Y3Cell { get; }
        IEditorCell X4Y0Cell { get; }
        IEditorCell X3Y1Cell { get; }
        IEditorCell X2Y2Cell { get; }
        IEditorCell X1Y3Cell { get; }
        IEditorCell X0Y4Cell { get; }
        /// <summary>
        /// Total 5 starts at position 4*7/2 = 14, which is the 15th cell, after the 2+3+4+5 = 14
        /// members of totals 1 to 4.
        /// </summary>
        IEditorCell X5Y0Cell { get; }
        IEditorCell X4Y1Cell { get; }
        IEditorCell X3Y2Cell { get; }
        IEditorCell X2Y3Cell { get; }
        IEditorCell X1Y4Cell { get; }
        IEditorCell X0Y5Cell { get; }
        IEditorCell X6Y0Cell { get; }
        IEditorCell X5Y1Cell { get; }
        IEditorCell X4Y2Cell { get; }
        IEditorCell X3Y3Cell { get; }
        IEditorCell X2Y4Cell { get; }
        IEditorCell X1Y5Cell { get; }
        IEditorCell X0Y6Cell { get; }
        IEditorCell X7Y0Cell { get; }
        IEditorCell X6Y1Cell { get; }
        IEditorCell X5Y2Cell { get; }
        IEditorCell X4Y3Cell { get; }
        IEditorCell X3Y4Cell { get; }
        IEditorCell X2Y5Cell { get; }
        IEditorCell X1Y6Cell { get; }
        IEditorCell X0Y7Cell { get; }
        IEditorCell X8Y0Cell { get; }
        IEditorCell X7Y1Cell { get; }
        IEditorCell X6Y2Cell { get; }
        IEditorCell X5Y3Cell { get; }
        IEditorCell X4Y4Cell { get; }
        IEditorCell X3Y5Cell { get; }
        IEditorCell X2Y6Cell { get; }
        IEditorCell X1Y7Cell { get; }
        IEditorCell X0Y8Cell { get; }
        IEditorCell X9Y0Cell { get; }
        IEditorCell X8Y1Cell { get; }
        IEditorCell X7Y2Cell { get; }
        IEditorCell X6Y3Cell { get; }
        IEditorCell X5Y4Cell { get; }
        IEditorCell X4Y5Cell { get; }
        IEditorCell X3Y6Cell { get; }
        IEditorCell X2Y7Cell { get; }
        IEditorCell X1Y8Cell { get; }
        IEditorCell X0Y9Cell { get; }
        /// <summary>
        /// Total 10 starts at position 9*12/2 = 54 and spans 11 members, through X0Y10 at position
        /// 64.
        /// </summary>
        IEditorCell X10Y0Cell { get; }
        IEditorCell X9Y1Cell { get; }
        IEditorCell X8Y2Cell { get; }
        IEditorCell X7Y3Cell { get; }
        IEditorCell X6Y4Cell { get; }
        IEditorCell X5Y5Cell { get; }
        IEditorCell X4Y6Cell { get; }
        IEditorCell X3Y7Cell { get; }
        IEditorCell X2Y8Cell { get; }
        IEditorCell X1Y9Cell { get; }
        IEditorCell X0Y10Cell { get; }
        IEditorCell X11Y0Cell { get; }
        IEditorCell X10Y1Cell { get; }
        IEditorCell X9Y2Cell { get; }
        IEditorCell X8Y3Cell { get; }
        IEditorCell X7Y4Cell { get; }
        IEditorCell X6Y5Cell { get; }
        IEditorCell X5Y6Cell { get; }
        IEditorCell X4Y7Cell { get; }
        IEditorCell X3Y8Cell { get; }
        IEditorCell X2Y9Cell { get; }
        IEditorCell X1Y10Cell { get; }
        IEditorCell X0Y11Cell { get; }
        IEditorCell X12Y0Cell { get; }
        IEditorCell X11Y1Cell { get; }
        IEditorCell X10Y2Cell { get; }
        IEditorCell X9Y3Cell { get; }
        IEditorCell X8Y4Cell { get; }
        IEditorCell X7Y5Cell { get; }
        IEditorCell X6Y6Cell { get; }
        IEditorCell X5Y7Cell { get; }
        IEditorCell X4Y8Cell { get; }
        IEditorCell X3Y9Cell { get; }
        IEditorCell X2Y10Cell { get; }
        IEditorCell X1Y11Cell { get; }
        IEditorCell X0Y12Cell { get; }
        IEditorCell X13Y0Cell { get; }
        IEditorCell X12Y1Cell { get; }
        IEditorCell X11Y2Cell { get; }
        IEditorCell X10Y3Cell { get; }
        IEditorCell X9Y4Cell { get; }
        IEditorCell X8Y5Cell { get; }
        IEditorCell X7Y6Cell { get; }
        IEditorCell X6Y7Cell { get; }
        IEditorCell X5Y8Cell { get; }
        IEditorCell X4Y9Cell { get; }
        IEditorCell X3Y10Cell { get; }
        IEditorCell X2Y11Cell { get; }
        IEditorCell X1Y12Cell { get; }
        IEditorCell X0Y13Cell { get; }
        IEditorCell X14Y0Cell { get; }
        IEditorCell X13Y1Cell { get; }
        IEditorCell X12Y2Cell { get; }
        IEditorCell X11Y3Cell { get; }
        IEditorCell X10Y4Cell { get; }
        IEditorCell X9Y5Cell { get; }
        IEditorCell X8Y6Cell { get; }
        IEditorCell X7Y7Cell { get; }
        IEditorCell X6Y8Cell { get; }
        IEditorCell X5Y9Cell { get; }
        IEditorCell X4Y10Cell { get; }
        IEditorCell X3Y11Cell { get; }
        IEditorCell X2Y12Cell { get; }
        IEditorCell X1Y13Cell { get; }
        IEditorCell X0Y14Cell { get; }
        IEditorCell X15Y0Cell { get; }
        IEditorCell X14Y1Cell { get; }
        IEditorCell X13Y2Cell { get; }
        IEditorCell X12Y3Cell { get; }
        IEditorCell X11Y4Cell { get; }
        IEditorCell X10Y5Cell { get; }
        IEditorCell X9Y6Cell { get; }
        IEditorCell X8Y7Cell { get; }
        IEditorCell X7Y8Cell { get; }
        IEditorCell X6Y9Cell { get; }
        IEditorCell X5Y10Cell { get; }
        IEditorCell X4Y11Cell { get; }
        IEditorCell X3Y12Cell { get; }
        IEditorCell X2Y13Cell { get; }
        IEditorCell X1Y14Cell { get; }
        IEditorCell X0Y15Cell { get; }
        IEditorCell X16Y0Cell { get; }
        IEditorCell X15Y1Cell { get; }
        IEditorCell X14Y2Cell { get; }
        IEditorCell X13Y3Cell { get; }
        IEditorCell X12Y4Cell { get; }
        IEditorCell X11Y5Cell { get; }
        IEditorCell X10Y6Cell { get; }
        IEditorCell X9Y7Cell { get; }
        /// <summary>
        /// X8Y8 has d=16 and b=8, so its position is 15*18/2 + 8 = 143, in the middle of the
        /// 17-member group for total 16.
        /// </summary>
        IEditorCell X8Y8Cell { get; }
        IEditorCell X7Y9Cell { get; }
        IEditorCell X6Y10Cell { get; }
        IEditorCell X5Y11Cell { get; }
        IEditorCell X4Y12Cell { get; }
        IEditorCell X3Y13Cell { get; }
        IEditorCell X2Y14Cell { get; }
        IEditorCell X1Y15Cell { get; }
        IEditorCell X0Y16Cell { get; }
        IEditorCell X17Y0Cell { get; }
        IEditorCell X16Y1Cell { get; }
        IEditorCell X15Y2Cell { get; }
        IEditorCell X14Y3Cell { get; }
        IEditorCell X13Y4Cell { get; }
        IEditorCell X12Y5Cell { get; }
        IEditorCell X11Y6Cell { get; }
        IEditorCell X10Y7Cell { get; }
        IEditorCell X9Y8Cell { get; }
        IEditorCell X8Y9Cell { get; }
        IEditorCell X7Y10Cell { get; }
        IEditorCell X6Y11Cell { get; }
        IEditorCell X5Y12Cell { get; }
        IEditorCell X4Y13Cell { get; }
        IEditorCell X3Y14Cell { get; }
        IEditorCell X2Y15Cell { get; }
        IEditorCell X1Y16Cell { get; }
        IEditorCell X0Y17Cell { get; }
        IEditorCell X18Y0Cell { get; }
        IEditorCell X17Y1Cell { get; }
        IEditorCell X16Y2Cell { get; }
        IEditorCell X15Y3Cell { get; }
        IEditorCell X14Y4Cell { get; }
        IEditorCell X13Y5Cell { get; }
        IEditorCell X12Y6Cell { get; }
        IEditorCell X11Y7Cell { get; }
        IEditorCell X10Y8Cell { get; }
        IEditorCell X9Y9Cell { get; }
        IEditorCell X8Y10Cell { get; }
        IEditorCell X7Y11Cell { get; }
        IEditorCell X6Y12Cell { get; }
        IEditorCell X5Y13Cell { get; }
        IEditorCell X4Y14Cell { get; }
        IEditorCell X3Y15Cell { get; }
        IEditorCell X2Y16Cell { get; }
        IEditorCell X1Y17Cell { get; }
        IEditorCell X0Y18Cell { get; }
        IEditorCell X19Y0Cell { get; }
        IEditorCell X18Y1Cell { get; }
        IEditorCell X17Y2Cell { get; }
        IEditorCell X16Y3Cell { get; }
        IEditorCell X15Y4Cell { get; }
        IEditorCell X14Y5Cell { get; }
        IEditorCell X13Y6Cell { get; }
        IEditorCell X12Y7Cell { get; }
        IEditorCell X11Y8Cell { get; }
        IEditorCell X10Y9Cell { get; }
        IEditorCell X9Y10Cell { get; }
        IEditorCell X8Y11Cell { get; }
        IEditorCell X7Y12Cell { get; }
        IEditorCell X6Y13Cell { get; }
        IEditorCell X5Y14Cell { get; }
        IEditorCell X4Y15Cell { get; }
        IEditorCell X3Y16Cell { get; }
        IEditorCell X2Y17Cell { get; }
        IEditorCell X1Y18Cell { get; }
        IEditorCell X0Y19Cell { get; }
        IEditorCell X20Y0Cell { get; }
        IEditorCell X19Y1Cell { get; }
        IEditorCell X18Y2Cell { get; }
        IEditorCell X17Y3Cell { get; }
        IEditorCell X16Y4Cell { get; }
        IEditorCell X15Y5Cell { get; }
        IEditorCell X14Y6Cell { get; }
        IEditorCell X13Y7Cell { get; }
        IEditorCell X12Y8Cell { get; }
        IEditorCell X11Y9Cell { get; }
        /// <summary>
        /// X10Y10 has d=20 and b=10, so it sits at 19*22/2 + 10 = 219. The full total-20 group ends
        /// at X0Y20, position 229.
        /// </summary>
        IEditorCell X10Y10Cell { get; }
        IEditorCell X9Y11Cell { get; }
        IEditorCell X8Y12Cell { get; }
        IEditorCell X7Y13Cell { get; }
        IEditorCell X6Y14Cell { get; }
        IEditorCell X5Y15Cell { get; }
        IEditorCell X4Y16Cell { get; }
        IEditorCell X3Y17Cell { get; }
        IEditorCell X2Y18Cell { get; }
        IEditorCell X1Y19Cell { get; }
        IEditorCell X0Y20Cell { get; }
        /// <summary>
        /// Total 21 starts at position 20*23/2 = 230. Its declared group runs from X21Y0 down to
        /// X2Y19, which is 20 members, so the cell list holds 230 + 20 = 250 entries in all.
        /// </summary>
        IEditorCell X21Y0Cell { get; }
        IEditorCell X20Y1Cell { get; }
        IEditorCell X19Y2Cell { get; }
        IEditorCell X18Y3Cell { get; }
        IEditorCell X17Y4Cell { get; }
        IEditorCell X16Y5Cell { get; }
        IEditorCell X15Y6Cell { get; }
        IEditorCell X14Y7Cell { get; }
        IEditorCell X13Y8Cell { get; }
        IEditorCell X12Y9Cell { get; }
        IEditorCell X11Y10Cell { get; }
        IEditorCell X10Y11Cell { get; }
        IEditorCell X9Y12Cell { get; }
        IEditorCell X8Y13Cell { get; }
        IEditorCell X7Y14Cell { get; }
        IEditorCell X6Y15Cell { get; }
        IEditorCell X5Y16Cell { get; }
        IEditorCell X4Y17Cell { get; }
        IEditorCell X3Y18Cell { get; }
        /// <summary>
        /// X2Y19 closes the cell list at position 230 + 19 = 249.
        /// </summary>
        IEditorCell X2Y19Cell { get; }
        /// <summary>
        /// The double coefficient properties repeat the cell list's names without the Cell suffix
        /// and in the same order. X1Y0 here pairs with X1Y0Cell, and the position formula
        /// (d-1)(d+2)/2 + b applies unchanged. Unlike the cell accessors, which have getters only,
        /// these values are read-write.
        /// </summary>
        double X1Y0 { get; set; }
        double X0Y1 { get; set; }
        double X2Y0 { get; set; }
        double X1Y1 { get; set; }
        double X0Y2 { get; set; }
        double X3Y0 { get; set; }
        double X2Y1 { get; set; }
        double X1Y2 { get; set; }
        double X0Y3 { get; set; }
        double X4Y0 { get; set; }
        double X3Y1 { get; set; }
        double X2Y2 { get; set; }
        double X1Y3 { get; set; }
        double X0Y4 { get; set; }
        double X5Y0 { get; set; }
        double X4Y1 { get; set; }
        double X3Y2 { get; set; }
        double X2Y3 { get; set; }
        double X1Y4 { get; set; }
        double X0Y5 { get; set; }
        double X6Y0 { get; set; }
        double X5Y1 { get; set; }
        double X4Y2 { get; set; }
        double X3Y3 { get; set; }
        double X2Y4 { get; set; }
        double X1Y5 { get; set; }
        double X0Y6 { get; set; }
        double X7Y0 { get; set; }
        double X6Y1 { get; set; }
        double X5Y2 { get; set; }
        double X4Y3 { get; set; }
        double X3Y4 { get; set; }
        double X2Y5 { get; set; }
        double X1Y6 { get; set; }
        double X0Y7 { get; set; }
        double X8Y0 { get; set; }
        double X7Y1 { get; set; }
        double X6Y2 { get; set; }
        double X5Y3 { get; set; }
        /// <summary>
        /// X4Y4 has d=8 and b=4, giving position 7*10/2 + 4 = 39. That is the same position
        /// X4Y4Cell holds in the cell list.
        /// </summary>
        double X4Y4 { get; set; }
        double X3Y5 { get; set; }
        double X2Y6 { get; set; }
        double X1Y7 { get; set; }
        double X0Y8 { get; set; }
        double X9Y0 { get; set; }
        double X8Y1 { get; set; }
        double X7Y2 { get; set; }
        double X6Y3 { get; set; }
        double X5Y4 { get; set; }
        double X4Y5 { get; set; }
        double X3Y6 { get; set; }
        double X2Y7 { get; set; }
        double X1Y8 { get; set; }
        double X0Y9 { get; set; }
        double X10Y0 { get; set; }
        double X9Y1 { get; set; }
        double X8Y2 { get; set; }
        double X7Y3 { get; set; }
        double X6Y4 { get; set; }
        double X5Y5 { get; set; }
        double X4Y6 { get; set; }
        double X3Y7 { get; set; }
        double X2Y8 { get; set; }
        double X1Y9 { get; set; }
        double X0Y10 { get; set; }
        double X11Y0 { get; set; }
        double X10Y1 { get; set; }
        double X9Y2 { get; set; }
        double X8Y3 { get; set; }
        double X7Y4 { get; set; }
        double X6Y5 { get; set; }
        double X5Y6 { get; set; }
        double X4Y7 { get; set; }
        double X3Y8 { get; set; }
        double X2Y9 { get; set; }
        double X1Y10 { get; set; }
        double X0Y11 { get; set; }
        double X12Y0 { get; set; }
        double X11Y1 { get; set; }
        double X10Y2 { get; set; }
        double X9Y3 { get; set; }
        double X8Y4 { get; set; }
        double X7Y5 { get; set; }
        double X6Y6 { get; set; }
        double X5Y7 { get; set; }
        double X4Y8 { get; set; }
        double X3Y9 { get; set; }
        double X2Y10 { get; set; }
        double X1Y11 { get; set; }
        double X0Y12 { get; set; }
        double X13Y0 { get; set; }
        double X12Y1 { get; set; }
        double X11Y2 { get; set; }
        double X10Y3 { get; set; }
        double X9Y4 { get; set; }
        double X8Y5 { get; set; }
        double X7Y6 { get; set; }
        double X6Y7 { get; set; }
        double X5Y8 { get; set; }
        double X4Y9 { get; set; }
        double X3Y10 { get; set; }
        double X2Y11 { get; set; }
        double X1Y12 { get; set; }
        double X0Y13 { get; set; }
        double X14Y0 { get; set; }
        double X13Y1 { get; set; }
        double X12Y2 { get; set; }
        double X11Y3 { get; set; }
        double X10Y4 { get; set; }
        double X9Y5 { get; set; }
        double X8Y6 { get; set; }
        double X7Y7 { get; set; }
        double X6Y8 { get; set; }
        double X5Y9 { get; set; }
        double X4Y10 { get; set; }
        double X3Y11 { get; set; }
        double X2Y12 { get; set; }
        double X1Y13 { get; set; }
        double X0Y14 { get; set; }
        double X15Y0 { get; set; }
        double X14Y1 { get; set; }
        double X13Y2 { get; set; }
        double X12Y3 { get; set; }
        double X11Y4 { get; set; }
        double X10Y5 { get; set; }
        double X9Y6 { get; set; }
        double X8Y7 { get; set; }
        double X7Y8 { get; set; }
        double X6Y9 { get; set; }
        double X5Y10 { get; set; }
        double X4Y11 { get; set; }
        double X3Y12 { get; set; }
        double X2Y13 { get; set; }
        double X1Y14 { get; set; }
        double X0Y15 { get; set; }
        double X16Y0 { get; set; }
        double X15Y1 { get; set; }
        double X14Y2 { get; set; }
        double X13Y3 { get; set; }
        double X12Y4 { get; set; }
        double X11Y5 { get; set; }
        double X10Y6 { get; set; }
        double X9Y7 { get; set; }
        double X8Y8 { get; set; }
        double X7Y9 { get; set; }
        double X6Y10 { get; set; }
        double X5Y11 { get; set; }
        double X4Y12 { get; set; }
        double X3Y13 { get; set; }
        double X2Y14 { get; set; }
        double X1Y15 { get; set; }
        double X0Y16 { get; set; }
        double X17Y0 { get; set; }
        double X16Y1 { get; set; }
        double X15Y2 { get; set; }
        double X14Y3 { get; set; }
        double X13Y4 { get; set; }
        double X12Y5 { get; set; }
        double X11Y6 { get; set; }
        double X10Y7 { get; set; }
        double X9Y8 { get; set; }
        double X8Y9 { get; set; }
        double X7Y10 { get; set; }
        double X6Y11 { get; set; }
        double X5Y12 { get; set; }
        double X4Y13 { get; set; }
        double X3Y14 { get; set; }
        double X2Y15 { get; set; }
        double X1Y16 { get; set; }
        double X0Y17 { get; set; }
        double X18Y0 { get; set; }
        double X17Y1 { get; set; }
        double X16Y2 { get; set; }
        double X15Y3 { get; set; }
        double X14Y4 { get; set; }
        double X13Y5 { get; set; }
        double X12Y6 { get; set; }
        double X11Y7 { get; set; }
        double X10Y8 { get; set; }
        /// <summary>
        /// X9Y9 has d=18 and b=9, giving 17*20/2 + 9 = 179, which again mirrors its cell accessor's
        /// position.
        /// </summary>
        double X9Y9 { get; set; }
        double X8Y10 { get; set; }
        double X7Y11 { get; set; }
        double X6Y12 { get; set; }
        double X5Y13 { get; set; }
        double X4Y14 { get; set; }
        double X3Y15 { get; set; }
        double X2Y16 { get; set; }
        double X1Y17 { get; set; }
        double X0Y18 { get; set; }
        double X19Y0 { get; set; }
        double X18Y1 { get; set; }
        double X17Y2 { get; set; }
        double X16Y3 { get; set; }
        double X15Y4 { get; set; }
        double X14Y5 { get; set; }
        double X13Y6 { get; set; }
        double X12Y7 { get; set; }
        double X11Y8 { get; set; }
        double X10Y9 { get; set; }
        double X9Y10 { get; set; }
        double X8Y11 { get; set; }
        double X7Y12 { get; set; }
        double X6Y13 { get; set; }
        double X5Y14 { get; set; }
        double X4Y15 { get; set; }
        double X3Y16 { get; set; }
        double X2Y17 { get; set; }
        double X1Y18 { get; set; }
        double X0Y19 { get; set; }
        /// <summary>
        /// Total 20 starts here at position 19*22/2 = 209 and runs through X0Y20 at 229.
        /// </summary>
        double X20Y0 { get; set; }
        double X19Y1 { get; set; }
        double X18Y2 { get; set; }
        double X17Y3 { get; set; }
        double X16Y4 { get; set; }
        double X15Y5 { get; set; }
        double X14Y6 { get; set; }
        double X13Y7 { get; set; }
        double X12Y8 { get; set; }
        double X11Y9 { get; set; }
        double X10Y10 { get; set; }
        double X9Y11 { get; set; }
        double X8Y12 { get; set; }
        double X7Y13 { get; set; }
        double X6Y14 { get; set; }
        double X5Y15 { get; set; }
        double X4Y16 { get; set; }
        double X3Y17 { get; set; }
        double X2Y18 { get; set; }
        double X1Y19 { get; set; }
        double X0Y20 { get; set; }
        double X21Y0 { get; set; }
        double X20Y1 { get; set; }
        double X19Y2 { get; set; }
        double X18Y3 { get; set; }
        double X17Y4 { get; set; }
        double X16Y5 { get; set; }
        double X15Y6 { get; set; }
        double X14Y7 { get; set; }
        double X13Y8 { get; set; }
        double X12Y9 { get; set; }
        double X11Y10 { get; set; }
        double X10Y11 { get; set; }
        double X9Y12 { get; set; }
        double X8Y13 { get; set; }
        double X7Y14 { get; set; }
        double X6Y15 { get; set; }
        double X5Y16 { get; set; }
        double X4Y17 { get; set; }
        double X3Y18 { get; set; }
        /// <summary>
        /// X2Y19 ends the value list at position 249, matching the last cell accessor, so the value
        /// list and the cell list each hold 250 members.
        /// </summary>
        double X2Y19 { get; set; }
    }
    /// <summary>
    /// Exposes a Zernike sag surface as named scalar parameters plus an indexed family of Z terms.
    /// It extends IObject and carries its own Guid, so clients query for it separately from the
    /// polynomial interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("59F1ACDE-DA78-48AD-88F1-F07AFF3EA892")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectZernikeSurface : IObject
    {
        /// <summary>
        /// The cell accessors follow the same order as the value properties below. That order is
        /// Radius, Conic, MaxAperture, NormRad, the two decenters, the eight even-power
        /// coefficients and finally NumberOfZTerms.
        /// </summary>
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        IEditorCell MaxApertureCell { get; }
        IEditorCell NormRadCell { get; }
        IEditorCell XDecenterCell { get; }
        /// <summary>
        /// This is the cell accessor paired with the YDecenter value. IDispatch callers bind to the
        /// member name exactly as declared here, YDecenterCellCell, so renaming it would break
        /// them.
        /// </summary>
        IEditorCell YDecenterCellCell { get; }
        /// <summary>
        /// Eight coefficient cells cover the even powers R^2 through R^16 in ascending order. No
        /// odd-power entries are declared, in either the cell list or the value list.
        /// </summary>
        IEditorCell CoeffRPower2Cell { get; }
        IEditorCell CoeffRPower4Cell { get; }
        IEditorCell CoeffRPower6Cell { get; }
        IEditorCell CoeffRPower8Cell { get; }
        IEditorCell CoeffRPower10Cell { get; }
        IEditorCell CoeffRPower12Cell { get; }
        IEditorCell CoeffRPower14Cell { get; }
        IEditorCell CoeffRPower16Cell { get; }
        /// <summary>
        /// This is the cell for the term count. Its value counterpart NumberOfZTerms is the only
        /// int-valued property in this interface; every other scalar is a double.
        /// </summary>
        IEditorCell NumberOfZTermsCell { get; }
        /// <summary>
        /// The Z terms have no named properties, so their cells are reached by the integer i, as
        /// their values are through GetFrontTerm and SetFrontTerm. The interface does not fix a
        /// range for i or tie it to NumberOfZTerms, so out-of-range handling is left to each
        /// implementation.
        /// </summary>
        IEditorCell GetZICell(int i);

        /// <summary>Radius of the zernike sag surface</summary>
        double Radius { get; set; }
        /// <summary>Conic of the zernike sag surface</summary>
        double Conic { get; set; }
        /// <summary>Maximum Aperture of the zernike sag surface</summary>
        double MaxAperture { get; set; }
        /// <summary>Norm Rad of the zernike sag surface</summary>
        double NormRad { get; set; }
        /// <summary>XDecenter for the zernike sag surface</summary>
        double XDecenter { get; set; }
        /// <summary>YDecenter for the zernike sag surface</summary>
        double YDecenter { get; set; }
        /// <summary>coefficient R^2</summary>
        double CoeffRPower2 { get; set; }
        /// <summary>coefficient R^4</summary>
        double CoeffRPower4 { get; set; }
        /// <summary>coefficient R^6</summary>
        double CoeffRPower6 { get; set; }
        /// <summary>coefficient R^8</summary>
        double CoeffRPower8 { get; set; }
        /// <summary>coefficient R^10</summary>
        double CoeffRPower10 { get; set; }
        /// <summary>coefficient R^12</summary>
        double CoeffRPower12 { get; set; }
        /// <summary>coefficient R^14</summary>
        double CoeffRPower14 { get; set; }
        /// <summary>coefficient R^16</summary>
        double CoeffRPower16 { get; set; }
        /// <summary>Number of Z Zernike polynomial terms</summary>
        int NumberOfZTerms { get; set; }

        /// <summary>Gets the Zi Zernike front term value</summary>
        double GetFrontTerm(int i);

        /// <summary>Sets the Zi Zernike front term value</summary>
        void SetFrontTerm(int i, double Value);
    }
    /// <summary>
    /// Color settings variant described by a black-body temperature. Like the other two variants
    /// below, it derives from ISourceColorSettings and adds SpectrumCount, WavelengthFrom,
    /// WavelengthTo and Fit. These shared members come in the same relative order, after the
    /// variant's own values.
    /// </summary>
    [ComVisible(true)]
    [Guid("2DD91263-5DBA-4A99-AE5B-79FF80F8C751")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISCS_BlackBodySpectrum : ISourceColorSettings
    {
        /// <summary>Temperature (Kelvin)</summary>
        double TemperatureK { get; set; }
        /// <summary>Number of Spectrum Count</summary>
        int SpectrumCount { get; set; }
        /// <summary>The Wavelength From value</summary>
        double WavelengthFrom { get; set; }
        /// <summary>The Wavelength To value</summary>
        double WavelengthTo { get; set; }
        /// <summary>
        /// Fit has only a getter, so COM clients can read it but cannot assign it through this
        /// interface.
        /// </summary>
        string Fit { get; }
    }
    /// <summary>
    /// Color settings variant given as a CIE 1931 chromaticity pair cx, cy. In that standard the
    /// coordinates describe chromaticity apart from luminance, but the interface itself places no
    /// bounds on the values.
    /// </summary>
    [ComVisible(true)]
    [Guid("E8C13ED6-6D6F-4E79-BAC3-624DE5E0B279")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISCS_CIE1931Chromaticity : ISourceColorSettings
    {
        /// <summary>Color Coordinate cx</summary>
        double cx { get; set; }
        /// <summary>Color Coordinate cy</summary>
        double cy { get; set; }
        /// <summary>Number of Spectrum Count</summary>
        int SpectrumCount { get; set; }
        /// <summary>The Wavelength From value</summary>
        double WavelengthFrom { get; set; }
        /// <summary>The Wavelength To value</summary>
        double WavelengthTo { get; set; }
        /// <summary>
        /// Read-only, like the Fit members of the other two variants. The interface does not say
        /// how the string is formed.
        /// </summary>
        string Fit { get; }
    }
    /// <summary>
    /// Color settings variant given by three double components R, G and B. As with the other
    /// variants, the shared spectrum and wavelength members follow the variant's own values, and
    /// nothing here limits their range.
    /// </summary>
    [ComVisible(true)]
    [Guid("0B95A86A-E968-4749-AA2A-D78FA4ABBB28")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISCS_CIE1931RGB : ISourceColorSettings
    {
        /// <summary>R value</summary>
        double R { get; set; }
        /// <summary>G value</summary>
        double G { get; set; }
        /// <summary>B value</summary>
        double B { get; set; }
        /// <summary>Number of Spectrum Count</summary>
        int SpectrumCount { get; set; }
        /// <summary>The Wavelength From value</summary>
        double WavelengthFrom { get; set; }
        /// <summary>The Wavelength To value</summary>
        double WavelengthTo { get; set; }
        /// <summary>
        /// Fit closes this interface as it does the other two, so in each variant it holds the last
        /// slot, after the wavelength range.
        /// </summary>
        string Fit { get; }
    }
}
