using System.Runtime.InteropServices;
using ZENRIZA.Editors.LDE;
using ZENRIZA.SystemData;

namespace ZENRIZA
{
	/// <summary>
	/// Provides access to the actively loaded lens file.
	/// </summary>
    /// <remarks>
    /// STAR - ITF Specific.
    /// </remarks>
    [ComVisible(true)]
    [Guid("F9EA4CCE-8F8B-40F8-BBF9-193DF3612F94")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISTARSubsystem
	{
	    /// <summary>
        /// Gets or sets the update mode for all systems in this STARSubsystem.
		/// </summary>
        /// <remarks>
        /// The update mode refers to the mode of system update operations. 
        /// In the automatic update mode, any change to the system data causes an implicit
        /// system update operation, such as updating of an open spot diagram. Conversely,
        /// in the manual update mode changes to the system do not result in implicit system
        /// updates and must instead be triggered manually.
		/// </remarks>
		STARUpdateMode UpdateMode
		{
			// The mode covers every system in this subsystem at once. After switching to manual,
			// call DoManualUpdate to bring dependent results up to date.
			get;
			set;
		}

        /// <summary>
        /// Triggers a manual update of the systems in this STARSubsystem.
        /// </summary>
		void DoManualUpdate();

		/// <summary>
		/// Gets the interface to the associated STARMaterials Subsystem.
		/// </summary>
		ISTARMaterials Materials { get; }
	}
}
