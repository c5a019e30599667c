/*
 * Code-behind for the part list user control; building it only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using CostEstimateAssist.Model;
using System.Windows.Shell;

namespace CostEstimateAssist.View
{
    public partial class PartListView : UserControl
    {
        public PartListView()
        {
            InitializeComponent();
        }
    }
}
