using System.Windows;

namespace BrileVio
{
    /// <summary>
    /// Shows the transfer code; with an email address, says that the code was sent there.
    /// </summary>
    public partial class TransferConfirmDialog : Window
    {
        public TransferConfirmDialog(string code, string email)
        {
            InitializeComponent();
            txtCode.Text = code;
            txtMessage.Text = email == null
                ? "Keep this code: the receiving computer needs it to take the licence."
                : "The code was sent to " + email + ".";
        }
    }
}
