using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// Provides access to the settings on the Preferences Dialog in ZENRIZA, which allows customization of OpticStudio.
	/// </summary>
	/// <remarks>
	/// Application preference settings. Can only be lazily obtained as a child of <see cref="SystemData.ISystemData"/>
	/// </remarks>
	[ComVisible(true)]
    [Guid("0723946B-6AA0-4B98-8D73-9D4D5EC7E3E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPreferences
	{
		/// <summary>
		/// ITF Specific - General preferences.
		/// </summary>
		Preferences.IPreferencesGeneral General { get; }

		/// <summary>
		/// ITF Specific - Folder preferences.
		/// </summary>
		Preferences.IPreferencesFolders Folders { get; }

		/// <summary>
		/// Resets all preferences to their default values.
		/// </summary>
		void ResetToDefaults();

		/// <summary>
		/// Returns whether this interface is read-only and cannot be changed. This can be true by the application for various reasons, or set to true by the user.
		/// </summary>
		bool IsReadOnly { get; }
	}
}
