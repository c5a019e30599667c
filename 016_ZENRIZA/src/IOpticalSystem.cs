using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA
{
	/// <summary>
    /// Provides access to OpticStudio functionality that applies to the specific instance of the calling OpticStudio process.
	/// </summary>
	/// <remarks>
	/// Obtained by calling <see cref="IOpticStudioSession.GetSystem"/>.
	/// </remarks>
	/// <seealso cref="IZOSAPI_Application.GetSelectedSystem"/>
	[ComVisible(true)]
    [Guid("652E9881-9769-40AE-A08E-176B0BFCF464")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOpticalSystem
	{
		#region ITF Specific Functions and Properties

		/// <summary>
		/// Gets or sets the name of the system.
		/// </summary>
        System.String SystemName { get; set; }

		/// <summary>
		/// Returns the session ID assigned at start us this instance of ZENRIZA.  Each ISystem can use this as a way to determine it's uniqueness.
		/// </summary>
		Int32 SystemID { get; }

		/// <summary>
		/// Gets the mode (system type) of this system.
		/// </summary>
        SystemType Mode { get; }

		/// <summary>
		/// Returns the current file path for the loaded file in OpticStudio.  Will return an empty string if there is no current file.
		/// </summary>
		string SystemFile { get; }

        /// <summary>
        /// Obtains a string describing the current system status. The analysis status string describes the defaults used in analysis and all the analysis in memory.
        /// </summary>
        /// <returns>A string describing the current system status.  Also returned by the Status entry of analysis windows.</returns>
		String GetCurrentStatus();

        /// <summary>
        /// Signals the calculation system to recompute the surface type specific data calculations resulting in an updated analysis status string. This is not necessary unless lens data is changed. This function returns the updated analysis status string. The analysis status string describes the defaults used in analysis and all the analysis in memory.
		/// </summary>
        String UpdateStatus();

		/// <summary>
		/// If this system is non-axial.
		/// </summary>
		Boolean IsNonAxial { get; }

		/// <summary>
		/// If this lens has changed and has not been saved.
		/// </summary>
		Boolean NeedsSave { get; }

		/// <summary>
		/// Use this function to move from any mode to sequential mode in OpticStudio.
		/// </summary>
		/// <remarks>
        /// Returns a boolean specifying success of the mode change.
		/// </remarks>
		Boolean MakeSequential();

        /// <summary>
        /// Use this function to move from any mode to non-sequential mode in OpticStudio.
        /// </summary>
        /// <remarks>
        /// Returns a boolean specifying success of the mode change.
        /// </remarks>
		Boolean MakeNonSequential();

		/// <summary>
		/// Loads an OpticStudio file.
		/// </summary>
		/// <param name="LensFile">The system file to load.</param>
		/// <param name="saveIfNeeded">Whether to save the currently loaded file if it needs saving.  Set to false if you don't need to save.</param>
		/// <returns>True for successful loading of the file.</returns>
		Boolean LoadFile(String LensFile, Boolean saveIfNeeded);

		/// <summary>
		/// Creates a new system in place of the current one.
		/// </summary>
		/// <param name="saveIfNeeded">Whether to save the current system if it needs saving.  Set to false if you don't need to save.</param>
		void New(Boolean saveIfNeeded);

		/// <summary>
		/// Saves the loaded file if it is necessary.
		/// </summary>
		void Save();

		/// <summary>
		/// Saves the current loaded file to a new filename without changing the underlying system.
		/// </summary>
		/// <param name="fileName">The new file to save to.</param>
		void SaveAs(string fileName);

        /// <summary>
		/// Closes the system.
		/// </summary>
		/// <param name="saveIfNeeded">Whether to save the current system if it needs saving.  Set to false if you don't need to save.</param>
		/// <returns>true if the close was successful</returns>
		Boolean Close(Boolean saveIfNeeded);

		/// <summary>
		/// A handle to the System Data subsystem.
		/// </summary>
		ZENRIZA.SystemData.ISystemData SystemData { get; }

		/// <summary>
		/// A handle to the Lens Data Editor.
		/// </summary>
		ZENRIZA.Editors.LDE.ILensDataEditor LDE { get; }

		/// <summary>
		/// A handle to the Non-Sequential Editor subsystem.
		/// </summary>
		ZENRIZA.Editors.NCE.INonSeqEditor NCE { get; }

		/// <summary>
		/// A handle to the Tolerancing Data Editor.
		/// </summary>
		ZENRIZA.Editors.TDE.IToleranceDataEditor TDE { get; }

		/// <summary>
		/// A handle to the Merit Function Editor.
		/// </summary>
		ZENRIZA.Editors.MFE.IMeritFunctionEditor MFE { get; }

		/// <summary>
		/// A handle to the Multi-configuration Editor.
		/// </summary>
		ZENRIZA.Editors.MCE.IMultiConfigEditor MCE { get; }

		/// <summary>
		/// A handle to the Analysis subsystem.
		/// </summary>
		ZENRIZA.Analysis.I_Analyses Analyses { get; }

		/// <summary>
		/// A handle to the Tools subsystem.  This is how you open dialogs regarding system tasks.
		/// </summary>
		ZENRIZA.Tools.IOpticalSystemTools Tools { get; }

        /// <summary>
		/// Returns the root interface.  Useful in certain scripting languages and where the parent interface is not exposed or where the interface is not directly accessible like in IronPython.
		/// </summary>
		IZOSAPI_Application TheApplication { get; }
		
		/// <summary>
		/// Creates a copy of this system.
		/// </summary>
		/// <returns>A new copy of an ISystem with the same information as this one.</returns>
		IOpticalSystem CopySystem();

        /// <summary>
        /// Gets or sets the update mode of the system, as determined in Preferences, and indicates whether the system
        /// data subsystems are being updated immediately or if the update process constrained by manual update mode.
        /// </summary>
        /// <value>
        /// The update mode.
        /// </value>
		LensUpdateMode UpdateMode { get; set; }

        /// <summary>
        /// Gets or sets the session mode, which defines whether this session is a Standard or an Interactive Extension
        /// session. Interactive Extension sessions have filtered functionality.
        /// </summary>
		SessionModes SessionMode { get; set; }

		/// <summary>
		/// Gets a handle to the associated STARSubsystem object.
		/// </summary>
		ISTARSubsystem STARSubsystem{ get;}

		/// <summary>
		/// Updates the included file lists to make sure that the current state is represented.
		/// </summary>
		void UpdateFileLists();

		/// <summary>
		/// If the system is using a project directory.
		/// </summary>
		Boolean IsProjectDirectory { get; }

        /// <summary>
		/// Converts the current system from one defined in a single file to one defined in a project directory structure.  This causes the current,default directory and default  files to be changed.  It also affects file list contents.
		/// </summary>
		/// <param name="folderPath">The path to the folder to be created.  If the folder doesn't exist the directory will be created.</param>
		/// <returns>True if the operation was successful.</returns>
		Boolean ConvertToProjectDirectory(System.String folderPath);

		/// <summary>
		/// Convert a current project directory backed session of OpticStudio back to a file backed session.
		/// </summary>
		/// <returns>True if it succeeded.</returns>
		Boolean TurnOffProjectDirectory();

        /// <summary>
        /// Allows the creation of a IMetadata object anywhere this system is exposed.
        /// </summary>
        /// <returns>An datastore with metadata about this particular task.</returns>
        IMetadata GetMetadata();
		#endregion
	}
}
