using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies the NSC source data in LMXF export.
	/// </summary>
    [Serializable]
    public class LMXF_NscSourceData
    {
		/// <summary>
		/// Gets or sets spot sizes in NSC simulation
		/// </summary>
		public double[] NscSpotSizes { get; set; }
		/// <summary>
		/// Gets or sets MTF data in NSC simulation
		/// </summary>
		public double[,] NscMtfData { get; set; }

		/// <summary>
		/// Gets or sets keys of the spot file for optional export
		/// </summary>
		public string[] NscSpotImageKeys { get; set; }
		/// <summary>
		/// Gets or sets keys of the detector data file for optional export
		/// </summary>
		public string[] DetectorDataKeys { get; set; }

		/// <summary>
		/// Gets or sets source objects in NSC data
		/// </summary>
		public int[] SourceObjects { get; set; }
		/// <summary>
		/// Gets or sets detector objects in NSC data
		/// </summary>
		public int[] DetectorObjects { get; set; }

		/// <summary>
		/// Gets or sets intended paths vs. field points
		/// </summary>
		public int[][] IntendedPaths { get; set; }

		/// <summary>
		/// Gets or sets flux corresponding to the intended paths vs. field points for NSC data
		/// </summary>
		public double[] IntendedPathFlux { get; set; }

		/// <summary>
		/// Gets or sets total flux passing thru the detector for NSC data
		/// </summary>
		public double TotalFlux { get; set; }
	}

	/// <summary>
	/// Specifies the NSC configuration specific data in LMXF export.
	/// </summary>
    [Serializable]
    public class LMXF_NscConfigData
    {
		/// <summary>
		/// Gets or sets the original configuration number of OpticStudio
		/// </summary>
		public int OriginalConfigNumber { get; set; }
		/// <summary>
		/// Gets or sets component objects in NSC data
		/// </summary>
		public int[] ComponentObjects { get; set; }
		/// <summary>
		/// Gets or sets drawing data for exported components
		/// </summary>
		public DrawingComponentData[] DrawingData { get; set; }

		/// <summary>
		/// Gets or sets component positions in NSC data
		/// </summary>
		public double[,] ComponentPositions { get; set; }

		/// <summary>
		/// Gets or sets XY and Irradiance NSC source ray data.
		/// </summary>
		public LMXF_NscSourceData NscSourceData { get; set; }
    }

	/// <summary>
	/// Specifies the NSC related data in LMXF export.
	/// </summary>
	[Serializable]
    public class LMXF_NscData
    {
		/// <summary>
		/// Gets or sets whether the NSC file used is an Irradiance or XY Ray Data Source
		/// </summary>
		public Boolean IsNscSource { get; set; }	// Is it an xy or irradiance NSC File

		/// <summary>
		/// Gets or sets the name of the NSC file.
		/// </summary>
		public string NSCFileName { get; set; }		// Can be different from the default name of the nsc in the output folder
		/// <summary>
		/// Gets or sets the key name for the NSC zar file within the LMX file.
		/// </summary>
		public string NSCFileKey { get; set; }

		/// <summary>
		/// Gets or sets configuration data
		/// </summary>
		public LMXF_NscConfigData[] ConfigData { get; set; }

		/// <summary>
		/// Gets or sets surface associated with the sequential stop surface in NSC mode using logical object and face.
		/// </summary>
		public int StopObjectNumber { get; set; }
		/// <summary>
		/// Gets or sets Face in the stop object that defines the stop surface in NSC mode.
		/// </summary>
		public int StopObjectFace { get; set; }
	}
}
