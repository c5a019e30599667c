namespace ZENRIZA.Analysis.Data;
using System.Runtime.InteropServices;


/// <summary>
/// Each Get...For method returns one value for a field and wavelength pair, so the matrix holds
/// NumberOfFields times NumberOfWavelengths entries; 3 fields and 2 wavelengths give 6 of each
/// value. Member order is fixed by the dual interface.
/// </summary>
[ComVisible(true)]
[Guid("A3CF12B7-6361-41C1-BCE5-11B246C07227")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAR_SpotDataResultMatrix
{
    // Get_X_For
    /// <summary>
	/// Gets the X intercept at the final surface for a given field.
	/// </summary>
	double Get_X_For(int fieldN, int waveN);

    // Get_Y_For
    /// <summary>
	/// Gets the Y intercept at the final surface for a given field.
	/// </summary>
	double Get_Y_For(int fieldN, int waveN);

    // Get_Z_For
    /// <summary>
	/// Gets the Z intercept at the final surface for a given field.
	/// </summary>
	double Get_Z_For(int fieldN, int waveN);

    // Get_L_For
    /// <summary>
	/// Gets the L coordinate at the final surface for a given field.
	/// </summary>
	double Get_L_For(int fieldN, int waveN);

    // Get_M_For
    /// <summary>
	/// Gets the M coordinate at the final surface for a given field.
	/// </summary>
	double Get_M_For(int fieldN, int waveN);

    // Get_N_For
    /// <summary>
	/// Gets the N coordinate at the final surface for a given field.
	/// </summary>
	double Get_N_For(int fieldN, int waveN);

    // GetDetector_X_For
    /// <summary>
	/// Gets the Detector X intercept for a given field.
	/// </summary>
	double GetDetector_X_For(int fieldN, int waveN);

    // GetDetector_Y_For
    /// <summary>
	/// Gets the Detector Y intercept for a given field.
	/// </summary>
	double GetDetector_Y_For(int fieldN, int waveN);

    // GetDetector_Z_For
    /// <summary>
	/// Gets the Detector Z intercept for a given field.
	/// </summary>
	double GetDetector_Z_For(int fieldN, int waveN);

    // GetGeoSpotSizeFor
    /// <summary>
	/// Gets the geometric spot size for the given field.
	/// </summary>
	double GetGeoSpotSizeFor(int fieldN, int waveN);

    // GetRMSSpotSizeFor
    /// <summary>
	/// Gets the rms spot size for the given field.
	/// </summary>
	double GetRMSSpotSizeFor(int fieldN, int waveN);

    // GetRMSSpot_X_For
    /// <summary>
	/// Gets the X portion of the rms spot for the given field.
	/// </summary>
	double GetRMSSpot_X_For(int fieldN, int waveN);

    // GetRMSSpot_Y_For
    /// <summary>
	/// Gets the Y portion of the rms spot for the given field.
	/// </summary>
	double GetRMSSpot_Y_For(int fieldN, int waveN);

    // GetReferenceCoordinate_X_For
    /// <summary>
	/// Gets the reference coordinate in X for the given field.
	/// </summary>
	double GetReferenceCoordinate_X_For(int fieldN, int waveN);

    // GetReferenceCoordinate_Y_For
    /// <summary>
	/// Gets the reference coordinate in Y for the given field.
	/// </summary>
	double GetReferenceCoordinate_Y_For(int fieldN, int waveN);

    // HalfWidth_X
    /// <summary>
	/// Determines the largest X range of all the fields.
	/// </summary>
	double HalfWidth_X
	{
		// HalfWidth_X and HalfWidth_Y are single values taken over all fields, so they take no
		// fieldN or waveN.
		get;
	}

    // HalfWidth_Y
    /// <summary>
	/// Determines the largest Y range of all the fields.
	/// </summary>
	double HalfWidth_Y
	{
		get;
	}

    // MaxRadius
    /// <summary>
	/// Determines the largest RMS spot size radius for all the fields.
	/// </summary>
	double MaxRadius
	{
		get;
	}

    // MeanRadius
    /// <summary>
	/// Determines the mean RMS spot size radius for all the fields.
	/// </summary>
	double MeanRadius
	{
		// When MaxRadius and MeanRadius cover the same RMS radii, the mean cannot exceed the
		// maximum; radii 2, 4 and 9 give MeanRadius 5 and MaxRadius 9.
		get;
	}

    // NumberOfFields
    /// <summary>
	///  Gets the number of fields.
	/// </summary>
	int NumberOfFields
	{
		// NumberOfFields and NumberOfWavelengths are signed ints, the same type as the fieldN and
		// waveN arguments, so loop bounds and indices share one type.
		get;
	}

    // NumberOfWavelengths
    /// <summary>
	///  Gets the number of wavelengths.
	/// </summary>
	int NumberOfWavelengths
	{
		get;
	}
}
