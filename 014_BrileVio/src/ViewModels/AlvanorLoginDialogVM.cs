namespace BrileVio.ViewModels
{
    /// <summary>
    /// User name and password entered in the AlvanorLoginDialog.
    /// </summary>
    public class AlvanorLoginDialogVM : ViewModelBase
    {
        private string _username = string.Empty;

        public string Username
        {
            get { return _username; }
            set
            {
                _username = value;
                OnPropertyChanged("Username");
            }
        }

        /// <summary>
        /// Set from the dialog's PasswordBox, which cannot be bound.
        /// </summary>
        public string Password { get; set; }
    }
}
