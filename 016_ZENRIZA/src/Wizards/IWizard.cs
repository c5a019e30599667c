namespace ZENRIZA.Wizards
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The base interface that all wizard settings implement
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [System.Runtime.InteropServices.GuidAttribute("8B723DB3-B1C5-4420-852C-F03851282321")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IWizard
    {
        /// <summary>
        /// This is read-only. Clients that compare the result against raw numbers depend on
        /// WizardType keeping its existing values.
        /// </summary>
        ZENRIZA.Wizards.WizardType Wizard
        {
            get;
        }
        
        /// <summary>
        /// OK this dialog
        /// </summary>
        void OK();
        
        /// <summary>
        /// Apply the settings on this tab
        /// </summary>
        void Apply();
        
        /// <summary>
        /// Save the settings of the current wizard
        /// </summary>
        void SaveSettings();
        
        /// <summary>
        /// load the stored settings
        /// </summary>
        void LoadSettings();
        
        /// <summary>
        /// resets the settings to the original values
        /// </summary>
        void ResetSettings();
        
        /// <summary>
        /// Initialize the wizard
        /// </summary>
        void Initialize();
    }
}
