namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class ToleranceScriptFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The script's lines are loaded into memory at construction.
    /// </summary>
    public ToleranceScriptFileItemViewModel(string file) : base(file)
    {
    }
  }
}
