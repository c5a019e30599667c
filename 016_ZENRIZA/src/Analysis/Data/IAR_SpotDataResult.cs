namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


/// <summary>
/// Unlike the other result interfaces, every property here has a setter, so a client can change
/// values it reads. Member order is fixed by the dual interface.
/// </summary>
[ComVisible(true)]
[Guid("033B7EDE-0AB4-44CA-8485-F23DBFC188FB")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_SpotDataResult
{
    // X
    /// <summary>
	///  X coordinate of ray intercept with the final surface.
	/// </summary>
	double X
	{
		get; set;
	}

    // Y
    /// <summary>
	///  Y coordinate of ray intercept with the final surface.
	/// </summary>
	double Y
	{
		get; set;
	}

    // Z
    /// <summary>
	///  Z coordinate of ray intercept with the final surface.
	/// </summary>
	double Z
	{
		get; set;
	}

    // L
    /// <summary>
	///  Direction cosine of ray.
	/// </summary>
	double L
	{
		get; set;
	}

    // M
    /// <summary>
	///  Direction cosine of ray.
	/// </summary>
	double M
	{
		get; set;
	}

    // N
    /// <summary>
	///  Direction cosine of ray.
	/// </summary>
	double N
	{
		get; set;
	}

    // Detector_X
    /// <summary>
	///  X value of ray intersection with detector.
	/// </summary>
	double Detector_X
	{
		// Detector_X, Detector_Y and Detector_Z are kept apart from X, Y and Z, the final-surface
		// intercept, so the two points can differ.
		get; set;
	}

    // Detector_Y
    /// <summary>
	///  Y value of ray intersection with detector.
	/// </summary>
	double Detector_Y
	{
		get; set;
	}

    // Detector_Z
    /// <summary>
	///  Z value of ray intersection with detector.
	/// </summary>
	double Detector_Z
	{
		get; set;
	}

    // RefCoord_X
    /// <summary>
	/// Reference point X location (based on reference settings on CODE V Spot Rms analysis.
	/// </summary>
	double RefCoord_X
	{
		// The reference point has only X and Y, with no Z partner, unlike the intercept and
		// detector coordinates.
		get; set;
	}

    // RefCoord_Y
    /// <summary>
	/// Reference point Y location (based on reference settings on CODE V Spot Rms analysis.
	/// </summary>
	double RefCoord_Y
	{
		get; set;
	}

    // RMSSpot_X
    /// <summary>
	///  RMS spot in the X.
	/// </summary>
	double RMSSpot_X
	{
		get; set;
	}

    // RMSSpot_Y
    /// <summary>
	///  RMS spot in the Y.
	/// </summary>
	double RMSSpot_Y
	{
		get; set;
	}

    // RMSSpotSize
    /// <summary>
	///  RMS spot size.
	/// </summary>
	double RMSSpotSize
	{
		get; set;
	}

    // GeoSpotSize
    /// <summary>
	///  Geometric spot size.
	/// </summary>
	double GeoSpotSize
	{
		get; set;
	}
}
