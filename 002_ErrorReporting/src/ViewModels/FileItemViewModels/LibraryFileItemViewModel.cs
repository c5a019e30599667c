namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class LibraryFileItemViewModel : UnsupportedFileItemViewModel
  {
    /// <summary>
    /// Unsupported items take the unviewable path, so the contents are never read.
    /// </summary>
    public LibraryFileItemViewModel(string file) : base(file)
    {
    }
  }
}
