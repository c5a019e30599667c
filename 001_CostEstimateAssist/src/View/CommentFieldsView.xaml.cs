/*
 * Code-behind that only loads the comment fields control's XAML layout.
 */
using System.Windows.Controls;

namespace CostEstimateAssist.View
{
	public partial class CommentFieldsView : UserControl
	{
		public CommentFieldsView()
		{
			InitializeComponent();
		}
	}
}
