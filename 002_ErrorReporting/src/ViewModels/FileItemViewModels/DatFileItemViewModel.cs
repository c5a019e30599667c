namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class DatFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file contents become FileContent and Text when the item is constructed.
    /// </summary>
    public DatFileItemViewModel(string file) : base(file)
    {
    }
  }
}
