/*
 * Typed view of an annular volume object, with min and max X and Y extents for the front and rear
 * faces, a Z length, and X and Y angles for front and back.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"F70D36DD-F311-4E49-ABC3-5B9B732EAB86")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectAnnularVolume : IObject
    {
        /// <summary>
        /// Each of the 13 read-only cells has a settable double with the same base name below; the
        /// angles use Back where the extents use Rear.
        /// </summary>
        IEditorCell FrontXMinCell { get; }
        IEditorCell FrontYMinCell { get; }
        IEditorCell RearXMinCell { get; }
        IEditorCell RearYMinCell { get; }
        IEditorCell FrontXMaxCell { get; }
        IEditorCell FrontYMaxCell { get; }
        IEditorCell RearXMaxCell { get; }
        IEditorCell RearYMaxCell { get; }
        IEditorCell ZLengthCell { get; }
        IEditorCell FrontXAngleCell { get; }
        IEditorCell FrontYAngleCell { get; }
        IEditorCell BackXAngleCell { get; }
        IEditorCell BackYAngleCell { get; }

        double FrontXMin { get; set; }
        double FrontYMin { get; set; }
        double RearXMin { get; set; }
        double RearYMin { get; set; }
        double FrontXMax { get; set; }
        double FrontYMax { get; set; }
        double RearXMax { get; set; }
        double RearYMax { get; set; }
        double ZLength { get; set; }
        double FrontXAngle { get; set; }
        double FrontYAngle { get; set; }
        double BackXAngle { get; set; }
        double BackYAngle { get; set; }
    }
}
