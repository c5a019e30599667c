using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies the sequential data related to LMXF export.
	/// </summary>
    [Serializable]
    public class LMXF_SeqData
    {
		/// <summary>
		/// Gets or sets the name of the sequential file.
		/// </summary>
		public string SEQFileName { get; set; }	// Can be different from the default name of the zax in the output folder
		/// <summary>
		/// Gets or sets the key name for the sequential zax file within the LMX file.
		/// </summary>
		public string SEQFileKey { get; set; }

		/// <summary>
		/// Gets or sets the maximum frequency in lines/mm for MTF data
		/// </summary>
		public double MaxMtfFreq { get; set; }

		/// <summary>
		/// Gets or sets the DeltaSpotUM.
		/// </summary>
		public double DeltaSpotUM { get; set; }
		/// <summary>
		/// Gets or sets the DeltaSpotPct.
		/// </summary>
		public double DeltaSpotPct { get; set; }
		/// <summary>
		/// Gets or sets whether to tighten criterion delta spot when 
		/// the beam clip between a source and a surface is less than or equal
		/// to DeltaBeamClipPct
		/// </summary>
		public Boolean DeltaSpotUsePct { get; set; }
		/// <summary>
		/// Gets or sets the DeltaBeamClipPct.
		/// </summary>
		public double DeltaBeamClipPct { get; set; }
		/// <summary>
		/// Gets or sets the DeltaImgContPct.
		/// </summary>
		public double DeltaImgContPct { get; set; }

		/// <summary>
		/// Gets or sets configuration data
		/// </summary>
		public LMXF_SeqConfigData[] ConfigData { get; set; }

		/// <summary>
		/// Gets or sets whether this analysis degraded from the higher level or not
		/// </summary>
		public Boolean IsCopiedData { get; set; }

		/// <summary>
		/// Gets or sets the angle in degrees a ray must be parallel to a NSC surface normal
		/// to be considered aligned.
		/// Used as an additional criterion after the popular ray packing search.
		/// </summary>
        public double CriticalRayAngleTolerance { get; set; }

		/// <summary>
		/// Gets or sets the position coordinates in local lens units that a ray
		/// must be in to be considered at the same position as another ray.
		/// Used as an additional criterion after the popular ray packing search.
		/// </summary>
        public double CriticalRayPositionTolerance { get; set; }

		/// <summary>
		/// Gets or sets the number of analysis rays.
		/// </summary>
		public int NumberOfAnalysisRays { get; set; }

        /// <summary>
        /// Provides a default value for <see cref="CriticalRayAngleTolerance"/>
        /// </summary>
        public static readonly double DefaultCriticalRayAngleTolerance = 0.001;

        /// <summary>
        /// Provides a default value for <see cref="CriticalRayPositionTolerance"/>
        /// </summary>
        public static readonly double DefaultCriticalRayPositionTolerance = 0.001;
    }
}
