namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class CadFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file is loaded as text lines; a missing file throws.
    /// </summary>
    public CadFileItemViewModel(string file) : base(file)
    {
    }
  }
}
