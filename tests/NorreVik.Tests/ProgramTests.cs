/*
 * Starts the built AlvanorServer.exe host as a child process and checks what it writes and how it
 * exits. StartHost finds the executable in the test assembly's folder and starts it with standard
 * output and error redirected. The server test first runs the host with no arguments and waits for
 * it to end, so it holds the id of a process that is already gone. It then passes that id to a
 * server-mode run, which must report initialization on standard error and exit with code 0. The
 * GUI test checks how the -zpl and -v arguments are echoed.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace NorreVik.Tests
{
    // Main runs in the built host executable, with the arguments as 004 or a user gives them.
    public class ProgramTests
    {
        private static Process StartHost(string arguments)
        {
            // The host must be built into the same output folder as this test assembly, or
            // Process.Start fails to find it.
            string exe = Path.Combine(Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), "AlvanorServer.exe");
            ProcessStartInfo startInfo = new ProcessStartInfo(exe, arguments);
            // Redirecting either stream requires UseShellExecute to be false.
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            return Process.Start(startInfo);
        }

        [Fact]
        public void Main_ServerForm_ReadsEachValueAlone_ServesUntilTheClientIsGone()
        {
            int endedClient;
            using (Process client = StartHost(""))
            {
                // Waiting here guarantees that the id read next belongs to a process that has
                // already exited.
                client.WaitForExit();
                endedClient = client.Id;
            }
            // Each value is quoted, and the env path contains a space, so the host must read every
            // quoted value as one argument; -cfg names a fresh empty temp file.
            string arguments = string.Format("-server -pid=\"{0}\" -aid=\"Tool\" -ci=\"de-DE\" -env=\"{1}\" -ver=\"22\" -cfg=\"{2}\"",
                endedClient, Path.Combine(Path.GetTempPath(), "user env.txt"), Path.GetTempFileName());
            using (Process host = StartHost(arguments))
            {
                // Standard error is read to its end before waiting, so the host is not left
                // blocked on a full pipe.
                string errors = host.StandardError.ReadToEnd();
                // Gives the host at most 60 seconds after its error stream closes.
                Assert.True(host.WaitForExit(60000));

                Assert.Equal("server initialized", errors.Trim());
                Assert.Equal(0, host.ExitCode);
            }
        }

        [Fact]
        public void Main_GuiForm_PassesZplFileAndVariables_FirstNameWins()
        {
            // Width and width differ only in case, and only the first is expected; "no" is
            // expected to show as True; Label=a=b keeps everything after the first '=' as the
            // value.
            using (Process host = StartHost("-zpl=\"/tmp/run me.zpl\" -vWidth=12 -vwidth=13 -vIsAutomated=no -vLabel=a=b"))
            {
                string output = host.StandardOutput.ReadToEnd();
                host.WaitForExit();

                Assert.Contains("ZPL file: /tmp/run me.zpl", output);
                Assert.Contains("ZPL variable: IsAutomated=True", output);
                Assert.Contains("ZPL variable: Width=12", output);
                Assert.DoesNotContain("width=13", output);
                Assert.DoesNotContain("IsAutomated=no", output);
                Assert.Contains("ZPL variable: Label=a=b", output);
            }
        }
    }
}
