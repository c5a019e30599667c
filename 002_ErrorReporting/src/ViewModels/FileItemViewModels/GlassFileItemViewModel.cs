namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class GlassFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The whole file is read as text lines at construction.
    /// </summary>
    public GlassFileItemViewModel(string file) : base(file)
    {
    }
  }
}
