using System.Collections.Generic;
using System;
using System.Linq;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifices Surface related data for drawing parameters.
	/// </summary>
	[Serializable]
	public class DrawingSurfaceData
	{
		#region Constructor
		/// <summary>Creates a new instance of DrawingSurfaceData class.</summary>
		public DrawingSurfaceData()
		{
		}

		/// <summary>Creates a copy of a DrawingSurfaceData object.</summary>
		/// <param name="data">The DrawingSurfaceData object to be copied.</param>
		public DrawingSurfaceData(DrawingSurfaceData data)
		{
			// A null source leaves every property at its default.
			if (data == null) return;

			ClearAperture = data.ClearAperture;
			ClearApertureTolerance = data.ClearApertureTolerance;
			Radius = data.Radius;
			RadiusTolerance = data.RadiusTolerance;
			Conic = data.Conic;

			Coating = data.Coating;
			PowerIrr = data.PowerIrr;
			TiltWedge = data.TiltWedge;
			ImperfectionTolerance = data.ImperfectionTolerance;
			ProtectionChamfer = data.ProtectionChamfer;
			PaintNotes = data.PaintNotes;
			SurfaceTexture = data.SurfaceTexture;

			VertexRadius = data.VertexRadius;
			VertexRadiusTolerance = data.VertexRadiusTolerance;
			IrregularityFormError = data.IrregularityFormError;
			SlopeError = data.SlopeError;
			CentrationDecentration = data.CentrationDecentration;

			// The arrays are cloned, so the copy and the source never share them. The other
			// properties are values or strings.
			AsphereCoefficients = data.AsphereCoefficients?.Clone() as double[];
			SagData = data.SagData?.Clone() as double[];
			SagDataSemiDiameter = data.SagDataSemiDiameter;
			SagTable = data.SagTable?.Clone() as double[,];
			SagTableWidth = data.SagTableWidth;
			SagTableHeight = data.SagTableHeight;

			SurfaceName = data.SurfaceName;
			SurfaceType = data.SurfaceType;
			LaserPowerDamage = data.LaserPowerDamage;
			ReferenceWavelengthNM = data.ReferenceWavelengthNM;
		}
		#endregion

		#region Surface General Specifications
        /// <summary>
		/// Determines the clear aperture.
		/// This property can be null.
		/// </summary>
		public double? ClearAperture
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the clear aperture tolerance.
		/// This property can be null.
		/// </summary>
		public double? ClearApertureTolerance
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the surface radius.
		/// This property can be null.
		/// </summary>
		public double? Radius
		{
			get;
            set;
		}


		/// <summary>
		/// Determines the surface radius tolerance.
		/// This property can be null.
		/// </summary>
		public double? RadiusTolerance
		{
			get;
			set;
		}

		[Obsolete]
		public double? FTWPct { get; set; }

		[Obsolete]
		public double? FTWMin { get; set; }
		
		[Obsolete]
		public double? FTWMax { get; set; }

		/// <summary>
		/// Determines the conic.
		/// This property can be null.
		/// </summary>
		public double? Conic
		{
			get;
			set;
		}

		#endregion
		#region Optical coatings, Cleanliness and Abrasions

		/// <summary>
		/// Determines the Coating.
		/// This property can be null.
		/// </summary>
		public string Coating
		{
			get;
			set;
		}


		/// <summary>
		/// Determines the power irradiance.
		/// This property can be null.
		/// </summary>
		public string PowerIrr
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the tilt wedge tolerance.
		/// This property can be null.
		/// </summary>
		public double? TiltWedge
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the imperfection tolerance.
		/// This property can be null.
		/// </summary>
		public string ImperfectionTolerance
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the protection chamfer.
		/// This property can be null.
		/// </summary>
		public double? ProtectionChamfer
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the paint notes.
		/// This property can be null.
		/// </summary>
		public string PaintNotes
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the surface texture.
		/// This property can be null.
		/// </summary>
		public string SurfaceTexture
		{
			get;
			set;
		}
		#endregion

		#region Aspheres
		/// <summary>
		/// Determines whether the surface is aspheric or not.
		/// </summary>
		/// <remarks>
		/// If IsAspheric returns true, then the AsphereCoefficients contains coefficients of the rotationally 
		/// symmetric aspheric surface in polynomial form.
		/// </remarks>
		public bool IsAspheric
		{
			// Only a null array means not aspheric. An empty or all-zero array still counts as
			// aspheric.
			get { return AsphereCoefficients!=null; }
		}

		/// <summary>
		/// Determines the vertex radius.
		/// This property can be null.
		/// </summary>
		public double? VertexRadius
		{
			get;
			set;
		}


		/// <summary>
		/// Determines the vertex radius tolerance.
		/// This property can be null.
		/// </summary>
		public double? VertexRadiusTolerance
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the irregularity form error.
		/// This property can be null.
		/// </summary>
		public string IrregularityFormError
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the slope error.
		/// This property can be null.
		/// </summary>
		public double? SlopeError
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the centration/descentration.
		/// This property can be null.
		/// </summary>
		public double? CentrationDecentration
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the asphere coefficients for the surface.
		/// This property can be null.
		/// </summary>
		public double[] AsphereCoefficients
		{
			get;
            set;
		}

		/// <summary>
		/// The surface sag values.  First column is the radius from the vertex of the 
		/// surface(starting at zero), the second column is the surface sag at that 
		/// radius, the third column would be its dS/dR (slope in radial direction) 
		/// value at that radius, and the fourth column is the total arc length 
		/// from the start of the table up to that radius.
		/// </summary>
		public double[] SagData
		{
			get;
			set;
		}

		/// <summary>
		/// Radius of the surface aperture of the SagData, in lens units.
		///  This is needed to calculate the surface sag.
		/// </summary>
		public double? SagDataSemiDiameter
		{
			get;
			set;
		}

		/// <summary>
		/// Surface sag data table.
		/// </summary>
		/// <seealso cref="SagTableWidth"/>
		/// <seealso cref="SagTableHeight"/>
		public double[,] SagTable
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the number of rows in the sag table.
		/// </summary>
		public double? SagTableWidth
		{
			get;
			set;
		}


		/// <summary>
		/// Determines the number of columns in the sag table.
		/// </summary>
		public double? SagTableHeight
		{
			get;
			set;
		}
		#endregion

		#region Export
		/// <summary>
		/// Determines the Surface comment of this drawing data object.
		/// This is a setting from OpticStudio that must be persisted to this object.
		/// </summary>
		public string SurfaceName
		{
			get;
			set;
		}

		/// <summary>
		/// Determines the Surface type string of this drawing data object.  This is not
		/// localizable and is not meant to be presented to the user.
		/// </summary>
		public string SurfaceType
		{
			get;
			set;
		}

		/// <summary>
		/// Determines if export of drawing inputs is supported for this drawing surface type.
		/// </summary>
		public bool IsDrawingInputsSupported
		{
			get
			{
				// Compares exact, case-sensitive names. A null SurfaceType matches no case and is
				// unsupported.
				switch(SurfaceType)
				{
					case "Standard":
					case "EvenAspheric":
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Determines the power or irradiance damage threshold of the system.
		/// </summary>
		public string LaserPowerDamage
		{
			get;
			set;	
		}
        /// <summary>
		/// Determines the highest wavelength of the system, in nm.
		/// </summary>
		public double? ReferenceWavelengthNM
		{
			get;
			set;
		}
			/// <summary>
		/// Get a neutral string that represents the surface type.
		/// Note: This is not localizable.
		/// </summary>
		/// <param name="surface">The surface to get the type for.</param>
		/// <returns>A string representing the type.</returns>
		public static string GetInvariantSurfaceTypeName(ZENRIZA.Editors.LDE.ILDERow surface)
		{
			// use actual surface type instead of what's listed in 
			// the user interface
			return surface.Type.ToString();
		}
        #endregion

        #region Surface sag calculation
        /// <summary>
        /// Get the surface sag for an aspheric surface
        /// </summary>
        /// <param name="r">The radius</param>
        /// <returns>The sag</returns>
        public double GetAsphericSagAtRadius(double r)
        {
            // The parameters are derived on every call. GetAsphericSag derives them once for a
            // whole list of radii.
            GetAsphereParams(out double c, out double c2kp1, out double[] ac);
            return CalcAsphericSag(c, c2kp1, ac, r);
        }
        /// <summary>
        /// Get the surface sag for an aspheric surface
        /// </summary>
        /// <param name="radii">The radii to evaluate</param>
        /// <returns>The list of sag values</returns>
        public List<double> GetAsphericSag(IEnumerable<double> radii)
        {
            // Derived once and reused for every radius in the list.
            GetAsphereParams(out double c, out double c2kp1, out double[] ac);

            List<double> result = new List<double>();
            foreach (double r in radii)
                result.Add(CalcAsphericSag(c, c2kp1, ac, r));
            return result;
        }

        /// <summary>
        /// Gets the parameters for aspheric surface calculations
        /// </summary>
        private void GetAsphereParams(out double c, out double c2kp1, out double[] ac)
        {
            // Curvature is the reciprocal of the radius. A null or zero radius is taken as flat,
            // with curvature 0. Example: radius 50 gives c = 0.02.
            c = Radius ?? 0;
            if (c != 0)
                c = 1.0 / c;

            double k = Conic ?? 0;
            // Example: radius 50 with conic 0 gives 0.0004. With conic -1 it gives 0, so the root
            // term is always 1.
            c2kp1 = (1 + k) * c * c;
            ac = AsphereCoefficients;
            // Remove trailing zeros
            if (ac != null && ac.Length > 0 && ac[ac.Length - 1] == 0)
            {
                // Trims a copy, so the stored AsphereCoefficients array is left unchanged.
                // Trailing zeros add nothing to the sag, so dropping them only shortens the loop.
                List<double> tmp = new List<double>(ac);
                while (tmp.Count > 0 && tmp[tmp.Count - 1] == 0)
                    tmp.RemoveAt(tmp.Count - 1);
                // An all-zero array ends up empty, and CalcAsphericSag then adds no polynomial
                // terms.
                ac = tmp.ToArray();
            }
        }

        /// <summary>
        /// Generates a range of values from rMin to rMax, inclusive and evenly divided into (numR - 1) intervals.
        /// </summary>
        public static IEnumerable<double> CreateRange(double rMin, double rMax, int numR)
        {
            // Example: rMin 0, rMax 10, numR 5 yields 0, 2.5, 5, 7.5, 10. A numR of 0 or less
            // yields nothing.
            double dr = (rMax - rMin) / (numR - 1);
            for (int i = 0; i < numR; ++i)
                yield return rMin + dr * i;
        }

        /// <summary>
        /// Calculates the aspheric sag at the specified radius for the specified aspheric surface parameters.
        /// </summary>
        private static double CalcAsphericSag(double c, double c2kp1, double[] ac, double r)
        {
            double r2 = r * r;
            // The term under the root of the conic sag z = c r² / (1 + √(1 − (1+k) c² r²)).
            double dsq = 1 - c2kp1 * r2;
            // Past the radius where the conic closes the root would be imaginary. NaN marks a
            // radius that has no sag.
            if (dsq < 0)
                return double.NaN;

            double tmp = Math.Sqrt(dsq);
            // This form stays finite for a flat surface: c = 0 gives z = 0 with no division by the
            // radius.
            double z = c * r2 / (1 + tmp);
            if (ac != null)
            {
                // rto holds r to the power i+1, so ac[0] multiplies r and ac[1] multiplies r². Odd
                // powers are included. Example: ac = {0, 0.001} at r = 2 adds 0.004.
                double rto = 1;
                for (int i = 0; i < ac.Length; ++i)
                {
                    rto *= r;
                    z += ac[i] * rto;
                }
            }
            return z;
        }
        #endregion
    }
}
