using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies known material data for drawing exports.
	/// </summary>
	[Serializable]
	public class DrawingMaterialData
	{
		#region Constructor

		/// <summary>  Creates a new instance of DrawingMaterialData class </summary>
		public DrawingMaterialData()
		{
		}

		/// <summary>  Creates a new instance of DrawingMaterialData class </summary>
		public DrawingMaterialData(DrawingMaterialData material)
		{
			// A null source leaves every property null.
			if (material == null) return;

			// Every property is a string or a nullable double, so copying the values gives an
			// object that shares no mutable state with the source.
			Material = material.Material;
			IndexOfRefraction = material.IndexOfRefraction;
			IndexTolerance = material.IndexTolerance;
			AbbeNumber = material.AbbeNumber;
			AbbeTolerance = material.AbbeTolerance;
			Thickness = material.Thickness;
			ThicknessTolerance = material.ThicknessTolerance;
			StressBirefringence = material.StressBirefringence;
			BubblesInclusions = material.BubblesInclusions;
			InhomogeneityStriae = material.InhomogeneityStriae;
			Scratch = material.Scratch;
			Dig = material.Dig;
			ReferenceWL = material.ReferenceWL;
			TransmittedWavefront = material.TransmittedWavefront;
			WavefrontDeformTol = material.WavefrontDeformTol;
			TestWavelengthNM = material.TestWavelengthNM;
		}
		#endregion

		#region  Material Attributes
		/// <summary>
		/// Gets or sets the material attribute.
		/// This property can be null.
		/// </summary>
		public string Material
		{
			get;
			set;
		}
		#endregion

		#region  Refractive Properties (Refractive Surfaces only)
		/// <summary>
		/// Gets or sets the refractive index of the element.
		/// This property can be null.
		/// </summary>
		/// <remarks>Applies to refracting objects only.</remarks>
		public double? IndexOfRefraction
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the refractive index tolerance of the element.
		/// This property can be null.
		/// </summary>
		/// <remarks>Applies to refracting objects only.</remarks>
		public double? IndexTolerance
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the abbe number of the element.
		/// This property can be null.
		/// </summary>
		public double? AbbeNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the abbe number tolerance of the element.
		/// This property can be null.
		/// </summary>
		public double? AbbeTolerance
		{
			get;
			set;
		}
		/// <summary>
		/// Gets or sets the thickness of the element.
		/// This property can be null.
		/// </summary>
		public double? Thickness
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the thickness tolerance of the element.
		/// This property can be null.
		/// </summary>
		public double? ThicknessTolerance
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the stress birefringence of the element.
		/// This property can be null.
		/// </summary>
		public double? StressBirefringence
		{
			get;
			set;
		}
		#endregion

		#region Blank Characteristics

		/// <summary>
		/// Gets or sets the bubbles/inclusions of the element.
		/// This property can be null.
		/// </summary>
		public string BubblesInclusions
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the inhomogeneity/striae of the element.
		/// This property can be null.
		/// </summary>
		public string InhomogeneityStriae
		{
			get;
			set;
		}
		#endregion

		#region Scratch/Dig Quality
		/// <summary>
		/// Gets or sets the scratch of the element.
		/// This property can be null.
		/// </summary>
		public double? Scratch
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the dig of the element.
		/// This property can be null.
		/// </summary>
		public double? Dig
		{
			get;
			set;
		}
		#endregion

		#region Transmission Wavefront
		/// <summary>
		/// Gets or sets the reference wavelength (nm) for the transmission wavefront error.
		/// This property can be null.
		/// </summary>
		public double? ReferenceWL
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the transmitted wavefront error tolerance.
		/// This property can be null.
		/// </summary>
		public string TransmittedWavefront
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the stress induced wavefront deformation tolerance.
		/// This property can be null.
		/// </summary>
		public string WavefrontDeformTol
		{
			get;
			set;
		}
		#endregion

		#region Alvanor Specific Attributes
		/// <summary>
		/// Gets or sets the wavelength in nanometers of the test plate interferogram used to
		/// specify the RMS wavefront deformation across the surface.
		/// This property can be null.
		/// </summary>
		public double? TestWavelengthNM
		{
			get;
			set;
		}
		#endregion
	}
}
