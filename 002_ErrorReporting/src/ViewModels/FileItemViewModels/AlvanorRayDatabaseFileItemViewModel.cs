namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class AlvanorRayDatabaseFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The database file is read as text lines at construction.
    /// </summary>
    public AlvanorRayDatabaseFileItemViewModel(string file) : base(file)
    {
    }
  }
}
