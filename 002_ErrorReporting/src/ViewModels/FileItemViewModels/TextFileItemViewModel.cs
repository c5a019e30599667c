namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class TextFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The text file is read into FileContent at construction.
    /// </summary>
    public TextFileItemViewModel(string file) : base(file)
    {
    }
  }
}
