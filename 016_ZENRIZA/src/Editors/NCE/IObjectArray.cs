/*
 * Typed view of an array object. It refers to a parent object by number and holds counts along X,
 * Y and Z, four delta vectors, X-minus, Y-minus and Z-minus vectors, tilts, draw limit and
 * boundary settings, and maximum extents. The 33 read-only IEditorCell properties pair by base
 * name with 33 settable properties below.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"A530DDB6-6B4D-45A9-B3ED-C0E3ED56CED4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectArray : IObject
    {
        IEditorCell ParentObjectNumberCell { get; }
        IEditorCell NumberXCell { get; }
        IEditorCell NumberYCell { get; }
        IEditorCell NumberZCell { get; }
        IEditorCell Delta1XCell { get; }
        IEditorCell Delta1YCell { get; }
        IEditorCell Delta1ZCell { get; }
        /// <summary>
        /// The X-minus, Y-minus and Z-minus groups each hold three cells, for X, Y and Z, giving
        /// nine in all.
        /// </summary>
        IEditorCell XminusXCell { get; }
        IEditorCell XminusYCell { get; }
        IEditorCell XminusZCell { get; }
        IEditorCell YminusXCell { get; }
        IEditorCell YminusYCell { get; }
        IEditorCell YminusZCell { get; }
        IEditorCell ZminusXCell { get; }
        IEditorCell ZminusYCell { get; }
        IEditorCell ZminusZCell { get; }
        IEditorCell TiltXCell { get; }
        IEditorCell TiltYCell { get; }
        IEditorCell TiltZCell { get; }
        IEditorCell DrawLimitCell { get; }
        IEditorCell DrawBoundaryCell { get; }
        /// <summary>
        /// Delta2 to Delta4 are declared after the draw cells and apart from Delta1, so the list
        /// order is not numeric.
        /// </summary>
        IEditorCell Delta2XCell { get; }
        IEditorCell Delta2YCell { get; }
        IEditorCell Delta2ZCell { get; }
        IEditorCell Delta3XCell { get; }
        IEditorCell Delta3YCell { get; }
        IEditorCell Delta3ZCell { get; }
        IEditorCell Delta4XCell { get; }
        IEditorCell Delta4YCell { get; }
        IEditorCell Delta4ZCell { get; }
        IEditorCell MaximumXCell { get; }
        IEditorCell MaximumYCell { get; }
        IEditorCell MaximumZCell { get; }

        /// <summary>
        /// ParentObjectNumber, NumberX, NumberY and NumberZ are int, and so are DrawLimit and
        /// DrawBoundary further down; the rest are double.
        /// </summary>
        int ParentObjectNumber { get; set; }
        int NumberX { get; set; }
        int NumberY { get; set; }
        int NumberZ { get; set; }
        double Delta1X { get; set; }
        double Delta1Y { get; set; }
        double Delta1Z { get; set; }
        double XminusX { get; set; }
        double XminusY { get; set; }
        double XminusZ { get; set; }
        double YminusX { get; set; }
        double YminusY { get; set; }
        double YminusZ { get; set; }
        double ZminusX { get; set; }
        double ZminusY { get; set; }
        double ZminusZ { get; set; }
        double TiltX { get; set; }
        double TiltY { get; set; }
        double TiltZ { get; set; }
        /// <summary>
        /// DrawLimit and DrawBoundary are integers, and this interface does not define what each
        /// value selects.
        /// </summary>
        int DrawLimit { get; set; }
        int DrawBoundary { get; set; }
        double Delta2X { get; set; }
        double Delta2Y { get; set; }
        double Delta2Z { get; set; }
        double Delta3X { get; set; }
        double Delta3Y { get; set; }
        double Delta3Z { get; set; }
        double Delta4X { get; set; }
        double Delta4Y { get; set; }
        double Delta4Z { get; set; }
        double MaximumX { get; set; }
        double MaximumY { get; set; }
        double MaximumZ { get; set; }
    }
}
