namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class ToleranceDistributionFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The whole file is read as text lines at construction.
    /// </summary>
    public ToleranceDistributionFileItemViewModel(string file) : base(file)
    {
    }
  }
}
