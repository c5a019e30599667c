/*
 * File entry that only checks that the file exists and never reads its content.
 */
namespace ErrorReporting.ViewModels.FileItemViewModels
{
  internal class UnviewableFileItemViewModel : FileItemViewModel
  {
    public UnviewableFileItemViewModel(string file) : base(file)
    {
    }
  }
}
