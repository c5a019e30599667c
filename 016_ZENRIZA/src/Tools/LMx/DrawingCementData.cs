using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies cemented surface related data for drawing parameters.
	/// </summary>
	[Serializable]
	public class DrawingCementData
	{
		#region Constructor

		/// <summary>  Creates a new instance of DrawingCementData class </summary>
		public DrawingCementData()
		{
		}

		/// <summary>  Creates a new instance of DrawingCementData class </summary>
		public DrawingCementData(DrawingCementData cement)
		{
			// A null source leaves every property null.
			if (cement == null) return;

			// All properties are strings or nullable doubles, so this copy shares no mutable state
			// with the source.
			CementType = cement.CementType;
			CementWedge = cement.CementWedge;
			SurfaceImpTol = cement.SurfaceImpTol;
			TransmitWavefront = cement.TransmitWavefront;
			RotationalInvariant = cement.RotationalInvariant;
			LocalizedImpTol = cement.LocalizedImpTol;
		}
		#endregion
		#region Cement attributes
		/// <summary>
		/// Gets or sets the cement type.
		/// This property can be null.
		/// </summary>
		public string CementType
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the cement wedge.
		/// This property can be null.
		/// </summary>
		public double? CementWedge
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the surface imperfection tolerance.
		/// This property can be null.
		/// </summary>
		public double? SurfaceImpTol
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the transmitted wavefront error.
		/// This property can be null.
		/// </summary>
		public double? TransmitWavefront
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the rotational invariant.
		/// This property can be null.
		/// </summary>
		public double? RotationalInvariant
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the localized imperfection tolerance.
		/// This property can be null.
		/// </summary>
		public double? LocalizedImpTol
		{
			get;
			set;
		}
        #endregion
    }
}
