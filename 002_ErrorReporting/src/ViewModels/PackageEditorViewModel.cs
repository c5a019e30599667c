/*
 * Builds and manages a diagnostics package for an error report. On first visit it runs a series of
 * data-collection steps on a background task, merges the resulting files into the shared package,
 * and then adds any files given on the command line. Package items are shown through the default
 * collection view, grouped and sorted by IsSensitive. Saving writes the included items into a zip
 * under the error directory's Packages folder and updates an existing archive in place. Sending
 * builds the same zip and streams it to a remote service in chunks. Diagnostics and zipping both
 * read settings through the parent, so Parent must be set first.
 */
using ErrorReporting.Classes;
using ErrorReporting.Interfaces;
using ErrorReporting.ViewModels.FileItemViewModels;
using ErrorReporting.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace ErrorReporting.ViewModels
{
	public class PackageEditorViewModel : NavigableViewModelBase, ICanCompileLogs, IHasPackageActions
	{
		/// <summary>
		/// The default view of Package.Items built in the constructor, cast to the editable
		/// interface; replacing it raises a change notification.
		/// </summary>
		private IEditableCollectionView _PackageItemsView;
		public IEditableCollectionView PackageItemsView
		{
			get => _PackageItemsView;
			set
			{
				_PackageItemsView = value;
				NotifyPropertyChanged("PackageItemsView");
			}
		}

		public IPackageViewModel Package => _Package;

		IPackageItem _SelectedItem;

		public IPackageItem SelectedItem
		{
			get => _SelectedItem;
			set
			{
				_SelectedItem = value;
				NotifyPropertyChanged("SelectedItem");
			}
		}

		MainWindowViewModel _Parent;

		public IViewModel Parent
		{
			get => _Parent;
			set
			{
				// The cast throws InvalidCastException for any other IViewModel type, so only a
				// MainWindowViewModel or null can be assigned.
				_Parent = (MainWindowViewModel)value;
				NotifyPropertyChanged("Parent");
			}
		}

		IPackageViewModel _Package = new PackageViewModel();

		/// <summary>
		/// Counts items whose IsIncluded is true and skips null entries; CreateZipFromPackage uses
		/// this count to refuse an empty package.
		/// </summary>
		public int IncludedFiles => Package.Items.Where(e => e?.IsIncluded == true).Count();

		public string SavedPackagedFile { get; private set; }

		public PackageEditorViewModel()
		{
            // GetDefaultView returns the shared view for this collection, so this grouping and
            // sorting apply wherever Package.Items is bound through its default view. A descending
            // sort on the boolean puts sensitive items (true) before the rest.
            ICollectionView filtView = CollectionViewSource.GetDefaultView(Package.Items);
			filtView.GroupDescriptions.Add(new PropertyGroupDescription("IsSensitive"));
			filtView.SortDescriptions.Add(new SortDescription("IsSensitive", System.ComponentModel.ListSortDirection.Descending));

			_PackageItemsView = (IEditableCollectionView)filtView;
		}
		
		/// <summary>
		/// Runs on the UI thread until the await: it shows a progress window owned by the main
		/// window, disables the main window and gathers files on a pool thread. It then rebuilds
		/// Package.Items so the new diagnostic files come first and the older items follow. Being
		/// async void, the caller cannot await its completion.
		/// </summary>
		public async void CompileAllLogs()
		{
			DiagnosticsProgressViewModel progressViewModel = new DiagnosticsProgressViewModel();
			
			DiagnosticsProgressView progressView = new DiagnosticsProgressView
			{
				DataContext = progressViewModel,
				Owner = Application.Current.MainWindow
			};

			progressView.Show();

			// Progress<int> captures the UI thread's synchronization context here, so Report calls
			// from the background task update CurrentProgress on the UI thread.
			Progress<int> progress = new Progress<int>(value =>
			{
				progressViewModel.CurrentProgress = value;
			});

            Application.Current.MainWindow.IsEnabled = false;

			// The collectors write into this directory, so it has to exist before they run.
			Directory.CreateDirectory(Package.PackageDirectory);

			// Keys are file paths and values are their descriptions.
			Dictionary<string, string> diagnosticFilepaths =
				await Task.Run(() => RunAllDiagnostics(progressViewModel, progress));

			// Add diagnostic package items to User's package
			List<IPackageItem> tempList = new List<IPackageItem>();

			// This temporary list first holds all the older items in the package
			tempList.AddRange(Package.Items);

			// Clear the Package
			Package.Items.Clear();

			// Add all of the newly generated diagnostic files to the Package
			foreach (KeyValuePair<string, string> file in diagnosticFilepaths)
			{
				// A failing file is traced and skipped, so the remaining diagnostic files are
				// still added.
				try
				{
					Package.AddFile(file.Key, false, file.Value);
				}
				catch(Exception e)
				{
					Trace.TraceError("Package.AddFile: " + e.Message);
				}
			}

			// Add any of the older files back into the Package
			foreach(var pkgItem in tempList)
			{
				// Old items are re-added as the same objects rather than through AddFile, so their
				// include state and descriptions are kept.
				Package.Items.Add(pkgItem);
			}

			progressView.Close();
            Application.Current.MainWindow.IsEnabled = true;

			// With an empty package the current selection is left unchanged.
			IPackageItem first = Package.Items.FirstOrDefault();
			
			if (first != null)
			{
				SelectedItem = first;
			}
		}

		/// <summary>
		/// Runs on a background thread. Each collector writes into the package directory, and its
		/// path is recorded with a description. Progress advances in steps of 15 (15, 30, 45, 60,
		/// 75, 90) and then reaches 100. Any exception stops the remaining steps and is traced, but
		/// the paths collected so far are still returned.
		/// </summary>
		private Dictionary<string, string> RunAllDiagnostics(DiagnosticsProgressViewModel vm, IProgress<int> progress)
		{
			List<string> errors = new List<string>();
			var diagnosticFilepaths = new Dictionary<string, string>();

			try
			{
				Trace.WriteLine("***Begin System Diagnostics***");

				// A blank or missing application directory skips only the system diagnostic step;
				// the later steps still run.
				if (string.IsNullOrWhiteSpace(_Parent.Settings.AppDirectory) || !Directory.Exists(_Parent.Settings.AppDirectory))
				{
					Trace.TraceError("Could not find OpticStudio directory!");
				}
				else
				{
					Trace.TraceInformation("OpticStudio directory: " + _Parent.Settings.AppDirectory);

					vm.ProgressOutput = Properties.Resources.SystemDiagnosticMessage;
					// Dictionary.Add throws ArgumentException on a duplicate path, which ends the
					// remaining steps through the catch below.
					diagnosticFilepaths.Add(SDUtilities.DataCollectionUtilities.RunSystemDiagnostic
						(_Parent.Settings.AppDirectory, Path.Combine(Package.PackageDirectory, Properties.Resources.SystemDiagnosticsFilename)),
						Properties.Resources.SystemDiagnosticFileDescription);
				}

				// Update ProgressBar
				progress.Report(15);

				vm.ProgressOutput = Properties.Resources.GatheringSystemDataMessage;
				diagnosticFilepaths.Add(SDUtilities.DataCollectionUtilities.GatherAdditionalSystemData(_Parent.Settings.AppDirectory,
					Path.Combine(Package.PackageDirectory, Properties.Resources.SystemDataFilename), true),
					Properties.Resources.SystemDataFileDescription);

				// Update ProgressBar
				progress.Report(30);

				vm.ProgressOutput = Properties.Resources.GatheringInstalledAppsMessage;
				diagnosticFilepaths.Add(SDUtilities.DataCollectionUtilities.GatherInstalledApplications
					(Path.Combine(Package.PackageDirectory, Properties.Resources.InstalledProgramsFilename)), Properties.Resources.InstalledProgramsFileDescription);

				// Update ProgressBar
				progress.Report(45);

				vm.ProgressOutput = Properties.Resources.GatheringKeyStatLogsMessage;
				SDUtilities.DataCollectionUtilities.GatherKeyStatFiles(Package.PackageDirectory)
								.ForEach(e => diagnosticFilepaths.Add(e, Properties.Resources.KeyStatFileDescription));

				// Update ProgressBar
				progress.Report(60);

				vm.ProgressOutput = Properties.Resources.GatheringVersionLogsMessage;
				SDUtilities.DataCollectionUtilities.GatherVersionFiles(Package.PackageDirectory)
								.ForEach(e => diagnosticFilepaths.Add(e, Properties.Resources.VersionFileDescription));

				// Update ProgressBar
				progress.Report(75);

				vm.ProgressOutput = Properties.Resources.GatheringEventLogsMessage;
				SDUtilities.DataCollectionUtilities.GatherEvents(Package.PackageDirectory, null).ForEach
					(e => diagnosticFilepaths.Add(e, Properties.Resources.EventLogFileDescription));

				// Update ProgressBar
				progress.Report(90);

				vm.ProgressOutput = Properties.Resources.GatheringProcessesMessage;
				diagnosticFilepaths.Add(SDUtilities.DataCollectionUtilities.GatherRunningProcesses
								(Path.Combine(Package.PackageDirectory, Properties.Resources.ProcessesFilename)), Properties.Resources.ProcessListFileDescription);

				progress.Report(100);
			}
			catch (Exception e)
			{
				errors.Add(e.Message);
			}

			if (errors.Count > 0)
			{
				Trace.WriteLine("***System Diagnostics COMPLETED with the following errors***");

				errors.ForEach(e => Trace.TraceError(e));
			}
			else
			{
				Trace.WriteLine("***System Diagnostics COMPLETED without errors.***");
			}
			
			// Parent can only hold a MainWindowViewModel, so this is true whenever Parent is
			// non-null. Because it sits outside the try, the collector log is listed even after a
			// failed step.
			if(Parent is MainWindowViewModel)
			{
				diagnosticFilepaths.Add(MainWindowViewModel.FileCollectorLogPath, Properties.Resources.LogFileDescription);
			}

			return diagnosticFilepaths;
		}

		/// <summary>
		/// Keeps the last zip path in SavedPackagedFile. The InvalidOperationException for an empty
		/// package propagates to the caller.
		/// </summary>
		public string SavePackage(IPackageViewModel package)
		{
			SavedPackagedFile = CreateZipFromPackage(package);
			return SavedPackagedFile;
		}

        /// <summary>
        /// Produces ErrorDirectory\Packages\&lt;package name&gt;.zip; for example, error directory
        /// C:\Err and name P give C:\Err\Packages\P.zip. The archive is opened in Update mode on an
        /// OpenOrCreate stream, so saving the same package again edits the existing zip. Included
        /// files replace their entries, excluded items lose any entry left by an earlier save, and
        /// included items whose file is missing from the package directory are skipped with a
        /// single warning.
        /// </summary>
        private string CreateZipFromPackage(IPackageViewModel package)
        {
            var savedFileCount = 0;

            // Check that the package is not empty
            if (IncludedFiles == 0)
            {
                throw new InvalidOperationException("The package cannot be empty.");
            }

            // the directory that we are zipping from
            var diagDir = package.PackageDirectory;

            // Creates the parent of the package directory, not the package directory itself.
            if (!Directory.Exists(Path.GetDirectoryName(diagDir)))
                Directory.CreateDirectory(Path.GetDirectoryName(diagDir));

            // the directory that we are zipping to
            var zipFilePath = _Parent.Settings.ErrorDirectory + "\\Packages\\" + package.Name + ".zip";

            if (!Directory.Exists(Path.GetDirectoryName(zipFilePath)))
                Directory.CreateDirectory(Path.GetDirectoryName(zipFilePath));

            var orginalFilesNotFound = false;
            
            using (FileStream zipToOpen = new FileStream(zipFilePath, FileMode.OpenOrCreate))
            {
                using (ZipArchive archive = new ZipArchive(zipToOpen, ZipArchiveMode.Update))
                {
                    foreach (var fileItm in package.Items)
                    {
                        if (fileItm.IsIncluded)
                        {
                            if (!File.Exists(diagDir + "\\" + fileItm.Name))
                            {
                                orginalFilesNotFound = true;
                            }
                            else
                            {
                                // ZipArchive allows duplicate entry names, so the old entry is
                                // removed first to keep one entry per file name.
                                archive.GetEntry(fileItm.Name)?.Delete();
                                archive.CreateEntryFromFile(diagDir + "\\" + fileItm.Name, fileItm.Name);
                                savedFileCount++;
                            }
                        }
                        else if(fileItm.IsIncluded == false && archive.GetEntry(fileItm.Name) != null)
                        {
                            archive.GetEntry(fileItm.Name).Delete();
                        }
                    }

                    // Log a warning about missing files
                    if (orginalFilesNotFound)
                    {
                        Trace.TraceWarning(Properties.Resources.FilesNotFoundErrorMessage);
                    }
                }
            }

            return zipFilePath;
        }
        
		/// <summary>
		/// Returns true only when the zip was built and the transfer finished. An empty package, or
		/// an InvalidOperationException during the transfer, gives false. Other exception types
		/// propagate to the caller.
		/// </summary>
		public bool SendPackage(IPackageViewModel package)
		{
			bool status = false;
			string packagePath = string.Empty;

			// Terminal Error
			try
			{
				packagePath = CreateZipFromPackage(package);
			}
			catch (System.InvalidOperationException ex)
			{
                Console.WriteLine($"SendPackage failed. {ex}");
            }

			// We still have some things in our package
			if (string.IsNullOrEmpty(packagePath) == false)
			{
				try
				{
					BatchPackage(packagePath);
					status = true;
				}
				catch (System.InvalidOperationException ex)
				{
                     Console.WriteLine($"SendPackage failed. {ex}");
				}
			}

			return status;
		}

        /// <summary>
        /// Opens a transfer session and sends the file as sequential chunks of up to 60000 bytes,
        /// each with its starting offset. The session is closed in finally even when a chunk fails.
        /// For example, a 130000-byte file goes out as chunks at offsets 0, 60000 and 120000, the
        /// last one 10000 bytes long.
        /// </summary>
        private void SendFile(string meta, string path)
        {
            if (meta == null || meta == "")
                throw new ArgumentNullException("meta");

            if (path == null || path == "")
                throw new ArgumentNullException("path");

            var service = new BrileVio.QuateVioReference.OpticStudioServiceClient();

            string session = null;

            try
            {
                session = service.OpenFileTransfer(meta);

                using (var reader = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    string filename = Path.GetFileName(path);
                    // Hyphens become underscores in the name sent to the service, so a-b.zip is
                    // sent as a_b.zip.
                    filename = filename.Replace('-', '_');

                    byte[] bytes = new byte[60000];

                    int readed;

                    long progress = 0;

                    while (0 < (readed = reader.Read(bytes, 0, bytes.Length)))
                    {
                        // A short read is copied into an exact-size array, so bytes left over from
                        // the previous chunk are not sent.
                        if (readed < bytes.Length)
                        {
                            var _bytes = new byte[readed];
                            System.Array.Copy(bytes, _bytes, readed);

                            service.TransferFileChunk(session, filename, progress, _bytes);
                        }
                        else
                        {
                            service.TransferFileChunk(session, filename, progress, bytes);
                        }

                        progress += readed;
                    }
                }
            }
            finally
            {
                if (session != null)
                {
                    service.CloseFileTransfer(session);
                }
            }
        }

		public void BatchPackage(string file)
		{
			SendFile("Transferring error reporting data", file);
		}

		/// <summary>
		/// CompileAllLogs returns at its first await, so command-line files are added before the
		/// diagnostics finish. The later merge then places them after the new diagnostic files.
		/// </summary>
		public override void OnFirstVisit()
		{
			base.OnFirstVisit();
			CompileAllLogs();

			// Commandline files are added here, explicitly.
			AddAdditionalFiles(_Parent.IncludedFromCommandLine);
		}

		/// <summary>
		/// Runs on every navigation to this page, so the comments item reflects the latest input.
		/// </summary>
		public override void PostNavigateTo()
		{
			// Update User Comments Package Item with user's input
			UpdateUserCommentsPackageItem();
		}

		/// <summary>
		/// Replaces the user comments package item with the current user comments, if there are any.
		/// </summary>
		
		public void UpdateUserCommentsPackageItem()
		{
			// If user comments has already been added to the package
			if (Package.Items.Where(e => e.Name == "usercomments.txt").Count() >0)
			{
				// Remove the old version
				Package.Items.Remove(Package.Items.Where(e => e.Name == "usercomments.txt").First());
			}

			// Add (new) user comments if there are any
			if (_Parent.UserCommentsViewModel.UserComments != null)
			{
				// The comments object is added as it is, without being copied into the package
				// directory.
				Package.Items.Add(_Parent.UserCommentsViewModel.UserComments);
			}
		}

		/// <summary>
		/// Adds each path through Package.AddFile, optionally forcing it to be included. The first
		/// exception stops the remaining files, while files already added stay. Permission and
		/// not-found errors are traced and shown in a warning box; other I/O errors are only
		/// traced. FileNotFoundException derives from IOException, so its handler must stay above
		/// the IOException one.
		/// </summary>
		internal void AddAdditionalFiles(List<string> files, bool overrideInclude = false)
		{
			if (files == null || files.Count == 0)
				return;

            try
            {
                files.ForEach(e =>
                {
                    Package.AddFile(e, overrideInclude);
                });
            }
            catch (UnauthorizedAccessException)
            {
                Trace.TraceError(Properties.Resources.InsufficientPermissionsMessage);
                MessageBox.Show(Application.Current.MainWindow, Properties.Resources.InsufficientPermissionsMessage, Properties.Resources.ErrorPopupTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (FileNotFoundException ex)
            {
                Trace.TraceError(Properties.Resources.FilesNotFoundErrorMessage + Environment.NewLine + ex.Message);
                MessageBox.Show(Application.Current.MainWindow, Properties.Resources.FilesNotFoundErrorMessage + Environment.NewLine + ex.Message, Properties.Resources.ErrorPopupTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (IOException ex)
            {
                Trace.TraceError("AddAdditionalFiles: " + ex.Message);
            }
        }
	}
}
