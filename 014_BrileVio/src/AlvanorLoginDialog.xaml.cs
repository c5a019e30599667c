/*
 * Login window that creates its own view model as DataContext and passes the entered name and
 * password through to the caller.
 */
using System.Windows;
using BrileVio.ViewModels;

namespace BrileVio
{
    /// <summary>
    /// Asks for the user's Alvanor account; the entries are kept in its AlvanorLoginDialogVM.
    /// </summary>
    public partial class AlvanorLoginDialog : Window
    {
        private readonly AlvanorLoginDialogVM vm = new AlvanorLoginDialogVM();

        public AlvanorLoginDialog()
        {
            InitializeComponent();
            DataContext = vm;
        }

        /// <summary>
        /// Forwards to the view model, so a caller can prefill the name before showing the dialog.
        /// </summary>
        public string Username
        {
            get { return vm.Username; }
            set { vm.Username = value; }
        }

        public string Password => vm.Password;

        /// <summary>
        /// Copies the password box's text into the view model on every change, so Password always
        /// holds the latest entry.
        /// </summary>
        private void Password_Changed(object sender, RoutedEventArgs e)
        {
            vm.Password = pwdPassword.Password;
        }

        /// <summary>
        /// Setting DialogResult to true closes the modal dialog and makes ShowDialog return true.
        /// </summary>
        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
