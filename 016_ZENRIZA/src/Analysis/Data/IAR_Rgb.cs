namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


/// <summary>
/// Color channels are single-precision floats, about seven significant digits, unlike the double
/// coordinates beside them in IAR_ScatterPointRgb.
/// </summary>
[ComVisible(true)]
[Guid("F7B1B0F1-4B73-4CB4-9A7E-73962FAF4233")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_Rgb
{
    // R
    /// <summary>
	///  R value.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	float R
	{
		get;
	}

    // G
    /// <summary>
	///  G value.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	float G
	{
		get;
	}

    // B
    /// <summary>
	///  B value.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	float B
	{
		get;
	}
}
