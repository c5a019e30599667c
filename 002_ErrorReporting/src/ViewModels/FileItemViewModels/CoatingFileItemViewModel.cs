namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class CoatingFileItemViewModel : UnviewableFileItemViewModel
  {
    /// <summary>
    /// Only file metadata is kept; this item never reads the contents.
    /// </summary>
    public CoatingFileItemViewModel(string file) : base(file)
    {
    }
  }
}
