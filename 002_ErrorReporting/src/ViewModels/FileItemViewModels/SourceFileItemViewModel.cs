namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class SourceFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The source file is read as text lines at construction.
    /// </summary>
    public SourceFileItemViewModel(string file) : base(file)
    {
    }
  }
}
