/*
 * Shows a modal dialog owned by the given window and reduces its outcome to a nullable bool.
 */
using ErrorReporting.ViewModels;
using ErrorReporting.Views;

using System;
using System.IO.Compression;
using System.Security.AccessControl;
using System.Windows;

namespace ErrorReporting.Classes
{
    public class MessageBoxFactory
    {
        /// <summary>
        /// Passing typeof(PackageCreatedMessageBoxView) shows that custom view, and content must
        /// then be a string or null because of the cast. Any other type, including null, shows a
        /// standard OK box: OK or Yes gives true, No or Cancel gives false, and anything else gives
        /// null.
        /// </summary>
        public static bool? Show(Window owner, string text, string title, object content = null, Type messagebox = null)
        {
            if(messagebox == typeof(PackageCreatedMessageBoxView))
            {
                var dialog = new PackageCreatedMessageBoxView() { Owner = owner, DataContext = new PackageCreatedMessageBoxViewModel(text, title, (string)content)};
                return dialog.ShowDialog();
            }
            else
            {
                var result = MessageBox.Show(owner, text, title);
                if (result == MessageBoxResult.OK || result == MessageBoxResult.Yes) { return true; }
                else if (result == MessageBoxResult.No || result == MessageBoxResult.Cancel) { return false; }
            }
            return null;
        }
    }
}
