/*
 * Window code-behind whose constructor only loads the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace ErrorReporting.Views
{
    public partial class DiagnosticsProgressView : Window
    {
        public DiagnosticsProgressView()
        {
            InitializeComponent();
        }
    }
}
