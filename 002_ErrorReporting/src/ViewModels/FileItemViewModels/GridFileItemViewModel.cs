namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class GridFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file is loaded into FileContent when the item is constructed.
    /// </summary>
    public GridFileItemViewModel(string file) : base(file)
    {
    }
  }
}
