/*
 * Coating and scatter settings of one face. A face can follow custom settings or a named profile:
 * UseCustomSettings and UseProfile switch the mode, IsCustom and IsProfile report it, and
 * SaveProfile and DeleteProfile manage profiles. Coating and scatter model choices are read and
 * changed through the members below, and IsReadOnly is exposed alongside them.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("DD3CC5F0-B9D8-4DB1-AF39-3FCF39634D58")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INCECoatScatterFaceData
	{
		bool IsValid { get; }

		int FaceNumber { get; }

		string FaceName { get; }

		bool IsReadOnly { get; }

		bool IsCustom { get; }

		bool UseCustomSettings();

		bool IsProfile { get; }

		bool UseProfile(string profile);

		string[] GetAvailableProfiles();

		string ProfileName { get; }

		bool DeleteProfile();

		bool SaveProfile(string profileName);

		FaceIsType FaceIs { get; set; }

		string Coating { get; set; }

		string[] GetAvailableCoatings();

		ObjectScatteringTypes CurrentScatterModel { get; }

		IObjectScatteringSettings CurrentScatterModelSettings { get; }

		/// <summary>
		/// Returns a settings object for the given scatter type. ChangeScatterModelSettings takes
		/// such an object and returns a bool result.
		/// </summary>
		IObjectScatteringSettings CreateScatterModelSettings(ObjectScatteringTypes type);

		bool ChangeScatterModelSettings(IObjectScatteringSettings newSettings);

		bool ThinWindowScattering { get; set; }

		int NumberOfRays { get; set; }

		void CopySettingsFrom(INCECoatScatterFaceData fromFace);
	}
}
