/*
 * Builds a tree node for a design file whose children are file view models for the files that the
 * design references. Both constructors pass the design path to the parser's GetDependencies, turn
 * each result into a view model through FileItemViewModelFactory and keep only the non-null ones.
 * If the references raise a FileNotFoundException, the error is written to the console and the
 * node keeps its empty child list. AddAssociateFiles can later append the extra files that
 * GetAssociatedFiles finds on disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ErrorReporting.Classes;
using ErrorReporting.ViewModels.Interfaces;
using static WelviZo.Parsers.ZentatroParser;

namespace ErrorReporting.ViewModels.FileItemViewModels
{
  internal class ZentatroFileItemViewModel : ViewableFileItemViewModel, IHasChildren
  {
    /// <summary>
    /// Replacing the whole list raises a change notification, but items added to the existing list
    /// (as AddAssociateFiles does) do not go through this setter.
    /// </summary>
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

    /// <summary>
    /// Starts as an empty list, so Children is never null even when a constructor catches an
    /// exception before assigning it, and AddAssociateFiles can still append.
    /// </summary>
    private List<FileItemViewModel> _Children = new List<FileItemViewModel>();
    
    public ZentatroFileItemViewModel(string file) : base(file)
    {
      try
      {
        // The anonymous object pairs each dependency with its view model, but only the view model
        // is kept; any dependency for which the factory returns null is dropped from the children.
        Children = GetDependencies(file)
        .Select(item => new
        {
          item,
          vm = FileItemViewModelFactory.GetFileItemViewModel(item, "")
        })
        .Where(a => a.vm != null)
        .Select(a => a.vm)
        .ToList();

      }
      catch (FileNotFoundException fnfe)
      {
        // Shows the inner exception's message when there is one, otherwise the exception's own
        // message.
        Console.WriteLine(
          $"The file{Environment.NewLine}{file}{Environment.NewLine}encountered an error with one of its references.{Environment.NewLine}{(fnfe.InnerException ?? fnfe).Message}");
      }
    }

    /// <summary>
    /// Same as the path constructor, but the path is taken from a dependency object; the
    /// dependency's other data is not used.
    /// </summary>
    public ZentatroFileItemViewModel(WelviZo.Classes.ZentatroDependency dependency) : base(dependency.Path)
    {
      try
      {
        Children = GetDependencies(dependency.Path)
        .Select(item => new
        {
          item,
          vm = FileItemViewModelFactory.GetFileItemViewModel(item, "")
        })
        .Where(a => a.vm != null)
        .Select(a => a.vm)
        .ToList();
      }
      catch (FileNotFoundException fnfe)
      {
        Console.WriteLine(
          $"The file{Environment.NewLine}{dependency.Path}{Environment.NewLine}encountered an error with one of its references.{Environment.NewLine}{(fnfe.InnerException ?? fnfe).Message}");
      }
    }

    /// <summary>
    /// AddRange enumerates the lazy sequence at once, so the File.Exists checks run at this call.
    /// </summary>
    public void AddAssociateFiles(string file)
    {
      Children.AddRange(GetAssociatedFiles(file));
    }
    /// <summary>
    /// As an iterator, nothing is checked until the result is enumerated, and files are yielded in
    /// a fixed order: the three program-folder files first, then the .zda, .zar and .cfg files;
    /// files missing on disk are skipped.
    /// </summary>
    internal static IEnumerable<FileItemViewModel> GetAssociatedFiles(string file)
    {
      // Three files come from fixed program folders. The other three sit beside the design file
      // with the same base name, for example C:\d\lens.zentatro gives C:\d\lens.zda, C:\d\lens.zar and
      // C:\d\lens.cfg.
      var coatingdatPath = WelviZo.Classes.AlvanorDirectory.GetPath(WelviZo.Classes.AlvanorDirectories.Coatings) + @"\coating.dat";
      var abgDataPath = WelviZo.Classes.AlvanorDirectory.GetPath(WelviZo.Classes.AlvanorDirectories.Root) + @"\abg_data.dat";
      var scatterProfilePath = WelviZo.Classes.AlvanorDirectory.GetPath(WelviZo.Classes.AlvanorDirectories.ScatterData) + @"\scatter_profile.dat";
      var zdaFilePath = $@"{System.IO.Path.GetDirectoryName(file)}\{System.IO.Path.GetFileNameWithoutExtension(file)}.zda";
      var zarFilePath = $@"{System.IO.Path.GetDirectoryName(file)}\{System.IO.Path.GetFileNameWithoutExtension(file)}.zar";
      var cfgFilePath = $@"{System.IO.Path.GetDirectoryName(file)}\{System.IO.Path.GetFileNameWithoutExtension(file)}.cfg";

      if (File.Exists(coatingdatPath))
      {
        yield return FileItemViewModelFactory.GetFileItemViewModel(coatingdatPath, "");
      }
      if (File.Exists(abgDataPath))
      {
        yield return FileItemViewModelFactory.GetFileItemViewModel(abgDataPath, "");
      }
      if (File.Exists(scatterProfilePath))
      {
        yield return FileItemViewModelFactory.GetFileItemViewModel(scatterProfilePath, "");
      }
      if (File.Exists(zdaFilePath))
      {
        yield return FileItemViewModelFactory.GetFileItemViewModel(zdaFilePath, "");
      }
      if (File.Exists(zarFilePath))
      {
        yield return FileItemViewModelFactory.GetFileItemViewModel(zarFilePath, "");
      }
      if (File.Exists(cfgFilePath))
      {
        yield return FileItemViewModelFactory.GetFileItemViewModel(cfgFilePath, "");
      }
    }
  }
}
