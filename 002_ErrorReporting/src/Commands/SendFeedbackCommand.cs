/*
 * Sends a saved diagnostics package as feedback through a mailto link. Execute saves the package
 * and places the file on the clipboard as a file-drop list. It builds the subject from the main
 * window's settings, and the body from the user comments file when present, prefixed with pasting
 * instructions and the file's location. The link is then opened through the shell, and clipboard
 * or launch failures are only traced.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using ErrorReporting.Classes;
using ErrorReporting.ViewModels;

namespace ErrorReporting.Commands
{
    public class SendFeedbackCommand : RequeryBase
    {
        public override bool CanExecute(object parameter)
        {
            if (parameter as PackageEditorViewModel == null)
                return false;

            return true;
        }

        public override void Execute(object parameter)
        {
            var package = parameter as PackageEditorViewModel;
            var filename = package.SavePackage(package.Package);

            // The editor's Parent is cast to the main window view model, which supplies the
            // settings and the user comments used below.
            var mwvm = package.Parent as MainWindowViewModel;
            var sm = mwvm.Settings;
            var uc = mwvm.UserCommentsViewModel;
            var email = @"support@vendor.example";
            var snum = sm.KeySerialNumber;
            // For example, version 5.1 and serial 123 give a subject starting "5.1: Key[123]:".
            var subject = sm.VersionNumber + ": Key[" + snum + "]: PelsaTra Package";
            var body = @"Detailed Problem Description: (Also, please leave a Summary in the 'Subject:' line...).";
            try
            {
                // Create a string collection that contains the files to paste.
                var filesToCopy = new StringCollection { filename };
                // Copy the file list to the clipboard.
                Clipboard.SetFileDropList(filesToCopy);
            }
            catch (Exception exc)
            {
                Trace.TraceError("SendFeedback: " + exc.Message);
            }

            if (uc.UserComments != null)
            {
                var sb = new StringBuilder();
                // Each comment line is percent-escaped and ended with an encoded CR LF, so "a b"
                // becomes "a%20b%0D%0A". The default body is replaced only if at least one line
                // was read.
                File.ReadAllLines(uc.UserComments.Path).ToList()
                    .ForEach(x => { sb.Append(Uri.EscapeDataString(x) + @"%0D%0A"); });
                if (sb.Length > 0)
                    body = sb.ToString();
            }

            body = "*** The Diagnostics File has been added to the clipboard; " +
                   "please attach it by pasting into this e-mail (Ctrl+V).  If that does not work, " +
                   "please manually attach the Diagnostics File (" + System.IO.Path.GetFileName(filename) +
                   ") found here: file://" + System.IO.Path.GetDirectoryName(filename) + ". ***%0D%0A%0D%0A" + body;
            var mailTo = "mailto:" + email + "?subject=" + subject + "&body=" + body;
            try
            {
                Process.Start(mailTo);
            }
            catch (Exception ex)
            {
                Trace.TraceError(ex.Message);
            }
        }
    }
}
