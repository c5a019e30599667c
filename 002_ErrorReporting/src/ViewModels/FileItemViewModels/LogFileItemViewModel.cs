namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class LogFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The log file is read as text lines at construction.
    /// </summary>
    public LogFileItemViewModel(string file) : base(file)
    {
    }
  }
}
