namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class MacroFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The macro file's lines are loaded when the item is constructed.
    /// </summary>
    public MacroFileItemViewModel(string file) : base(file)
    {
    }
  }
}
