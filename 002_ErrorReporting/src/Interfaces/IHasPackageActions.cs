namespace ErrorReporting.Interfaces
{
    /// <summary>
    /// Represents a ViewModel defining operations to operate on a PackageViewModel.
    /// </summary>
    public interface IHasPackageActions
    {
        /// <summary>
        /// A Package object on which to perform actions.
        /// </summary>
        IPackageViewModel Package { get; }

        /// <summary>
        /// Number of files that have been included in the associated package.
        /// </summary>
        int IncludedFiles { get; }

        /// <summary>
        /// Method to perform sending the package object.
        /// </summary>
        bool SendPackage(IPackageViewModel package);

        /// <summary>
        /// Method to perform saving the package object.
        /// </summary>
        string SavePackage(IPackageViewModel package);

        /// <summary>
        /// Path of a previously saved package.
        /// </summary>
        string SavedPackagedFile { get; }
    }
}
