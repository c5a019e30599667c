/*
 * Unviewable file entry that adds nothing to its base, so its content is never loaded.
 */
namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  internal class UnknownFileItemViewModel : UnviewableFileItemViewModel
  {
    public UnknownFileItemViewModel(string file) : base(file)
    {
    }
  }
}
