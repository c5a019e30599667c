namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


/// <summary>
/// Matches IAR_ScatterPointRgb in X and Y; only Value differs, a plain double here instead of an
/// IAR_Rgb.
/// </summary>
[ComVisible(true)]
[Guid("2CAC9767-602E-4B98-9700-2E4E72A69D28")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_ScatterPoint
{
    // X
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double X
	{
		get;
	}

    // Y
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Y
	{
		get;
	}

    // Value
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double Value
	{
		get;
	}
}
