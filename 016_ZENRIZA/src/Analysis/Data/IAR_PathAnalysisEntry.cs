namespace ZENRIZA.Analysis.Data;

using System.Runtime.InteropServices;


/// <summary>
/// Read-only summary of one ray path. The Guid is the identity COM clients bind to, and a dual
/// interface exposes members in declaration order as vtable slots, so new members go only at the
/// end.
/// </summary>
[ComVisible(true)]
[Guid("6BF1DFF7-E038-4661-BE64-04F3AF547816")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_PathAnalysisEntry
{
    // PathNumber
    /// <summary>
	///  The path number.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	uint PathNumber
	{
		get;
	}

    // RaysInPath
    /// <summary>
	///  The number of rays in path.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	ulong RaysInPath
	{
		// This count is a 64-bit unsigned value while the other counts are 32-bit, so clients must
		// read it into a 64-bit type.
		get;
	}

    // HitsInPath
    /// <summary>
	///  The number of hits in path.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	uint HitsInPath
	{
		get;
	}

    // GhostsInPath
    /// <summary>
	///  The number of ghosts in path.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	uint GhostsInPath
	{
		get;
	}

    // UniqueObjectsInPath
    /// <summary>
	///  The number of unique objects in path.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	uint UniqueObjectsInPath
	{
		get;
	}

    // TotalPathFlux
    /// <summary>
	///  The total path flux.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	double TotalPathFlux
	{
		get;
	}

    // NumberOfObjectsInPath
    /// <summary>
	///  The number of objects the ray struck.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	uint NumberOfObjectsInPath
	{
		get;
	}

    // PathObjectList
    /// <summary>
	///  The array of objects the ray struck,
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int[] PathObjectList
	{
		get;
	}

    // GetPathObjectNumber
    /// <summary>
	///  Get ray path object.
	/// <para/>
    /// </summary>
	int GetPathObjectNumber(int objectNumber);

    // PathSource
    /// <summary>
	///  Source of the path.
	/// <para/>
	/// This property is read only. 
    /// </summary>
	int PathSource
	{
		get;
	}
}
