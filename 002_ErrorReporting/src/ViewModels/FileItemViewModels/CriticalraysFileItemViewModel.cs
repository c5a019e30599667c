namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class CriticalRaysFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file is read line by line into memory at construction.
    /// </summary>
    public CriticalRaysFileItemViewModel(string file) : base(file)
    {
    }
  }
}
