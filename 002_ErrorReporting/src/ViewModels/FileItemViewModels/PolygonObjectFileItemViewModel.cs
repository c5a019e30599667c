namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class PolygonObjectFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file's lines are loaded into memory at construction.
    /// </summary>
    public PolygonObjectFileItemViewModel(string file) : base(file)
    {
    }
  }
}
