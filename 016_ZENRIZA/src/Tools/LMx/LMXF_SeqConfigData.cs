using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies Sequential configuration data.
	/// </summary>
    [Serializable]
    public class LMXF_SeqConfigData
    {
		/// <summary>
		/// Gets or sets the original configuration number of OpticStudio
		/// </summary>
		public int OriginalConfigNumber { get; set; }
		/// <summary>
		/// Gets or sets indices of the field points used in the simulation
		/// </summary>
		public int[] FieldNumbers { get; set; }

		/// <summary>
		/// Gets or sets the ZRD key 
		/// </summary>
		public string ZrdFileKey { get; set; }
		/// <summary>
		/// Gets or sets the CRS key
		/// </summary>
        public string CrsFileKey { get; set; }

		/// <summary>
		/// Gets or sets the key for full field detector
		/// </summary>
	    public string FullFieldKey { get; set; }

		/// <summary>
		/// Gets or sets spot sizes in sequential simulation
		/// </summary>
		public double[] SeqSpotSizes { get; set; }
		/// <summary>
		/// Gets or sets spot sizes in NSC simulation
		/// </summary>
		public double[] NscSpotSizes { get; set; }


		/// <summary>
		/// Gets or sets MTF data in sequential simulation
		/// </summary>
		public double[,] SeqMtfData { get; set; }
		/// <summary>
		/// Gets or sets MTF data in NSC simulation
		/// </summary>
		public double[,] NscMtfData { get; set; }


		/// <summary>
		/// Gets or sets keys of the spot file for optional export
		/// </summary>
		public string[] SeqSpotImageKeys { get; set; }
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
		/// Gets or sets component surfaces in sequential data
		/// </summary>
		public int[] ComponentSurfaces { get; set; }
		/// <summary>
		/// Gets or sets component positions
		/// </summary>
		public double[,] ComponentPositions { get; set; }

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

        /// <summary>
        /// Gets or sets the data of the logical axis
        /// </summary>
        public LMXF_OpticalAxisSurfaceData[] OpticalAxisData { get; set; }
    }
}
