/*
 * Window code-behind whose constructor does nothing beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ErrorReporting.Views
{
    public partial class PackageCreatedMessageBoxView : Window
    {
        public PackageCreatedMessageBoxView()
        {
            InitializeComponent();
        }
    }
}
