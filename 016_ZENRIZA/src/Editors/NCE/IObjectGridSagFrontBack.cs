/*
 * Exposes, as a COM-visible interface, the editable parameters of an object with a front and a
 * rear face. The object-wide values are a half-width pair and a thickness. Each face has a radius,
 * a conic, eight even-power coefficients (2 through 16), an interpolation choice, decenters, three
 * tilts, an order choice and grid decenters. Every value property has a read-only IEditorCell
 * getter with the same stem plus "Cell", so callers can either read and write the typed value or
 * reach the cell behind it. The Front and Rear groups mirror each other member for member.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    /// <summary>
    /// InterfaceIsDual lets COM clients call members through the vtable or through IDispatch.
    /// Vtable slots follow declaration order, and clients bind to this Guid. Reordering, inserting
    /// or removing members therefore changes the layout that existing clients expect.
    /// </summary>
    [ComVisible(true), Guid("6482DD30-1A0D-4553-870C-D70CCA2484B9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectGridSagFrontBack:IObject
    {
        /// <summary>
        /// The cell block lists the same stems in the same order as the value block that starts at
        /// XHalfWidth, so the Nth cell getter pairs with the Nth value property.
        /// </summary>
        IEditorCell XHalfWidthCell { get; }
        IEditorCell YHalfWidthCell { get; }
        IEditorCell FrontRadiusCell { get; }
        IEditorCell FrontConicCell { get; }
        IEditorCell FrontRPower2Cell { get; }
        IEditorCell FrontRPower4Cell { get; }
        IEditorCell FrontRPower6Cell { get; }
        IEditorCell FrontRPower8Cell { get; }
        IEditorCell FrontRPower10Cell { get; }
        IEditorCell FrontRPower12Cell { get; }
        IEditorCell FrontRPower14Cell { get; }
        IEditorCell FrontRPower16Cell { get; }
        /// <summary>
        /// This cell and FrontOrderCell back enum-typed values rather than doubles, and the Rear
        /// group repeats the same pattern.
        /// </summary>
        IEditorCell FrontInterpolateCell { get; }
        IEditorCell FrontXDecenterCell { get; }
        IEditorCell FrontYDecenterCell { get; }
        IEditorCell FrontTiltXCell { get; }
        IEditorCell FrontTiltYCell { get; }
        IEditorCell FrontTiltZCell { get; }
        IEditorCell FrontOrderCell { get; }
        IEditorCell FrontGridXDecenterCell { get; }
        IEditorCell FrontGridYDecenterCell { get; }
        /// <summary>
        /// Thickness sits between the Front and Rear groups. Apart from the two half-widths, it is
        /// the only value not prefixed Front or Rear.
        /// </summary>
        IEditorCell ThicknessCell { get; }
        IEditorCell RearRadiusCell { get; }
        IEditorCell RearConicCell { get; }
        IEditorCell RearRPower2Cell { get; }
        IEditorCell RearRPower4Cell { get; }
        IEditorCell RearRPower6Cell { get; }
        IEditorCell RearRPower8Cell { get; }
        IEditorCell RearRPower10Cell { get; }
        IEditorCell RearRPower12Cell { get; }
        IEditorCell RearRPower14Cell { get; }
        IEditorCell RearRPower16Cell { get; }
        IEditorCell RearInterpolateCell { get; }
        IEditorCell RearXDecenterCell { get; }
        IEditorCell RearYDecenterCell { get; }
        IEditorCell RearTiltXCell { get; }
        IEditorCell RearTiltYCell { get; }
        IEditorCell RearTiltZCell { get; }
        IEditorCell RearOrderCell { get; }
        IEditorCell RearGridXDecenterCell { get; }
        IEditorCell RearGridYDecenterCell { get; }
        double XHalfWidth { get; set; }
        double YHalfWidth { get; set; }
        double FrontRadius { get; set; }
        double FrontConic { get; set; }
        double FrontRPower2 { get; set; }
        double FrontRPower4 { get; set; }
        double FrontRPower6 { get; set; }
        double FrontRPower8 { get; set; }
        double FrontRPower10 { get; set; }
        double FrontRPower12 { get; set; }
        double FrontRPower14 { get; set; }
        double FrontRPower16 { get; set; }
        /// <summary>
        /// Typed as InterpolateChoices, so .NET callers can assign only that enum's values without
        /// a cast. COM callers pass the enum's integer value.
        /// </summary>
        InterpolateChoices FrontInterpolate { get; set; }
        double FrontXDecenter { get; set; }
        double FrontYDecenter { get; set; }
        double FrontTiltX { get; set; }
        double FrontTiltY { get; set; }
        double FrontTiltZ { get; set; }
        /// <summary>
        /// OrderChoices is an enum as well. An order elsewhere in this namespace, such as the
        /// hologram Order, is a plain double, so the two are not interchangeable.
        /// </summary>
        OrderChoices FrontOrder { get; set; }
        double FrontGridXDecenter { get; set; }
        double FrontGridYDecenter { get; set; }
        double Thickness { get; set; }
        double RearRadius { get; set; }
        double RearConic { get; set; }
        double RearRPower2 { get; set; }
        double RearRPower4 { get; set; }
        double RearRPower6 { get; set; }
        double RearRPower8 { get; set; }
        double RearRPower10 { get; set; }
        double RearRPower12 { get; set; }
        double RearRPower14 { get; set; }
        double RearRPower16 { get; set; }
        InterpolateChoices RearInterpolate { get; set; }
        double RearXDecenter { get; set; }
        double RearYDecenter { get; set; }
        double RearTiltX { get; set; }
        double RearTiltY { get; set; }
        double RearTiltZ { get; set; }
        OrderChoices RearOrder { get; set; }
        double RearGridXDecenter { get; set; }
        double RearGridYDecenter { get; set; }
    }
}
