namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;


/// <summary>
/// Selects one wavelength by number, or all of them. Both changes return an IMessage that the
/// caller should check.
/// </summary>
[ComVisible(true)]
[Guid("5332E4E7-51DE-4EF6-9D30-564F8695840C")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_Wavelength
{
    // GetWavelengthNumber
    /// <summary>
    /// Get the current wavelength number
    /// </summary>
    public int GetWavelengthNumber();

    // SetWavelengthNumber
    /// <summary>
    /// Set the wavelength number
    /// </summary>
    public IMessage SetWavelengthNumber(int N);

    // UseAllWavelengths
    /// <summary>
    /// Configures the operands to use all the wavelengths.
    /// </summary>
    public IMessage UseAllWavelengths();
}
