using System.ComponentModel;

namespace BrileVio.ViewModels
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged for the named property.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
