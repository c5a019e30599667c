namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


[ComVisible(true)]
[Guid("10CB0805-6D74-430F-8D18-40045ADA4E43")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_RayData
{
    // Description
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	string Description
	{
		get;
	}

    // NumRays
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	uint NumRays
	{
		// NumRays is unsigned, but GetRay takes a signed int, so indices above int.MaxValue cannot
		// be requested through GetRay.
		get;
	}

    // Rays
    /// <summary>
	/// <para/>
	/// This property is read only. 
    /// </summary>
	IAR_RayInfo[] Rays
	{
		get;
	}

    // GetRay
    /// <summary>
	///  Get the ray at the given index.
	/// <para/>
    /// </summary>
	IAR_RayInfo GetRay(int idx);
}
