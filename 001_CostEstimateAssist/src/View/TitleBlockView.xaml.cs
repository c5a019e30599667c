using System.Windows;
using System.Windows.Controls;

namespace CostEstimateAssist.View {
    /// <summary>
    /// Interaction logic for TitleBlockView.xaml
    /// </summary>
    public partial class TitleBlockView : UserControl {
        /// <summary>
        /// The layout comes entirely from the matching XAML, with no logic behind it.
        /// </summary>
        public TitleBlockView() {
            InitializeComponent();
        }
    }
}
