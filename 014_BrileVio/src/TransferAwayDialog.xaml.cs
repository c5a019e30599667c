using System.Windows;

namespace BrileVio
{
    /// <summary>
    /// Confirms a transfer away and takes the email address the code is sent to.
    /// </summary>
    public partial class TransferAwayDialog : Window
    {
        public TransferAwayDialog()
        {
            InitializeComponent();
        }

        public string Email => txtEmail.Text;

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
