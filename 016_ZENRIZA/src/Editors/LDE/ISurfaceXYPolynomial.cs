/*
 * Declares a dual COM interface that extends ISurface. Its members come in pairs: a settable
 * double named XmYn and a get-only IEditorCell property named XmYnCell, plus an int NumberOfTerms
 * with its own cell. The 250 double pairs are grouped by the sum of their X and Y numbers, from 1
 * up to 21. Within each group the X number falls by one as the Y number rises by one, so a
 * member's ordinal follows from its two numbers. No X0Y0 member is declared, so the list starts at
 * X1Y0. Because the interface is dual, declaration order is part of its layout for COM clients.
 */
namespace ZENRIZA.Editors.LDE
{
    using ZENRIZA.Common;
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// ComVisible exposes the interface to COM, Guid fixes its interface ID, and InterfaceIsDual
    /// lets clients bind either early through the vtable or late through IDispatch. Vtable clients
    /// call members by slot, and slots follow declaration order. Inserting, removing or reordering
    /// a member, or changing the Guid, therefore breaks clients built against the current layout,
    /// so new members belong at the end.
    /// </summary>
    [ComVisible(true), Guid("3716860F-4817-4480-B79E-A16EBDFA6E6F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISurfaceXYPolynomial : ISurface
    {
        // Properties:
            IEditorCell NumberOfTermsCell { get; }
            /// <summary>
            /// NumberOfTerms is an int with both accessors, so at this level any value can be
            /// assigned, including zero or a negative number; whatever range applies has to be
            /// enforced by the implementing class. Its cell is declared just before it, while in
            /// every coefficient pair below the value comes first and its cell follows.
            /// </summary>
            int NumberOfTerms { get; set; }
            /// <summary>
            /// The sum-1 group holds ordinals 1 and 2. For XaYb with a+b=d, the 1-based ordinal is
            /// (d-1)(d+2)/2 + (d-a) + 1; for X0Y1, d=1 gives 0 + 1 + 1 = 2. Each double here has
            /// get and set, and each Cell member only get.
            /// </summary>
            double X1Y0 { get; set; }
            IEditorCell X1Y0Cell { get; }
            double X0Y1 { get; set; }
            IEditorCell X0Y1Cell { get; }
            /// <summary>
            /// The sum-2 group has three pairs at ordinals 3 to 5. (2-1)(2+2)/2 = 2 pairs come
            /// before it, so X2Y0 is 3, X1Y1 is 4 and X0Y2 is 5.
            /// </summary>
            double X2Y0 { get; set; }
            IEditorCell X2Y0Cell { get; }
            double X1Y1 { get; set; }
            IEditorCell X1Y1Cell { get; }
            double X0Y2 { get; set; }
            IEditorCell X0Y2Cell { get; }
            /// <summary>
            /// The sum-3 group has four pairs at ordinals 6 to 9. Worked through the formula, X2Y1
            /// gives (3-1)(3+2)/2 = 5, plus 3-2 = 1, plus 1, so it is the 7th pair.
            /// </summary>
            double X3Y0 { get; set; }
            IEditorCell X3Y0Cell { get; }
            double X2Y1 { get; set; }
            IEditorCell X2Y1Cell { get; }
            double X1Y2 { get; set; }
            IEditorCell X1Y2Cell { get; }
            double X0Y3 { get; set; }
            IEditorCell X0Y3Cell { get; }
            /// <summary>
            /// The sum-4 group has five pairs at ordinals 10 to 14. Each group holds one more pair
            /// than the one before, because its X number runs from d down to 0, which gives d+1
            /// members.
            /// </summary>
            double X4Y0 { get; set; }
            IEditorCell X4Y0Cell { get; }
            double X3Y1 { get; set; }
            IEditorCell X3Y1Cell { get; }
            double X2Y2 { get; set; }
            IEditorCell X2Y2Cell { get; }
            double X1Y3 { get; set; }
            IEditorCell X1Y3Cell { get; }
            double X0Y4 { get; set; }
            IEditorCell X0Y4Cell { get; }
            /// <summary>
            /// The sum-5 group has six pairs at ordinals 15 to 20. After group d the running total
            /// is d(d+3)/2, and here 5*8/2 = 20 matches the last ordinal, X0Y5.
            /// </summary>
            double X5Y0 { get; set; }
            IEditorCell X5Y0Cell { get; }
            double X4Y1 { get; set; }
            IEditorCell X4Y1Cell { get; }
            double X3Y2 { get; set; }
            IEditorCell X3Y2Cell { get; }
            double X2Y3 { get; set; }
            IEditorCell X2Y3Cell { get; }
            double X1Y4 { get; set; }
            IEditorCell X1Y4Cell { get; }
            double X0Y5 { get; set; }
            IEditorCell X0Y5Cell { get; }
            /// <summary>
            /// The sum-6 group has seven pairs at ordinals 21 to 27. Its middle member X3Y3 sits at
            /// 21 + (6-3) = 24, with three pairs on either side that mirror each other's numbers.
            /// </summary>
            double X6Y0 { get; set; }
            IEditorCell X6Y0Cell { get; }
            double X5Y1 { get; set; }
            IEditorCell X5Y1Cell { get; }
            double X4Y2 { get; set; }
            IEditorCell X4Y2Cell { get; }
            double X3Y3 { get; set; }
            IEditorCell X3Y3Cell { get; }
            double X2Y4 { get; set; }
            IEditorCell X2Y4Cell { get; }
            double X1Y5 { get; set; }
            IEditorCell X1Y5Cell { get; }
            double X0Y6 { get; set; }
            IEditorCell X0Y6Cell { get; }
            /// <summary>
            /// The sum-7 group has eight pairs at ordinals 28 to 35. An even count of members means
            /// no member has equal X and Y numbers; X4Y3 and X3Y4 sit at 31 and 32.
            /// </summary>
            double X7Y0 { get; set; }
            IEditorCell X7Y0Cell { get; }
            double X6Y1 { get; set; }
            IEditorCell X6Y1Cell { get; }
            double X5Y2 { get; set; }
            IEditorCell X5Y2Cell { get; }
            double X4Y3 { get; set; }
            IEditorCell X4Y3Cell { get; }
            double X3Y4 { get; set; }
            IEditorCell X3Y4Cell { get; }
            double X2Y5 { get; set; }
            IEditorCell X2Y5Cell { get; }
            double X1Y6 { get; set; }
            IEditorCell X1Y6Cell { get; }
            double X0Y7 { get; set; }
            IEditorCell X0Y7Cell { get; }
            /// <summary>
            /// The sum-8 group has nine pairs at ordinals 36 to 44. X4Y4 sits at 36 + (8-4) = 40.
            /// </summary>
            double X8Y0 { get; set; }
            IEditorCell X8Y0Cell { get; }
            double X7Y1 { get; set; }
            IEditorCell X7Y1Cell { get; }
            double X6Y2 { get; set; }
            IEditorCell X6Y2Cell { get; }
            double X5Y3 { get; set; }
            IEditorCell X5Y3Cell { get; }
            double X4Y4 { get; set; }
            IEditorCell X4Y4Cell { get; }
            double X3Y5 { get; set; }
            IEditorCell X3Y5Cell { get; }
            double X2Y6 { get; set; }
            IEditorCell X2Y6Cell { get; }
            double X1Y7 { get; set; }
            IEditorCell X1Y7Cell { get; }
            double X0Y8 { get; set; }
            IEditorCell X0Y8Cell { get; }
            /// <summary>
            /// The sum-9 group has ten pairs at ordinals 45 to 54. The running total after it is
            /// 9*12/2 = 54.
            /// </summary>
            double X9Y0 { get; set; }
            IEditorCell X9Y0Cell { get; }
            double X8Y1 { get; set; }
            IEditorCell X8Y1Cell { get; }
            double X7Y2 { get; set; }
            IEditorCell X7Y2Cell { get; }
            double X6Y3 { get; set; }
            IEditorCell X6Y3Cell { get; }
            double X5Y4 { get; set; }
            IEditorCell X5Y4Cell { get; }
            double X4Y5 { get; set; }
            IEditorCell X4Y5Cell { get; }
            double X3Y6 { get; set; }
            IEditorCell X3Y6Cell { get; }
            double X2Y7 { get; set; }
            IEditorCell X2Y7Cell { get; }
            double X1Y8 { get; set; }
            IEditorCell X1Y8Cell { get; }
            double X0Y9 { get; set; }
            IEditorCell X0Y9Cell { get; }
            /// <summary>
            /// The sum-10 group has eleven pairs at ordinals 55 to 65. X10Y0 is the first name
            /// whose X number has two digits, so any code that maps names to numbers must read the
            /// digits between X and Y rather than a fixed character position. X5Y5 is at 60.
            /// </summary>
            double X10Y0 { get; set; }
            IEditorCell X10Y0Cell { get; }
            double X9Y1 { get; set; }
            IEditorCell X9Y1Cell { get; }
            double X8Y2 { get; set; }
            IEditorCell X8Y2Cell { get; }
            double X7Y3 { get; set; }
            IEditorCell X7Y3Cell { get; }
            double X6Y4 { get; set; }
            IEditorCell X6Y4Cell { get; }
            double X5Y5 { get; set; }
            IEditorCell X5Y5Cell { get; }
            double X4Y6 { get; set; }
            IEditorCell X4Y6Cell { get; }
            double X3Y7 { get; set; }
            IEditorCell X3Y7Cell { get; }
            double X2Y8 { get; set; }
            IEditorCell X2Y8Cell { get; }
            double X1Y9 { get; set; }
            IEditorCell X1Y9Cell { get; }
            double X0Y10 { get; set; }
            IEditorCell X0Y10Cell { get; }
            /// <summary>
            /// The sum-11 group has twelve pairs at ordinals 66 to 77. X11Y0 and X0Y11 open and
            /// close it, and the running total after it is 11*14/2 = 77.
            /// </summary>
            double X11Y0 { get; set; }
            IEditorCell X11Y0Cell { get; }
            double X10Y1 { get; set; }
            IEditorCell X10Y1Cell { get; }
            double X9Y2 { get; set; }
            IEditorCell X9Y2Cell { get; }
            double X8Y3 { get; set; }
            IEditorCell X8Y3Cell { get; }
            double X7Y4 { get; set; }
            IEditorCell X7Y4Cell { get; }
            double X6Y5 { get; set; }
            IEditorCell X6Y5Cell { get; }
            double X5Y6 { get; set; }
            IEditorCell X5Y6Cell { get; }
            double X4Y7 { get; set; }
            IEditorCell X4Y7Cell { get; }
            double X3Y8 { get; set; }
            IEditorCell X3Y8Cell { get; }
            double X2Y9 { get; set; }
            IEditorCell X2Y9Cell { get; }
            double X1Y10 { get; set; }
            IEditorCell X1Y10Cell { get; }
            double X0Y11 { get; set; }
            IEditorCell X0Y11Cell { get; }
            /// <summary>
            /// The sum-12 group has thirteen pairs at ordinals 78 to 90. X6Y6 is at 78 + 6 = 84.
            /// </summary>
            double X12Y0 { get; set; }
            IEditorCell X12Y0Cell { get; }
            double X11Y1 { get; set; }
            IEditorCell X11Y1Cell { get; }
            double X10Y2 { get; set; }
            IEditorCell X10Y2Cell { get; }
            double X9Y3 { get; set; }
            IEditorCell X9Y3Cell { get; }
            double X8Y4 { get; set; }
            IEditorCell X8Y4Cell { get; }
            double X7Y5 { get; set; }
            IEditorCell X7Y5Cell { get; }
            double X6Y6 { get; set; }
            IEditorCell X6Y6Cell { get; }
            double X5Y7 { get; set; }
            IEditorCell X5Y7Cell { get; }
            double X4Y8 { get; set; }
            IEditorCell X4Y8Cell { get; }
            double X3Y9 { get; set; }
            IEditorCell X3Y9Cell { get; }
            double X2Y10 { get; set; }
            IEditorCell X2Y10Cell { get; }
            double X1Y11 { get; set; }
            IEditorCell X1Y11Cell { get; }
            double X0Y12 { get; set; }
            IEditorCell X0Y12Cell { get; }
            /// <summary>
            /// The sum-13 group has fourteen pairs at ordinals 91 to 104. X7Y6 is at 91 + (13-7) =
            /// 97 and X6Y7 at 98.
            /// </summary>
            double X13Y0 { get; set; }
            IEditorCell X13Y0Cell { get; }
            double X12Y1 { get; set; }
            IEditorCell X12Y1Cell { get; }
            double X11Y2 { get; set; }
            IEditorCell X11Y2Cell { get; }
            double X10Y3 { get; set; }
            IEditorCell X10Y3Cell { get; }
            double X9Y4 { get; set; }
            IEditorCell X9Y4Cell { get; }
            double X8Y5 { get; set; }
            IEditorCell X8Y5Cell { get; }
            double X7Y6 { get; set; }
            IEditorCell X7Y6Cell { get; }
            double X6Y7 { get; set; }
            IEditorCell X6Y7Cell { get; }
            double X5Y8 { get; set; }
            IEditorCell X5Y8Cell { get; }
            double X4Y9 { get; set; }
            IEditorCell X4Y9Cell { get; }
            double X3Y10 { get; set; }
            IEditorCell X3Y10Cell { get; }
            double X2Y11 { get; set; }
            IEditorCell X2Y11Cell { get; }
            double X1Y12 { get; set; }
            IEditorCell X1Y12Cell { get; }
            double X0Y13 { get; set; }
            IEditorCell X0Y13Cell { get; }
            /// <summary>
            /// The sum-14 group has fifteen pairs at ordinals 105 to 119. X7Y7 is at 105 + 7 = 112,
            /// and the running total after it is 14*17/2 = 119.
            /// </summary>
            double X14Y0 { get; set; }
            IEditorCell X14Y0Cell { get; }
            double X13Y1 { get; set; }
            IEditorCell X13Y1Cell { get; }
            double X12Y2 { get; set; }
            IEditorCell X12Y2Cell { get; }
            double X11Y3 { get; set; }
            IEditorCell X11Y3Cell { get; }
            double X10Y4 { get; set; }
            IEditorCell X10Y4Cell { get; }
            double X9Y5 { get; set; }
            IEditorCell X9Y5Cell { get; }
            double X8Y6 { get; set; }
            IEditorCell X8Y6Cell { get; }
            double X7Y7 { get; set; }
            IEditorCell X7Y7Cell { get; }
            double X6Y8 { get; set; }
            IEditorCell X6Y8Cell { get; }
            double X5Y9 { get; set; }
            IEditorCell X5Y9Cell { get; }
            double X4Y10 { get; set; }
            IEditorCell X4Y10Cell { get; }
            double X3Y11 { get; set; }
            IEditorCell X3Y11Cell { get; }
            double X2Y12 { get; set; }
            IEditorCell X2Y12Cell { get; }
            double X1Y13 { get; set; }
            IEditorCell X1Y13Cell { get; }
            double X0Y14 { get; set; }
            IEditorCell X0Y14Cell { get; }
            /// <summary>
            /// The sum-15 group has sixteen pairs at ordinals 120 to 135. Its first ordinal is
            /// (15-1)(15+2)/2 + 1 = 120.
            /// </summary>
            double X15Y0 { get; set; }
            IEditorCell X15Y0Cell { get; }
            double X14Y1 { get; set; }
            IEditorCell X14Y1Cell { get; }
            double X13Y2 { get; set; }
            IEditorCell X13Y2Cell { get; }
            double X12Y3 { get; set; }
            IEditorCell X12Y3Cell { get; }
            double X11Y4 { get; set; }
            IEditorCell X11Y4Cell { get; }
            double X10Y5 { get; set; }
            IEditorCell X10Y5Cell { get; }
            double X9Y6 { get; set; }
            IEditorCell X9Y6Cell { get; }
            double X8Y7 { get; set; }
            IEditorCell X8Y7Cell { get; }
            double X7Y8 { get; set; }
            IEditorCell X7Y8Cell { get; }
            double X6Y9 { get; set; }
            IEditorCell X6Y9Cell { get; }
            double X5Y10 { get; set; }
            IEditorCell X5Y10Cell { get; }
            double X4Y11 { get; set; }
            IEditorCell X4Y11Cell { get; }
            double X3Y12 { get; set; }
            IEditorCell X3Y12Cell { get; }
            double X2Y13 { get; set; }
            IEditorCell X2Y13Cell { get; }
            double X1Y14 { get; set; }
            IEditorCell X1Y14Cell { get; }
            double X0Y15 { get; set; }
            IEditorCell X0Y15Cell { get; }
            /// <summary>
            /// The sum-16 group has seventeen pairs at ordinals 136 to 152. X8Y8 is at 136 + 8 =
            /// 144.
            /// </summary>
            double X16Y0 { get; set; }
            IEditorCell X16Y0Cell { get; }
            double X15Y1 { get; set; }
            IEditorCell X15Y1Cell { get; }
            double X14Y2 { get; set; }
            IEditorCell X14Y2Cell { get; }
            double X13Y3 { get; set; }
            IEditorCell X13Y3Cell { get; }
            double X12Y4 { get; set; }
            IEditorCell X12Y4Cell { get; }
            double X11Y5 { get; set; }
            IEditorCell X11Y5Cell { get; }
            double X10Y6 { get; set; }
            IEditorCell X10Y6Cell { get; }
            double X9Y7 { get; set; }
            IEditorCell X9Y7Cell { get; }
            double X8Y8 { get; set; }
            IEditorCell X8Y8Cell { get; }
            double X7Y9 { get; set; }
            IEditorCell X7Y9Cell { get; }
            double X6Y10 { get; set; }
            IEditorCell X6Y10Cell { get; }
            double X5Y11 { get; set; }
            IEditorCell X5Y11Cell { get; }
            double X4Y12 { get; set; }
            IEditorCell X4Y12Cell { get; }
            double X3Y13 { get; set; }
            IEditorCell X3Y13Cell { get; }
            double X2Y14 { get; set; }
            IEditorCell X2Y14Cell { get; }
            double X1Y15 { get; set; }
            IEditorCell X1Y15Cell { get; }
            double X0Y16 { get; set; }
            IEditorCell X0Y16Cell { get; }
            /// <summary>
            /// The sum-17 group has eighteen pairs at ordinals 153 to 170. The running total after
            /// it is 17*20/2 = 170.
            /// </summary>
            double X17Y0 { get; set; }
            IEditorCell X17Y0Cell { get; }
            double X16Y1 { get; set; }
            IEditorCell X16Y1Cell { get; }
            double X15Y2 { get; set; }
            IEditorCell X15Y2Cell { get; }
            double X14Y3 { get; set; }
            IEditorCell X14Y3Cell { get; }
            double X13Y4 { get; set; }
            IEditorCell X13Y4Cell { get; }
            double X12Y5 { get; set; }
            IEditorCell X12Y5Cell { get; }
            double X11Y6 { get; set; }
            IEditorCell X11Y6Cell { get; }
            double X10Y7 { get; set; }
            IEditorCell X10Y7Cell { get; }
            double X9Y8 { get; set; }
            IEditorCell X9Y8Cell { get; }
            double X8Y9 { get; set; }
            IEditorCell X8Y9Cell { get; }
            double X7Y10 { get; set; }
            IEditorCell X7Y10Cell { get; }
            double X6Y11 { get; set; }
            IEditorCell X6Y11Cell { get; }
            double X5Y12 { get; set; }
            IEditorCell X5Y12Cell { get; }
            double X4Y13 { get; set; }
            IEditorCell X4Y13Cell { get; }
            double X3Y14 { get; set; }
            IEditorCell X3Y14Cell { get; }
            double X2Y15 { get; set; }
            IEditorCell X2Y15Cell { get; }
            double X1Y16 { get; set; }
            IEditorCell X1Y16Cell { get; }
            double X0Y17 { get; set; }
            IEditorCell X0Y17Cell { get; }
            /// <summary>
            /// The sum-18 group has nineteen pairs at ordinals 171 to 189. X9Y9 is at 171 + 9 =
            /// 180.
            /// </summary>
            double X18Y0 { get; set; }
            IEditorCell X18Y0Cell { get; }
            double X17Y1 { get; set; }
            IEditorCell X17Y1Cell { get; }
            double X16Y2 { get; set; }
            IEditorCell X16Y2Cell { get; }
            double X15Y3 { get; set; }
            IEditorCell X15Y3Cell { get; }
            double X14Y4 { get; set; }
            IEditorCell X14Y4Cell { get; }
            double X13Y5 { get; set; }
            IEditorCell X13Y5Cell { get; }
            double X12Y6 { get; set; }
            IEditorCell X12Y6Cell { get; }
            double X11Y7 { get; set; }
            IEditorCell X11Y7Cell { get; }
            double X10Y8 { get; set; }
            IEditorCell X10Y8Cell { get; }
            double X9Y9 { get; set; }
            IEditorCell X9Y9Cell { get; }
            double X8Y10 { get; set; }
            IEditorCell X8Y10Cell { get; }
            double X7Y11 { get; set; }
            IEditorCell X7Y11Cell { get; }
            double X6Y12 { get; set; }
            IEditorCell X6Y12Cell { get; }
            double X5Y13 { get; set; }
            IEditorCell X5Y13Cell { get; }
            double X4Y14 { get; set; }
            IEditorCell X4Y14Cell { get; }
            double X3Y15 { get; set; }
            IEditorCell X3Y15Cell { get; }
            double X2Y16 { get; set; }
            IEditorCell X2Y16Cell { get; }
            double X1Y17 { get; set; }
            IEditorCell X1Y17Cell { get; }
            double X0Y18 { get; set; }
            IEditorCell X0Y18Cell { get; }
            /// <summary>
            /// The sum-19 group has twenty pairs at ordinals 190 to 209. Its first ordinal is
            /// (19-1)(19+2)/2 + 1 = 190.
            /// </summary>
            double X19Y0 { get; set; }
            IEditorCell X19Y0Cell { get; }
            double X18Y1 { get; set; }
            IEditorCell X18Y1Cell { get; }
            double X17Y2 { get; set; }
            IEditorCell X17Y2Cell { get; }
            double X16Y3 { get; set; }
            IEditorCell X16Y3Cell { get; }
            double X15Y4 { get; set; }
            IEditorCell X15Y4Cell { get; }
            double X14Y5 { get; set; }
            IEditorCell X14Y5Cell { get; }
            double X13Y6 { get; set; }
            IEditorCell X13Y6Cell { get; }
            double X12Y7 { get; set; }
            IEditorCell X12Y7Cell { get; }
            double X11Y8 { get; set; }
            IEditorCell X11Y8Cell { get; }
            double X10Y9 { get; set; }
            IEditorCell X10Y9Cell { get; }
            double X9Y10 { get; set; }
            IEditorCell X9Y10Cell { get; }
            double X8Y11 { get; set; }
            IEditorCell X8Y11Cell { get; }
            double X7Y12 { get; set; }
            IEditorCell X7Y12Cell { get; }
            double X6Y13 { get; set; }
            IEditorCell X6Y13Cell { get; }
            double X5Y14 { get; set; }
            IEditorCell X5Y14Cell { get; }
            double X4Y15 { get; set; }
            IEditorCell X4Y15Cell { get; }
            double X3Y16 { get; set; }
            IEditorCell X3Y16Cell { get; }
            double X2Y17 { get; set; }
            IEditorCell X2Y17Cell { get; }
            double X1Y18 { get; set; }
            IEditorCell X1Y18Cell { get; }
            double X0Y19 { get; set; }
            IEditorCell X0Y19Cell { get; }
            /// <summary>
            /// The sum-20 group has twenty-one pairs at ordinals 210 to 230. X10Y10 is at 220, and
            /// the running total after it is 20*23/2 = 230.
            /// </summary>
            double X20Y0 { get; set; }
            IEditorCell X20Y0Cell { get; }
            double X19Y1 { get; set; }
            IEditorCell X19Y1Cell { get; }
            double X18Y2 { get; set; }
            IEditorCell X18Y2Cell { get; }
            double X17Y3 { get; set; }
            IEditorCell X17Y3Cell { get; }
            double X16Y4 { get; set; }
            IEditorCell X16Y4Cell { get; }
            double X15Y5 { get; set; }
            IEditorCell X15Y5Cell { get; }
            double X14Y6 { get; set; }
            IEditorCell X14Y6Cell { get; }
            double X13Y7 { get; set; }
            IEditorCell X13Y7Cell { get; }
            double X12Y8 { get; set; }
            IEditorCell X12Y8Cell { get; }
            double X11Y9 { get; set; }
            IEditorCell X11Y9Cell { get; }
            double X10Y10 { get; set; }
            IEditorCell X10Y10Cell { get; }
            double X9Y11 { get; set; }
            IEditorCell X9Y11Cell { get; }
            double X8Y12 { get; set; }
            IEditorCell X8Y12Cell { get; }
            double X7Y13 { get; set; }
            IEditorCell X7Y13Cell { get; }
            double X6Y14 { get; set; }
            IEditorCell X6Y14Cell { get; }
            double X5Y15 { get; set; }
            IEditorCell X5Y15Cell { get; }
            double X4Y16 { get; set; }
            IEditorCell X4Y16Cell { get; }
            double X3Y17 { get; set; }
            IEditorCell X3Y17Cell { get; }
            double X2Y18 { get; set; }
            IEditorCell X2Y18Cell { get; }
            double X1Y19 { get; set; }
            IEditorCell X1Y19Cell { get; }
            double X0Y20 { get; set; }
            IEditorCell X0Y20Cell { get; }
            /// <summary>
            /// Pairs whose numbers sum to 21 start at ordinal 231 with X21Y0. The declared list
            /// runs down to X2Y19, the 250th and final pair, which gives twenty pairs here and ends
            /// the interface's own members.
            /// </summary>
            double X21Y0 { get; set; }
            IEditorCell X21Y0Cell { get; }
            double X20Y1 { get; set; }
            IEditorCell X20Y1Cell { get; }
            double X19Y2 { get; set; }
            IEditorCell X19Y2Cell { get; }
            double X18Y3 { get; set; }
            IEditorCell X18Y3Cell { get; }
            double X17Y4 { get; set; }
            IEditorCell X17Y4Cell { get; }
            double X16Y5 { get; set; }
            IEditorCell X16Y5Cell { get; }
            double X15Y6 { get; set; }
            IEditorCell X15Y6Cell { get; }
            double X14Y7 { get; set; }
            IEditorCell X14Y7Cell { get; }
            double X13Y8 { get; set; }
            IEditorCell X13Y8Cell { get; }
            double X12Y9 { get; set; }
            IEditorCell X12Y9Cell { get; }
            double X11Y10 { get; set; }
            IEditorCell X11Y10Cell { get; }
            double X10Y11 { get; set; }
            IEditorCell X10Y11Cell { get; }
            double X9Y12 { get; set; }
            IEditorCell X9Y12Cell { get; }
            double X8Y13 { get; set; }
            IEditorCell X8Y13Cell { get; }
            double X7Y14 { get; set; }
            IEditorCell X7Y14Cell { get; }
            double X6Y15 { get; set; }
            IEditorCell X6Y15Cell { get; }
            double X5Y16 { get; set; }
            IEditorCell X5Y16Cell { get; }
            double X4Y17 { get; set; }
            IEditorCell X4Y17Cell { get; }
            double X3Y18 { get; set; }
            IEditorCell X3Y18Cell { get; }
            double X2Y19 { get; set; }
            IEditorCell X2Y19Cell { get; }
    }
}
