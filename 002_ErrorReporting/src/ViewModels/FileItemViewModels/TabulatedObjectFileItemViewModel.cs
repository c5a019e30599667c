namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class TabulatedObjectFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file's lines are loaded when the item is constructed.
    /// </summary>
    public TabulatedObjectFileItemViewModel(string file) : base(file)
    {
    }
  }
}
