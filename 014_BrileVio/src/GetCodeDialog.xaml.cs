using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace BrileVio
{
    /// <summary>
    /// Asks for a code; OK is enabled only while the trimmed code matches the given pattern.
    /// </summary>
    public partial class GetCodeDialog : Window
    {
        private readonly Regex codeValid;

        public GetCodeDialog(string message, string label, string regex)
        {
            InitializeComponent();
            txtMessage.Text = message;
            lblCode.Content = label;
            codeValid = new Regex(regex, RegexOptions.CultureInvariant | RegexOptions.Singleline);
        }

        public string Code => txtCode.Text;

        private void txtCode_TextChanged(object sender, TextChangedEventArgs e)
        {
            btnOk.IsEnabled = codeValid.IsMatch(txtCode.Text.Trim());
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
