/*
 * Keeps the window's password box in step with the selected provider's stored login hash.
 * Selecting a provider shows an empty box or a placeholder, and editing the box or clicking the
 * checkbox re-encrypts or clears the hash and then saves all login entries.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CostEstimateAssist.ViewModel;

namespace CostEstimateAssist.View {
    /// <summary>
    /// ProviderListView.xaml の相互作用ロジック
    /// </summary>
    public partial class ProviderListView : Window {
        public ProviderListView() {
            InitializeComponent();
        }

        /// <summary>
        /// Stands in for a saved password, so the real one is never shown or decrypted; while the
        /// box holds it, the stored hash is left as it is.
        /// </summary>
        const string _dummyText = "Placeholder";

        private void PassBox_PasswordChanged( object sender, System.Windows.RoutedEventArgs e ) {
            updatePasswordHash();
        }

        private void updatePasswordHash() {
            if (DataContext != null) {
                ProviderListViewModel dc = (ProviderListViewModel)DataContext;
                if (dc != null) {
                    if (dc.CurrentProvider != null) {
                        // A hash is kept only when the box has text and SavePassword is true. In
                        // every other case, such as unchecking save, the hash is emptied.
                        if (this.PassBox.SecurePassword != null && !String.IsNullOrEmpty(this.PassBox.Password) && dc.CurrentProvider.LoginInfo.SavePassword == true) {
                            if (String.Compare(this.PassBox.Password, _dummyText) != 0)
                                dc.CurrentProvider.LoginInfo.PasswordHash = StringEncryption.EncryptString(this.PassBox.SecurePassword);
                        } else {
                            dc.CurrentProvider.LoginInfo.PasswordHash = "";
                        }
                        dc.Passwords.SaveLoginEntries();
                    }
                }
            }
        }

        private void DataGrid_Provider_SelectionChanged( object sender, SelectionChangedEventArgs e ) {
            if (DataContext != null) {
                ProviderListViewModel dc = (ProviderListViewModel)DataContext;
                if (dc != null) {
                    if (dc.CurrentProvider != null) {
                        // An empty hash clears the box, and any other hash shows the placeholder.
                        if (String.IsNullOrEmpty(dc.CurrentProvider.LoginInfo.PasswordHash))
                            PassBox.Password = "";
                        else
                            PassBox.Password = _dummyText;
                    }
                }
            }
        }

        /// <summary>
        /// Reruns the hash update so that toggling the checkbox stores or clears the hash at once.
        /// </summary>
        private void CheckBox_Click( object sender, RoutedEventArgs e ) {
            updatePasswordHash();
        }
    }
}
