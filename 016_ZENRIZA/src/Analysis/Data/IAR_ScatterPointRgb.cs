namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


/// <summary>
/// Same layout as IAR_ScatterPoint except Value, which returns an IAR_Rgb, so each point carries
/// three float channels.
/// </summary>
[ComVisible(true)]
[Guid("6A0796AB-7F18-4BDE-A71D-60CE339E48A0")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_ScatterPointRgb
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
	IAR_Rgb Value
	{
		get;
	}
}
