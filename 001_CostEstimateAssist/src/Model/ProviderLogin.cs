namespace CostEstimateAssist.Model
{   
    /// <summary>
    /// Only held through ProviderSelection.LoginInfo, which is excluded from the session XML.
    /// </summary>
    [System.Serializable()]
    public class ProviderLogin : object
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ProviderLogin()
        {
            // Strings start empty rather than null, so comparisons need no null checks.
            Provider = "";
            SavePassword = false;
            UserName = "";
            PasswordHash = "";
        }
        /// <summary>
        /// Name of the provider
        /// </summary>
        public string Provider { get; set; }

        /// <summary>
        /// Flag indicating if the app should save the password between sessions
        /// </summary>
        public bool SavePassword { get; set; }

        /// <summary>
        /// User name input for the provider login
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Hash of the login info.  This is used to track password changes
        /// </summary>
        public string PasswordHash { get; set; }     
    }
}
