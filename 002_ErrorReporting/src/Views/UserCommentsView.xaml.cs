/*
 * User control code-behind; its constructor only loads the XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace ErrorReporting.Views
{
    public partial class UserCommentsView : UserControl
    {
        public UserCommentsView()
        {
            InitializeComponent();
        }
    }
}
