namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class PopBeamFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file is read as text lines when the item is constructed.
    /// </summary>
    public PopBeamFileItemViewModel(string file) : base(file)
    {
    }
  }
}
