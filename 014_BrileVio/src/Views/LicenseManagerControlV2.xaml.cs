using System.Windows;
using System.Windows.Controls;
using BrileVio.ViewModels;

namespace BrileVio.Views
{
    /// <summary>
    /// The new licence manager screen over LicenseManagerControlV2VM.
    /// </summary>
    public partial class LicenseManagerControlV2 : UserControl
    {
        public LicenseManagerControlV2()
        {
            InitializeComponent();
            var vm = new LicenseManagerControlV2VM();
            vm.CloseLM = () => Window.GetWindow(this)?.Close();
            // The view model clears its password after each step: the boxes follow it.
            vm.UpdatePassword = new LambdaCommand(o =>
            {
                foreach (var box in new[] { pwdActivate, pwdTransfer, pwdRegister })
                    if (box.Password != (string)o)
                        box.Password = (string)o;
            });
            DataContext = vm;
        }

        private void Password_Changed(object sender, RoutedEventArgs e)
        {
            ((LicenseManagerControlV2VM)DataContext).Password = ((PasswordBox)sender).Password;
        }
    }
}
