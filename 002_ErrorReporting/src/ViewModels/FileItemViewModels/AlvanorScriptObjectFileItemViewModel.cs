namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class AlvanorScriptObjectFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file's lines are loaded into FileContent at construction.
    /// </summary>
    public AlvanorScriptObjectFileItemViewModel(string file) : base(file)
    {
    }
  }
}
