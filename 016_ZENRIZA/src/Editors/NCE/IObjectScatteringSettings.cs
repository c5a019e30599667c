using System;
using System.Runtime.InteropServices;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	/// <summary>
	/// The IObjectScatteringSettings interface returns objects for specific scattering models that allow access to their respective settings. A total of eight interfaces are available to defined models used in both sequential and non-sequential mode.
	/// </summary>
	[ComVisible(true), Guid("B100F3A3-9E0F-44F3-8283-FB28B558234C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IObjectScatteringSettings
	{
		/// <summary>
		/// Gets the ObjectScatteringTypes property.
		/// </summary>
		ObjectScatteringTypes Type { get; }
		
		/// <summary>
		/// Gets a value indicating whether if the model has been properly defined or not.
		/// </summary>
		bool IsValid { get; }
		
		/// <summary>
		/// Gets the IOSS_None property. This interface allows the access to the settings for none scattering (specular) models.
		/// </summary>
		IOSS_None _S_None { get; }
		
		/// <summary>
		/// Gets the IOSS_Lambertian property. This interface allows the access to the settings for Lambertian scattering model.
		/// </summary>
		IOSS_Lambertian _S_Lambertian { get; }
		
		/// <summary>
		/// Gets the IOSS_Gaussian property. This interface allows the access to the settings for a Gaussian scattering model.
		/// </summary>
		IOSS_Gaussian _S_Gaussian { get; }
		
		/// <summary>
		/// Gets the IOSS_ABg property. This interface allows the access to the settings for the ABg scattering model.
		/// </summary>
		IOSS_ABg _S_ABg { get; }
		
		/// <summary>
		/// Gets the IOSS_ABgFile property. This interface allows the access to the settings for the ABgData Model model.
		/// </summary>
		IOSS_ABgFile _S_ABgFile { get; }
		
		/// <summary>
		/// Gets the IOSS_BSDF property. This interface allows the access to the settings for the BSDF model.
		/// </summary>
		IOSS_BSDF _S_BSDF { get; }
		
		/// <summary>
		/// Gets the IOSS_User property. This interface allows the access to the settings for the User profile model.
		/// </summary>
		IOSS_User _S_User { get; }
		
		/// <summary>
		/// Gets the IOSS_ISScatterCatalog property. This interface allows the access to the settings for the ABgData model from the IS Scatter catalogs.
		/// </summary>
		IOSS_ISScatterCatalog _S_ISScatterCatalog { get; }
	}
}
