using ErrorReporting.ViewModels;

namespace ErrorReporting.Interfaces
{
    /// <summary>
    /// Represents a ViewModel that has a settings menu.
    /// </summary>
    public interface IHasSettingsViewModel : IViewModel
    {
        /// <summary>
        /// The settings menu view model that belongs to this view model.
        /// </summary>
        SettingsViewModel Settings { get; set; }
    }
}
