namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;


/// <summary>
/// Selects one field by number, or all fields. Both setters return an IMessage for the caller to
/// check.
/// </summary>
[ComVisible(true)]
[Guid("88F2D30A-46AC-4074-B541-2768185B9A8D")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_Field
{
    // GetFieldNumber
    /// <summary>
    /// Get the current field number
    /// </summary>
    public int GetFieldNumber();

    // SetFieldNumber
    /// <summary>
    /// Set the field number.
    /// </summary>
    public IMessage SetFieldNumber(int N);

    // UseAllFields
    /// <summary>
    /// Configures the operands to use all the fields.
    /// </summary>
    public IMessage UseAllFields();
}
