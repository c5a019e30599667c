namespace WelviZo.Interfaces
{
    /// <summary>
    /// Configuration entries looked up by AlvanorDirectory.GetPath must implement this.
    /// </summary>
    public interface IHasConfigurationPath
    {
        string Path { get; }
    }
}
