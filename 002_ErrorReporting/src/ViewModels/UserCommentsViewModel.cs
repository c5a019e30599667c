/*
 * Holds the user's three free-text answers for an error report and turns them into a
 * usercomments.txt file inside the package directory. The Parent property must be set to a
 * MainWindowViewModel first, since both WriteToFile and PostNavigateFrom reach the package through
 * it. When the user navigates away, PostNavigateFrom writes the file and wraps it as a file item
 * with a description. If all answers are blank, it instead removes the item created earlier from
 * the package and deletes its file.
 */
#region

using System;
using System.IO;
using System.Linq;
using ErrorReporting.Classes;
using ErrorReporting.Interfaces;
using ErrorReporting.Properties;

#endregion

namespace ErrorReporting.ViewModels
{
  public class UserCommentsViewModel : NavigableViewModelBase, IChildViewModel
  {
    #region Fields

    #region Backing Field (private - not binding/shared)

    private string _UserDescriptionOfCause;
    private string _UserReproductionSteps;
    private string _UserAdditionalComments;
    private MainWindowViewModel _Parent;

    #endregion

    #region Backing Field (private - binding/shared)

    /// <summary>
    /// Null until a comments file has been written, and set back to null once that file is deleted.
    /// </summary>
    private ViewModels.FileItemViewModels.FileItemViewModel _UserComments;

    #endregion

    #endregion

    #region Constructors

    #endregion

    #region Properties

    #region Binding/Shared - read-only/nullable

    public string UserDescriptionOfCause
    {
      get
      {
        return _UserDescriptionOfCause;
      }
      set
      {
        _UserDescriptionOfCause = value;
        NotifyPropertyChanged();
      }
    }

    public string UserReproductionSteps
    {
      get
      {
        return _UserReproductionSteps;
      }
      set
      {
        _UserReproductionSteps = value;
        NotifyPropertyChanged();
      }
    }

    public string UserAdditionalComments
    {
      get
      {
        return _UserAdditionalComments;
      }
      set
      {
        _UserAdditionalComments = value;
        NotifyPropertyChanged();
      }
    }

    /// <summary>
    /// The setter casts, so assigning any IViewModel that is not a MainWindowViewModel throws an
    /// InvalidCastException.
    /// </summary>
    public IViewModel Parent
    {
      get
      {
        return _Parent;
      }
      set
      {
        _Parent = (MainWindowViewModel)value;
        NotifyPropertyChanged();
      }
    }

    public FileItemViewModels.FileItemViewModel UserComments
    {
      get
      {
        return _UserComments;
      }
      set
      {
        _UserComments = value;
        NotifyPropertyChanged();
      }
    }

    #endregion

    #region Binding/Shared - writable/non-nullable

    #endregion

    #region Private/Other/Fullproperties

    #endregion

    #endregion

    #region Methods

    #region Public

    /// <returns> -- returns path to file if written, or an empty string If not.</returns>
    public string WriteToFile()
    {
      // Null, empty and whitespace-only answers all count as missing.
      var hasUserDescriptionOfCause = !string.IsNullOrWhiteSpace(UserDescriptionOfCause);
      var hasUserReproductionSteps = !string.IsNullOrWhiteSpace(UserReproductionSteps);
      var hasUserAdditionalComments = !string.IsNullOrWhiteSpace(UserAdditionalComments);
      // With no real content, no file is created or overwritten and the empty string tells the
      // caller nothing was written.
      if (hasUserDescriptionOfCause == false && hasUserReproductionSteps == false && hasUserAdditionalComments == false)
      {
        return string.Empty;
      }
      var path = _Parent.PackageViewModel.Package.PackageDirectory + "\\usercomments.txt";
      // The package directory may not exist yet, and StreamWriter cannot create a missing folder.
      if (Directory.Exists(_Parent.PackageViewModel.Package.PackageDirectory) == false)
      {
        Directory.CreateDirectory(_Parent.PackageViewModel.Package.PackageDirectory);
      }
      // Passing false overwrites any earlier comments file instead of appending to it.
      using (var sw = new StreamWriter(path, false))
      {
        sw.WriteLine("User Comments");
        sw.WriteLine("=============");
        // Each answered section is written as a blank line, its question and the answer. For
        // example, if only the steps "Open file" are given, the file holds the title, its
        // underline, an empty line, the steps question and "Open file".
        if (hasUserDescriptionOfCause)
        {
          sw.WriteLine(
              Environment.NewLine
              + "Please describe what you were doing at the time of the error or crash:"
              + Environment.NewLine
              + UserDescriptionOfCause);
        }
        if (hasUserReproductionSteps)
        {
          sw.WriteLine(
              Environment.NewLine
              + "If possible, please give steps to reproduce the issue:"
              + Environment.NewLine
              + UserReproductionSteps);
        }
        if (hasUserAdditionalComments)
        {
          sw.WriteLine(
              Environment.NewLine
              + "Additional Comments:"
              + Environment.NewLine
              + UserAdditionalComments);
        }
      }
      return path;
    }

    #endregion

    #region Internal

    #endregion

    #region Protected

    #region PostNavigateFrom

    public override void PostNavigateFrom()
    {
      // A non-empty result means the file exists, so it is wrapped as a file item using the same
      // path that WriteToFile built.
      if (WriteToFile() != string.Empty)
      {
        UserComments = FileItemViewModelFactory.GetFileItemViewModel(_Parent.PackageViewModel.Package.PackageDirectory + "\\usercomments.txt", "");
        UserComments.Description = Resources.UserCommentsFileDescription;
      }
      else
      {
        // Nothing is cleaned up unless an earlier visit created a comments item.
        if (UserComments != null)
        {
          // SingleOrDefault throws if more than one package item has this name, so the comments item must
          // appear in the package at most once.
          if (_Parent.PackageViewModel.Package.Items.Contains(_Parent.PackageViewModel.Package.Items.Where(e => e.Name == UserComments.Name).SingleOrDefault()))
          {
            // This runs only when the lookup above found an item with that name, so Single is
            // expected to find exactly one.
            _Parent.PackageViewModel.Package.Items.Remove(_Parent.PackageViewModel.Package.Items.Where(e => e.Name == UserComments.Name).Single());
          }
          // Removes the comments file written on an earlier visit, so it is not left behind once
          // the user clears all three answers.
          File.Delete(UserComments.Path);
          // Clearing the item means a later visit with blank answers skips this cleanup.
          UserComments = null;
        }
      }
    }

    #endregion

    #endregion

    #region Private

    #region PropertyChanged

    #endregion

    #region Command Execution

    #region Command Can Execute

    #endregion

    #endregion

    #endregion

    #endregion Methods
  }
}
