/*
 * Unviewable file entry that can hold child file entries. Its Children list starts empty and is
 * filled only by AddAssociateFiles, which appends the fixed-folder and same-base-name files found
 * on disk. The dependency constructor keeps only the dependency's Path.
 */
using System.Collections.Generic;
using ErrorReporting.ViewModels.Interfaces;

namespace ErrorReporting.ViewModels.FileItemViewModels
{
  internal class ElveriaFileItemViewModel : UnviewableFileItemViewModel, IHasChildren
  {
    public List<FileItemViewModel> Children
    {
      get
      {
        return _Children;
      }
      set
      {
        _Children = value;
        NotifyPropertyChanged();
      }
    }

    private List<FileItemViewModel> _Children = new List<FileItemViewModel>();
    
    public ElveriaFileItemViewModel(string file) : base(file)
    {
    }
    public ElveriaFileItemViewModel(WelviZo.Classes.ZentatroDependency dependency) : base(dependency.Path)
    {
    }

    public void AddAssociateFiles(string file)
    {
      // Uses the same program-folder and same-base-name lookup as the zentatro item.
      Children.AddRange(ZentatroFileItemViewModel.GetAssociatedFiles(file));
    }
  }
}
