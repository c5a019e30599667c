/*
 * File entry that reads the whole file as lines when it is built and keeps a joined text copy for
 * display. Setting FileContent raises its change notice and then rebuilds Text, so Text always
 * matches the line list.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ErrorReporting.ViewModels.FileItemViewModels
{
  // ReSharper disable once InconsistentNaming
  internal class ViewableFileItemViewModel : FileItemViewModel
  {
    protected List<string> _FileContent;

    protected string _Text;

    public ViewableFileItemViewModel(string file) : base(file)
    {
      // ReadLines splits on \r, \n or \r\n and drops the terminators; ToList reads the whole file
      // now, so an unreadable file fails construction.
      FileContent = File.ReadLines(file).ToList();
    }

    public IList<string> FileContent
    {
      get
      {
        return _FileContent;
      }
      private set
      {
        _FileContent = (List<string>)value;
        NotifyPropertyChanged();
        UpdateFileText();
      }
    }

    public string Text
    {
      get
      {
        return _Text;
      }
      private set
      {
        _Text = value;
        NotifyPropertyChanged();
      }
    }

    protected void UpdateFileText()
    {
      var result = new StringBuilder();
      // AppendLine adds a newline after every line, so the lines a and b give a, newline, b,
      // newline, with a trailing newline even if the file had none.
      _FileContent.ForEach(e => result.AppendLine(e));
      Text = result.ToString();
    }
  }
}
