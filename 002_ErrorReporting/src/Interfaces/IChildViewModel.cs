namespace ErrorReporting.Interfaces
{
    /// <summary>
    /// Represents a ViewModel that can have a Parent ViewModel
    /// </summary>
    public interface IChildViewModel : IViewModel
    {
        /// <summary>
        /// The view model that owns this one.
        /// </summary>
        IViewModel Parent { get; set; }

    }
}
