/*
 * Unviewable file entry that adds nothing to its base class.
 */
namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  internal class ZarFileItemViewModel : UnviewableFileItemViewModel
  {
    public ZarFileItemViewModel(string file) : base(file)
    {
    }
  }
}
