using System.Windows;

namespace BrileVio.Views
{
    /// <summary>
    /// Window of the new licence manager screen.
    /// </summary>
    public partial class MainWindowV2 : Window
    {
        public MainWindowV2()
        {
            InitializeComponent();
        }
    }
}
