/*
 * Tests the error-report collector against a throwaway home folder. CollectorHome deletes and
 * rebuilds that folder with a configuration file that maps folder codes to folders, some resource
 * files, licence files and design files. The tests read that folder through the class fixture.
 * They check that the file-item factory picks a view-model type for each file and places a lens
 * file's referenced and associated files under it. They also check that settings come from the
 * licence files and the registry, that package file lists are named uniquely and rewritten, and
 * that the next and back commands call the navigation hooks in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ErrorReporting.Classes;
using ErrorReporting.Commands;
using ErrorReporting.Interfaces;
using ErrorReporting.ViewModels;
using ErrorReporting.ViewModels.FileItemViewModels;
using Xunit;

namespace ErrorReporting.Tests
{
    // HOME comes from test.runsettings (Mono reads it once per process); the fixture makes the
    // host's folders there (Documents\Alvanor with its configuration) and a design folder.
    public class CollectorHome
    {
        /// <summary>
        /// Read once when the class is first used; Dir and Design build every path from it, so
        /// assertions such as the Errors folder check rely on the code under test resolving the
        /// same home.
        /// </summary>
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string Dir(string name) => Path.Combine(Home, "Alvanor", name);
        public static string Design(string name) => Path.Combine(Home, "design", name);

        public CollectorHome()
        {
            // The next line deletes Home recursively, so any folder not ending in ".Tests.home" is
            // refused rather than wiped.
            if (!Home.EndsWith(".Tests.home")) throw new InvalidOperationException("HOME is not the test folder: " + Home);
            // Starts from an empty tree so files written by earlier runs, such as list.txt or the
            // Errors folder, cannot change results.
            if (Directory.Exists(Home)) Directory.Delete(Home, true);
            // Only these five folders exist; Objects and Scatter appear in the configuration but
            // are never created.
            foreach (var d in new[] { "Configs", "Coatings", "Glasscat", "Macros", "License" }) Directory.CreateDirectory(Dir(d));
            Directory.CreateDirectory(Design(""));
            // The lens tests find the glass catalog in Glasscat and the macro in Macros through
            // these code-to-folder entries.
            File.WriteAllLines(Path.Combine(Dir("Configs"), "OpticStudio.CFG"), new[]
            {
                "COAP " + Dir("Coatings"), "GLAP " + Dir("Glasscat"), "OBJP " + Dir("Objects"), "SCFP " + Dir("Scatter"), "ZPLP " + Dir("Macros")
            });
            // The lens test expects this coating list to be attached to the lens as its coating
            // file.
            File.WriteAllText(Path.Combine(Dir("Coatings"), "coating.dat"), "ENCRYPTED FOO.DAT\n");
            File.WriteAllText(Path.Combine(Dir("Glasscat"), "SCHOTT.agf"), "NM N-BK7\n");
            File.WriteAllText(Path.Combine(Dir("Macros"), "tol.zpl"), "PRINT 1\n");
            File.WriteAllText(Path.Combine(Dir("License"), "version.log"), "23.1.0\n");
            // The settings tests expect ABC123, the word after Key, as the serial, even after the
            // registry holds another.
            File.WriteAllText(Path.Combine(Home, "KEY_STAT.LOG"), "Key ABC123 License\n");
            File.WriteAllLines(Design("lens.zentatro"), new[] { "GCAT SCHOTT", "TZPL tol.zpl" });
            // The glass catalog resolves but the macro does not; the broken-file test expects no
            // children at all, not just the one that resolves.
            File.WriteAllLines(Design("broken.zentatro"), new[] { "GCAT SCHOTT", "TZPL missing.zpl" });
            // Shares the base name of lens.zentatro, so AddAssociateFiles picks it up as the
            // session file.
            File.WriteAllText(Design("lens.zda"), "session");
            // WriteAllLines ends each line with a newline, which the expected Text includes.
            File.WriteAllLines(Design("notes.txt"), new[] { "a", "b" });
            File.WriteAllText(Design("data.xyz"), "?");
        }
    }

    /// <summary>
    /// The fixture is built once before this class's first test and shared, so files and registry
    /// values written by one test stay for the others.
    /// </summary>
    public class PackageTests : IClassFixture<CollectorHome>
    {
        [Fact]
        public void Factory_LensFile_HasDependenciesAndAssociatedFilesAsChildren()
        {
            var lens = Assert.IsType<ZentatroFileItemViewModel>(FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("lens.zentatro"), "design"));
            Assert.True(lens.IsSensitive);
            Assert.Equal("design", lens.Description);
            // Dependencies come first, in the order the design file references them.
            Assert.Equal(new[] { "SCHOTT.agf", "tol.zpl" }, lens.Children.Select(c => c.Name));
            Assert.IsType<GlassFileItemViewModel>(lens.Children[0]);
            Assert.IsType<MacroFileItemViewModel>(lens.Children[1]);

            // coating.dat from the coatings folder, then lens.zda beside the design file.
            lens.AddAssociateFiles(CollectorHome.Design("lens.zentatro"));
            // Associated files are appended after the two dependencies, at indexes 2 and 3.
            Assert.IsType<DatFileItemViewModel>(lens.Children[2]);
            Assert.IsType<SessionFileItemViewModel>(lens.Children[3]);
            // A count of 4 shows that notes.txt, data.xyz and broken.zentatro in the same folder
            // are not associated.
            Assert.Equal(4, lens.Children.Count);
        }

        [Fact]
        public void Factory_LensFileWithMissingReference_KeepsNoChildren()
        {
            var lens = (ZentatroFileItemViewModel)FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("broken.zentatro"));
            Assert.Empty(lens.Children);
        }

        [Fact]
        public void Factory_TextUnknownAndMissingFiles()
        {
            var text = Assert.IsType<TextFileItemViewModel>(FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("notes.txt")));
            Assert.False(text.IsSensitive);
            Assert.True(text.IsIncluded);
            Assert.Equal("a" + Environment.NewLine + "b" + Environment.NewLine, text.Text);

            Assert.IsType<UnviewableFileItemViewModel>(FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("data.xyz")));
            // A missing file throws even with a known extension, and the message starts with
            // "Unrecognized File Type".
            var e = Assert.Throws<FileNotFoundException>(() => FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("gone.txt")));
            Assert.StartsWith("Unrecognized File Type", e.Message);
        }

        [Fact]
        public void Settings_ReadVersionAndKey_AndMakeArchiveFolderUnderErrors()
        {
            // Construction alone reads version and key and creates the Errors folder under
            // Alvanor.
            var settings = new SettingsViewModel();
            Assert.Equal("23.1.0", settings.VersionNumber);
            Assert.Equal("ABC123", settings.KeySerialNumber);
            Assert.Equal(CollectorHome.Dir("Errors"), settings.ErrorDirectory);
            Assert.True(Directory.Exists(CollectorHome.Dir("Errors")));
        }

        [Fact]
        public void Settings_AppliedAreReadBack_KeyFromTheLicenceFilesWins()
        {
            // Creates the current-user key that ApplySettingsToRegistry writes under.
            Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Alvanor").Dispose(); // the installer's key
            new SettingsViewModel { UserEmailAddress = "me@example.org", KeySerialNumber = "XYZ" }.ApplySettingsToRegistry();

            var again = new SettingsViewModel();
            Assert.Equal("me@example.org", again.UserEmailAddress);
            // The email is read back from the registry, but the serial comes from KEY_STAT.LOG,
            // not the applied "XYZ".
            Assert.Equal("ABC123", again.KeySerialNumber);
        }

        [Fact]
        public void Package_UniqueNamesAndFileListRewrite()
        {
            var list = CollectorHome.Design("list.txt");
            File.WriteAllText(list, "old");
            // list.txt exists, so "(1)" goes before the extension.
            Assert.Equal(CollectorHome.Design("list(1).txt"), PackageViewModel.GetUniqueFilePath(list));

            var package = new PackageViewModel();
            package.Items.Add(FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("notes.txt")));
            package.Items.Add(FileItemViewModelFactory.GetFileItemViewModel(CollectorHome.Design("data.xyz")));
            package.OutputFileList(list);
            package.Items.RemoveAt(1);
            package.OutputFileList(list);
            Assert.Equal(new[] { "notes.txt" }, File.ReadAllLines(list));
        }

        class Page : INavigableViewModel
        {
            public List<string> Log;
            public string Name;
            public bool IsUnvisited { get; set; } = true;
            public void PreNavigateTo() => Log.Add(Name + ".PreTo");
            public void PostNavigateTo() => Log.Add(Name + ".PostTo");
            public void PreNavigateFrom() => Log.Add(Name + ".PreFrom");
            public void PostNavigateFrom() => Log.Add(Name + ".PostFrom");
            /// <summary>
            /// Clearing IsUnvisited is what keeps the last assertion's "package.First" from being
            /// logged twice.
            /// </summary>
            public void OnFirstVisit() { Log.Add(Name + ".First"); IsUnvisited = false; }
        }

        class Wizard : IHasNavigation
        {
            public List<string> Log = new List<string>();
            INavigableViewModel _Selected;
            public List<INavigableViewModel> ViewModels { get; } = new List<INavigableViewModel>();
            /// <summary>
            /// Logging "select" shows where the command changes the selection among the hook calls.
            /// </summary>
            public INavigableViewModel SelectedViewModel { get => _Selected; set { _Selected = value; Log.Add("select"); } }
        }

        [Fact]
        public void Navigation_RunsHooksInOrder_FirstVisitOnce()
        {
            var wizard = new Wizard();
            wizard.ViewModels.Add(new Page { Log = wizard.Log, Name = "comments" });
            wizard.ViewModels.Add(new Page { Log = wizard.Log, Name = "package" });
            wizard.SelectedViewModel = wizard.ViewModels[0];
            var next = new NavigateNextCommand();
            var back = new NavigateBackCommand();
            Assert.False(back.CanExecute(wizard));

            // Clears the "select" logged by the direct selection above.
            wizard.Log.Clear();
            next.Execute(wizard);
            // Expected order: leave-hook of the old page, enter-hook of the new page, selection,
            // first-visit hook only for an unvisited page, then the post hooks of old and new.
            Assert.Equal(new[] { "comments.PreFrom", "package.PreTo", "select", "package.First", "comments.PostFrom", "package.PostTo" }, wizard.Log);
            Assert.False(next.CanExecute(wizard));

            back.Execute(wizard);
            next.Execute(wizard);
            // The log was not cleared after the first move, so exactly one "package.First" across
            // both forward moves proves the hook runs only once.
            Assert.Single(wizard.Log, "package.First");
        }
    }
}
