/*
 * Typed view of an aspheric surface with separate X and Y min and max extents, X and Y decenter
 * and a rectangle flag. These sit on top of radius, conic, a term count and indexed power terms.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"D4ABFE0C-1509-4693-AE69-ECCB136AB795")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAsphericSurface2 : IObject
    {
        IEditorCell RadiusCell { get; }
        IEditorCell ConicCell { get; }
        IEditorCell MaxXCell { get; }
        IEditorCell MaxYCell { get; }
        IEditorCell MinXCell { get; }
        IEditorCell MinYCell { get; }
        IEditorCell DecenterXCell { get; }
        IEditorCell DecenterYCell { get; }
        IEditorCell IsRectangleCell { get; }
        IEditorCell NumberOfTermsCell { get; }
        IEditorCell RPowerICell(int i);
 
        double Radius { get; set; }
        double Conic { get; set; }
        double MaxX { get; set; }
        double MaxY { get; set; }
        double MinX { get; set; }
        double MinY { get; set; }
        double DecenterX { get; set; }
        double DecenterY { get; set; }
        /// <summary>
        /// IsRectangle is a bool and NumberOfTerms is an int; the other value properties are
        /// double.
        /// </summary>
        bool IsRectangle { get; set; }
        int NumberOfTerms { get; set; }

        /// <summary>
        /// Indexed terms use the same get and set method pair as the first aspheric surface view,
        /// with RPowerICell(i) giving the cell for each index.
        /// </summary>
        double GetRPowerI(int i);
        void SetRPowerI(int i, double v);

    }
}
