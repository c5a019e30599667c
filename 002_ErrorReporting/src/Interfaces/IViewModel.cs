namespace ErrorReporting.Interfaces
{
    /// <summary>
    /// Marks a view model; the other view model interfaces build on it.
    /// </summary>
    public interface IViewModel
    {
    }
}
