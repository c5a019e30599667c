/*
 * Root view model that owns the settings, package editor and user comment view models and the list
 * of navigable pages. The static constructor runs once, before first use. It creates a new
 * randomly named folder under the system temp path and sets a log file path inside it, and CleanUp
 * later deletes that folder. Each instance builds its children with the comment page selected and
 * may keep file paths passed in from the command line.
 */
using ErrorReporting.Interfaces;
using System.Collections.Generic;
using System;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Configuration;

namespace ErrorReporting.ViewModels
{
  public class MainWindowViewModel : NotifyBase, IHasSettingsViewModel, IHasNavigation
  {
    #region Fields

    #region Backing Field (private - not binding/shared)
    static MainWindowViewModel()
    {
      // Random names are drawn until one does not already exist, so an existing folder is never
      // reused.
      string rootFolder = Path.GetTempPath();
      string randomDirectory = null;
      do
      {
        randomDirectory = Path.Combine(rootFolder, Path.GetRandomFileName());
      }
      while (Directory.Exists(randomDirectory));
      Directory.CreateDirectory(randomDirectory);
      FileCollectorTempFolder = randomDirectory;
      // The LogFileName app setting must be present. A missing key gives null, Path.Combine
      // throws, and the type initializer fails.
      FileCollectorLogPath = Path.Combine(randomDirectory, ConfigurationManager.AppSettings["LogFileName"]);
    }

    public static string FileCollectorLogPath { get; private set; }
    #endregion

    #region Backing Field (private - binding/shared)

    private List<INavigableViewModel> _ViewModels = new List<INavigableViewModel>();
    private INavigableViewModel _SelectedViewModel;
    /// <summary>
    /// Static, so every new instance replaces the settings seen through all instances.
    /// </summary>
    private static SettingsViewModel _Settings;
    private ViewModels.PackageEditorViewModel _PackageViewModel;
    private ViewModels.UserCommentsViewModel _UserCommentsViewModel;
    private List<string> _IncludedFromCommandLine;
    /// <summary>
    /// Assigned once by the static constructor and removed by CleanUp.
    /// </summary>
    private static readonly string FileCollectorTempFolder;

    #endregion

    #endregion Fields

    #region Constructors

    public MainWindowViewModel()
    {
      InitializeChildViewModels();
    }

    public MainWindowViewModel(List<string> includeFiles)
    {
      InitializeChildViewModels();
      // Stored as given, without copying, after the children have been built.
      _IncludedFromCommandLine = includeFiles;
    }

    #endregion

    #region Properties

    #region Binding/Shared - read-only/nullable

    public List<INavigableViewModel> ViewModels
    {
      get
      {
        return _ViewModels;
      }
    }

    public INavigableViewModel SelectedViewModel
    {
      get
      {
        return _SelectedViewModel;
      }
      set
      {
        _SelectedViewModel = value;
        NotifyPropertyChanged();
      }
    }

    public SettingsViewModel Settings
    {
      get
      {
        return _Settings;
      }
      set
      {
        _Settings = value;
        NotifyPropertyChanged();
      }
    }

    public PackageEditorViewModel PackageViewModel
    {
      get
      {
        return _PackageViewModel;
      }
      set
      {
        _PackageViewModel = value;
        NotifyPropertyChanged();
      }
    }

    public UserCommentsViewModel UserCommentsViewModel
    {
      get
      {
        return _UserCommentsViewModel;
      }
      set
      {
        _UserCommentsViewModel = value;
        NotifyPropertyChanged();
      }
    }

    public List<string> IncludedFromCommandLine
    {
      get
      {
        return _IncludedFromCommandLine;
      }
    }

    #endregion

    #region Binding/Shared - writable/non-nullable

    #endregion

    #region Private/Other/Fullproperties

    #endregion

    #endregion Properties

    #region Methods

    #region Public
    public static void CleanUp()
    {
      // Listeners are cleared first, so nothing more is logged into the folder about to be
      // deleted.
      Trace.Listeners.Clear();
      try
      {
        if (Directory.Exists(FileCollectorTempFolder))
        {
          // Deletes the folder and everything in it. Any error, such as a locked file, is
          // swallowed, and FileCollectorLogPath still points into the removed folder.
          Directory.Delete(FileCollectorTempFolder, true);
        }
      }
      catch { }
    }

    #endregion

    #region Internal

    #endregion

    #region Protected

    #endregion Protected

    #region Private

    #region PropertyChanged

    #endregion

    #region Command Execution

    #region Command Can Execute

    #endregion Command Can Execute

    #endregion Command Execution

    #endregion

    #endregion Methods

    #region Other
    private void InitializeChildViewModels()
    {
      // Writes the timestamp to whatever trace listeners are configured at this point.
      Trace.WriteLine($"---Log Time: {DateTime.Now}---");
      // Each child gets this object as Parent; UserCommentsViewModel casts it back to reach
      // PackageViewModel.
      Settings = new SettingsViewModel() { Parent = this };
      PackageViewModel = new PackageEditorViewModel { Parent = this };
      UserCommentsViewModel = new UserCommentsViewModel() { Parent = this };
      // Order matters: the comment page is added first, so First() selects it as the starting
      // page.
      ViewModels.Add(UserCommentsViewModel);
      ViewModels.Add(PackageViewModel);
      SelectedViewModel = ViewModels.First();
    }
    #endregion
  }
}
