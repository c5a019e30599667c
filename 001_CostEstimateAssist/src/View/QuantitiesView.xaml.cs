/*
 * Code-behind for the quantities Window; its constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace CostEstimateAssist.View
{
    public partial class QuantitiesView : Window
    {
        public QuantitiesView()
        {
            InitializeComponent();
        }
    }
}
