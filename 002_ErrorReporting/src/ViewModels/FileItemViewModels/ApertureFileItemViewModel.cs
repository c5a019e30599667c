#region

#endregion

namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once UnusedMember.Global
  // ReSharper disable once InconsistentNaming
  internal class ApertureFileItemViewModel : ViewableFileItemViewModel
  {
    #region Constructors

    /// <summary>
    /// The whole file is read as text lines when the item is constructed.
    /// </summary>
    public ApertureFileItemViewModel(string file) : base(file)
    {
    }
    #endregion Constructors
  }
}
