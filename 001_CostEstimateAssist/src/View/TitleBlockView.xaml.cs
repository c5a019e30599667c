using System.Windows;
using System.Windows.Controls;

namespace CostEstimateAssist.View {
    /// <summary>
    /// Interaction logic for TitleBlockView.xaml
    /// </summary>
    public partial class TitleBlockView : UserControl {
        /// <summary>
        /// The layout is an empty grid with no logic behind it.
        /// </summary>
        public TitleBlockView() {
            InitializeComponent();
        }
    }
}
