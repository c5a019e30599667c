namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class BitmapFileItemViewModel : ImageFileItemViewModel
  {
    /// <summary>
    /// Image items take the viewable path, so this file is read as text lines.
    /// </summary>
    public BitmapFileItemViewModel(string file) : base(file)
    {
    }
  }
}
