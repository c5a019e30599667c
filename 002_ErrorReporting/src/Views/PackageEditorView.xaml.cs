/*
 * User control code-behind; the constructor only loads the XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ErrorReporting.Views
{
    public partial class PackageEditorView : UserControl
    {
        public PackageEditorView()
        {
            InitializeComponent();
        }
    }
}
