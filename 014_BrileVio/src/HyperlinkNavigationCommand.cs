/*
 * Opens an http or https Uri passed as the command parameter with the system's shell handler,
 * ignoring any other parameter.
 */
namespace BrileVio;

using System;
using System.Diagnostics;
using System.Windows.Input;

public sealed class HyperlinkNavigationCommand : ICommand {

    public event EventHandler? CanExecuteChanged;

    public bool CanExecute(object parameter) {
        return true;
    }

    public void Execute(object parameter) {
        try {
            var uri = parameter as Uri;
            // A parameter that is not a Uri makes this null comparison false; a relative Uri
            // throws here, which the catch below handles.
            if(uri?.IsFile == false && !uri.IsUnc) {
                if(StringComparer.OrdinalIgnoreCase.Equals(uri.Scheme, Uri.UriSchemeHttp) ||
                     StringComparer.OrdinalIgnoreCase.Equals(uri.Scheme, Uri.UriSchemeHttps)) {
                    // Shell execution is what hands the address to the default browser.
                    Process.Start(new ProcessStartInfo(uri.AbsoluteUri) { UseShellExecute = true });
                }
            }
        }
        catch(Exception ex) {
            // Failures are only traced, never rethrown to the caller.
            Trace.TraceError(ex.ToString());
            return;
        }
    }
}
