/*
 * Adds eight double parameters to ISurface for COM clients: decenter, tilt, three named terms and
 * an angle. Each has a paired IEditorCell accessor.
 */
namespace ZENRIZA.Editors.LDE
{
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("33A7F8DA-435D-40D9-813B-7F196BC86812")]
    public interface ISurfaceIrregular : ZENRIZA.Editors.LDE.ISurface
    {
        /// <summary>
        /// Decenter and tilt come as X and Y pairs, and each pair is set through two separate
        /// properties.
        /// </summary>
        IEditorCell Decenter_X_Cell { get; }
        IEditorCell Decenter_Y_Cell { get; }
        IEditorCell TiltAbout_X_Cell { get; }
        IEditorCell TiltAbout_Y_Cell { get; }
        IEditorCell SphericalCell { get; }
        IEditorCell AstigmatismCell { get; }
        IEditorCell ComaCell { get; }
        IEditorCell AngleCell { get; }
        double Decenter_X { get; set; }
        double Decenter_Y { get; set; }
        double TiltAbout_X { get; set; }
        double TiltAbout_Y { get; set; }
        double Spherical { get; set; }
        double Astigmatism { get; set; }
        double Coma { get; set; }
        double Angle { get; set; }
    }
}
