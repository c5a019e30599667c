namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class TolerancingOptionsFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file contents are read as text lines at construction.
    /// </summary>
    public TolerancingOptionsFileItemViewModel(string file) : base(file)
    {
    }
  }
}
