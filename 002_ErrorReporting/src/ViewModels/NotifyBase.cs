/*
 * Base class that raises PropertyChanged for derived view models. CallerMemberName fills in the
 * calling property's name, so a setter can call NotifyPropertyChanged() with no argument.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ErrorReporting.ViewModels
{
  public class NotifyBase : INotifyPropertyChanged
  {
    #region Events

    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region INotifyPropertyChanged

    protected void NotifyPropertyChanged([CallerMemberName] string property = "")
    {
      this.PropertyChanged?.Invoke(this,
                                   new PropertyChangedEventArgs(property));
    }

    #endregion
  }
}
