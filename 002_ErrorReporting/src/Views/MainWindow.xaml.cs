/*
 * Loads the main window's XAML; App then sets its DataContext to MainWindowViewModel.
 */
using System.Windows;
using System.Windows.Controls;

namespace ErrorReporting.Views
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
