namespace BrileVio;

using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

/// <summary>A small view for showing key information.</summary>
public partial class KeyListView : UserControl {
    public KeyListView() {
        InitializeComponent();
    }

    // when the user clicks the product link in the key listing,
    // display the key details view with that key's details
    private void DG_Hyperlink_Click(object sender, RoutedEventArgs e) {
        var hlink = e.OriginalSource as Hyperlink;
        var kInfo = hlink!.DataContext as KeyInfo;
        if(kInfo != null) {
            var vm = DataContext as KeyListViewModel;
            vm!.SelectedKey = kInfo;
            vm.ShowSelectedDetails = true;
        }
    }
}
