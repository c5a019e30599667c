namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class ScatterFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file contents become FileContent and Text at construction.
    /// </summary>
    public ScatterFileItemViewModel(string file) : base(file)
    {
    }
  }
}
