using System.Windows;

namespace CostEstimateAssist
{
   /// <summary>
   /// Interaction logic for MainWindow.xaml
   /// </summary>
   public partial class MainWindow : Window
   {
      /// <summary>
      /// DataContext is set by App after construction, not here.
      /// </summary>
      public MainWindow()
      {
         InitializeComponent();
      }
   }
}
