/*
 * Unviewable file entry adding nothing to its base; LibraryFileItemViewModel derives from it.
 */
namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  internal class UnsupportedFileItemViewModel : UnviewableFileItemViewModel
  {
    public UnsupportedFileItemViewModel(string file) : base(file)
    {
    }
  }
}
