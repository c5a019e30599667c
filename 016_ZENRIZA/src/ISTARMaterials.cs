using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
    /// Provides access to index data for materials in OpticStudio supported glass catalogs.  All methods are read-only.
	/// </summary>
	/// <remarks>
	/// Obtained by calling ISTARSubsystem.Materials.
	/// </remarks>
	[ComVisible(true)]
    [Guid("0810835E-B03D-43D8-980A-3644E558BC0A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISTARMaterials
	{
		/// <summary>
        /// Gets the refractive index of a material in a given glass catalog at the
        /// specified wavelength.
		/// </summary>
		/// <param name="MaterialCatalog">The material catalog to use as provided by OpticStudio.</param>
		/// <param name="Material">The material to query.  This material must be in the catalog provided.</param>
		/// <param name="Wavelength">Wavelength in μm.</param>
		/// <param name="EnvironmentPressure">Environment pressure in bar.</param>
		/// <param name="EnvironmentTemperature">Environment temperature in deg. C.</param>
		/// <param name="MaterialPressure">Medium pressure in bar.</param>
		/// <param name="MaterialTemperature">Medium temperature in deg. C.</param>
		/// <returns>Returns index of refraction.</returns>
		double GetRefractiveIndex(System.String MaterialCatalog, System.String Material,
			double Wavelength, double EnvironmentPressure,
			double EnvironmentTemperature, double MaterialPressure,
			double MaterialTemperature);

        /// <summary>
        /// Gets the change in index with respect to the temperature at which a glass was measured (dn/dt) at the specified wavelength.
        /// </summary>
        /// <param name="MaterialCatalog">The material catalog to use as provided by OpticStudio.</param>
        /// <param name="Material">The material to query.  This material must be in the catalog provided.</param>
        /// <param name="Wavelength">Wavelength in μm.</param>
        /// <param name="EnvironmentPressure">Environment pressure in bar.</param>
        /// <param name="EnvironmentTemperature">Environment temperature in deg. C.</param>
        /// <param name="MaterialPressure">Medium pressure in bar.</param>
        /// <param name="MaterialTemperature">Medium temperature in deg. C.</param>
        /// <param name="DeltaT">Change in temperature in deg. C.</param>
        /// <returns>Returns index change.</returns>
		double GetDNDT(System.String MaterialCatalog, System.String Material,
			double Wavelength, double EnvironmentPressure,
			double EnvironmentTemperature, double MaterialPressure,
			double MaterialTemperature, double DeltaT);
	}
}
