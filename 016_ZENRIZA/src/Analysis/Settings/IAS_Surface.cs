namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;

/// <summary>
/// Picks the surface by number, or by the image or objective shortcut. Each setter returns an
/// IMessage for the caller to check.
/// </summary>
[ComVisible(true)]
[Guid("6D82ABB7-7B0E-4EA0-BC92-A94CC09768CD")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_Surface
{
    // GetSurfaceNumber
    /// <summary>
    /// Get the current surface number
    /// </summary>
    public int GetSurfaceNumber();

    // SetSurfaceNumber
    /// <summary>
    /// Set the surface number
    /// </summary>
    public IMessage SetSurfaceNumber(int N);

    // UseImageSurface
    /// <summary>
    /// Use the image surface.
    /// </summary>
    public IMessage UseImageSurface();

    // UseObjectiveSurface
    /// <summary>
    /// Use the objective surface.
    /// </summary>
    public IMessage UseObjectiveSurface();
}
