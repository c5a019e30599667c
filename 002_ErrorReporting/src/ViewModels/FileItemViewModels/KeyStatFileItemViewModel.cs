namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class KeyStatFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file contents are read into memory at construction.
    /// </summary>
    public KeyStatFileItemViewModel(string file) : base(file)
    {
    }
  }
}
