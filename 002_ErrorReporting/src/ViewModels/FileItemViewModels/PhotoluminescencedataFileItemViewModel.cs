namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class PhotoluminescenceDataFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The whole file is read into FileContent at construction.
    /// </summary>
    public PhotoluminescenceDataFileItemViewModel(string file) : base(file)
    {
    }
  }
}
