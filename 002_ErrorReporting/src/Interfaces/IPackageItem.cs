/*
 * A package entry with a name, an editable description, and include and sensitive flags.
 */
namespace ErrorReporting.Interfaces
{
    public interface IPackageItem : IViewModel
    {
        string Name { get; }
        string Description { get; set; }

        bool IsIncluded { get; set; }
        bool IsSensitive { get; set; }
    }
}
