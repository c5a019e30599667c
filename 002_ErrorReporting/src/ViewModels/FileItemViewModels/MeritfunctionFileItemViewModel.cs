namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class MeritFunctionFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file is read as text lines when the item is constructed.
    /// </summary>
    public MeritFunctionFileItemViewModel(string file) : base(file)
    {
    }
  }
}
