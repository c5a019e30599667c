using System;

namespace ZENRIZA.Tools.LMx
{
    /// <summary>
    /// Specifies general settings related LMXF export.
    /// </summary>
    [Serializable]
	public class LMXF_GeneralSettings
	{
		/// <summary>
		/// Gets or sets whether the configuration is editable or not.
		/// </summary>
		public Boolean IsEditable { get; set; }

		/// <summary>
		/// Gets or sets whether to convert the stop to the entrance pupil of NSC systems or not.
		/// </summary>
		public Boolean ConvertStopToNSCAperture { get; set; }
		/// <summary>
		/// Gets or sets the stop mechanical half width.
		/// </summary>
		public double StopMechanicalHalfWidth { get; set; }

		/// <summary>
		/// Gets or sets whether to include scatter effects in NSC simulation or not.
		/// </summary>
		public Boolean IncludeScatter { get; set; }
		/// <summary>
		/// Gets or sets whether to include split rays(Split NSC detectors per path into coherent subgroups) in NSC simulation or not
		/// </summary>
		public Boolean IncludeSplitting { get; set; }

		/// <summary>
		/// Gets or sets the precision of the simulation.
		/// </summary>
		public int Precision { get; set; }

	    /// <summary>
	    /// Gets or sets the platform for which the data will be generated: interferometric or non-interferometric
	    /// </summary>
	    public LMXF_Platforms TargetPlatform { get; set; }

        /// <summary>
        /// Gets or sets the notes. 
        /// </summary>		
        public string Notes { get; set; }
    }
}
