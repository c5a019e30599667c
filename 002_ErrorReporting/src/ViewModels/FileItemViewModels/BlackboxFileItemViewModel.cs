namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class BlackBoxFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file contents are read into FileContent when the item is constructed.
    /// </summary>
    public BlackBoxFileItemViewModel(string file) : base(file)
    {
    }
  }
}
