/*
 * Exposes over COM the parameters of a pixel array: X and Y pixel counts, XMinusWidth and
 * YMinusWidth, three angles, a rotation angle and a PixelAddressing choice, each with a same-stem
 * read-only IEditorCell getter. Per-group pixel addresses are reached by index n through
 * PixelAddressGroupNCell, GetPixelAddressGroupN and SetPixelAddressGroupN.
 */
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true), Guid("06604887-B8AC-4337-9C48-BAC64EC4BAE7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObjectMEMS:IObject
    {
        IEditorCell NumberOfXPixelsCell { get; }
        IEditorCell NumberOfYPixelsCell { get; }
        IEditorCell XMinusWidthCell { get; }
        IEditorCell YMinusWidthCell { get; }
        IEditorCell Angle0Cell { get; }
        IEditorCell Angle1Cell { get; }
        IEditorCell Angle2Cell { get; }
        IEditorCell RotationAngleCell { get; }
        IEditorCell PFlagCell { get; }
        int NumberOfXPixels { get; set; }
        int NumberOfYPixels { get; set; }
        double XMinusWidth { get; set; }
        double YMinusWidth { get; set; }
        double Angle0 { get; set; }
        double Angle1 { get; set; }
        double Angle2 { get; set; }
        double RotationAngle { get; set; }
        /// <summary>
        /// PFlag is an enum of type PixelAddressing, so COM callers pass its integer value.
        /// </summary>
        PixelAddressing PFlag { get; set; }
        /// <summary>
        /// The same n selects a group's cell and its int value. The interface sets no range for n
        /// and does not link it to the pixel counts or to PFlag.
        /// </summary>
        IEditorCell PixelAddressGroupNCell(int n);
        int GetPixelAddressGroupN(int n);
        void SetPixelAddressGroupN(int n, int Value);
    }
}
