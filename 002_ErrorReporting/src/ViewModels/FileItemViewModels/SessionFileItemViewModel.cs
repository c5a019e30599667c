namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class SessionFileItemViewModel : UnviewableFileItemViewModel
  {
    /// <summary>
    /// Only file metadata is kept; the session file is never read.
    /// </summary>
    public SessionFileItemViewModel(string file) : base(file)
    {
    }
  }
}
