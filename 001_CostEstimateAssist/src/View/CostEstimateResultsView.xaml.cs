/*
 * Code-behind for the cost estimate results control; its constructor only loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using CostEstimateAssist.Model;

namespace CostEstimateAssist.View
{
	public partial class CostEstimateResultsView : UserControl
	{
		public CostEstimateResultsView()
		{
			InitializeComponent();
		}
	}
}
