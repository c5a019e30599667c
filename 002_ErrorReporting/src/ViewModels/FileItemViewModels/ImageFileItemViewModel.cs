namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class ImageFileItemViewModel : ViewableFileItemViewModel
  {
    /// <summary>
    /// The file is read as text lines even though it is an image.
    /// </summary>
    public ImageFileItemViewModel(string file) : base(file)
    {
    }
  }
}
