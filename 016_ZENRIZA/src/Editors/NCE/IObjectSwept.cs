/*
 * Declares the COM dual interface for a swept object: a parent object number, three-component
 * center, axis and plane vectors, an angle, an end-cap choice and a volume flag. Each parameter is
 * exposed as an editor cell and as a typed value.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("7AF8B68A-3A0D-48B8-9221-0BC69BC579D1")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectSwept : IObject
    {
        /// <summary>
        /// The thirteen cells are listed in the same order as the thirteen values below; keep both
        /// lists in step, because vtable slots follow declaration order.
        /// </summary>
        IEditorCell ParentObjectNumberCell { get; }
        IEditorCell CenterXCell { get; }
        IEditorCell CenterYCell { get; }
        IEditorCell CenterZCell { get; }
        IEditorCell AxisXCell { get; }
        IEditorCell AxisYCell { get; }
        IEditorCell AxisZCell { get; }
        IEditorCell PlaneXCell { get; }
        IEditorCell PlaneYCell { get; }
        IEditorCell PlaneZCell { get; }
        IEditorCell AngleCell { get; }
        IEditorCell EndCapsCell { get; }
        IEditorCell IsVolumeCell { get; }
        int ParentObjectNumber { get; set; }
        double CenterX { get; set; }
        double CenterY { get; set; }
        double CenterZ { get; set; }
        double AxisX { get; set; }
        double AxisY { get; set; }
        double AxisZ { get; set; }
        double PlaneX { get; set; }
        double PlaneY { get; set; }
        double PlaneZ { get; set; }
        double Angle { get; set; }
        /// <summary>
        /// EndCaps is typed by the EndCapOptions enum, so COM clients pass its underlying integer
        /// value.
        /// </summary>
        EndCapOptions EndCaps { get; set; }
        bool IsVolume { get; set; }
    }
}
