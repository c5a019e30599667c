/*
 * Code-behind for the surface specification control; building it only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CostEstimateAssist.View
{
    public partial class SurfaceSpecificationView : UserControl
    {
        public SurfaceSpecificationView()
        {
            InitializeComponent();
        }
    }
}
