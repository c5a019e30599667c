namespace ZENRIZA.Analysis.RayTracing;

using System.Runtime.InteropServices;
using ZENRIZA.Analysis.Settings;

/// <summary>
/// PathAnalysisSortType
/// Specify the sort type for the summary list.
/// </summary>
[ComVisible(true)]
[Guid("CDD9818E-6EBB-437D-8E3A-FCEBBA61CFEA")]
public enum PathAnalysisSortType
{
    /// <summary>
    /// Sort keys cross COM as these integers, so each number must stay fixed and a new key takes 5.
    /// TotalEndingFlux is 0, the value an unset SortBy holds.
    /// </summary>
    TotalEndingFlux = 0,
    NumberOfObjectsStruck = 1,
    NumberOfBranches = 2,
    LastObjectStruck = 3,
    /// <summary>
    /// The name is used as it stands. Renaming it changes what .NET and late-bound callers see,
    /// while callers passing 4 are unaffected.
    /// </summary>
    NumberOfUniqueObjectsStruct = 4
}


/// <summary>
/// This interface is used to acccess path analysis settings
/// </summary>
[ComVisible(true)]
[Guid("D63057FA-87FC-4055-B40A-F6D481BBF636")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_PathAnalysis : IAS_
{
    // RayDatabaseFile
    /// <summary>
    /// Sets/Gets the rayfile database file name.
    /// </summary>
    public string RayDatabaseFile { get; set; }

    // AvailableRayDatabaseFiles
    /// <summary>
    /// Returns a list of available ray database files.
    /// </summary>
    public string[] AvailableRayDatabaseFiles { get; }

    // FirstRay
    /// <summary>
    /// Sets/Gets the first ray to analyze.
    /// </summary>
    public int FirstRay { get; set; }

    // LastRay
    /// <summary>
    /// Sets/Gets the last ray to analyze.
    /// </summary>
    public int LastRay { get; set; }

    // FilterString
    /// <summary>
    /// Sets/Gets hte path filter string (if active)
    /// </summary>
    public string FilterString { get; set; }

    // GeneratePathFilters
    /// <summary>
    /// Sets/Gets a value indicating whether or not to automatically generate the path filters
    /// prior to running the analysis.
    /// </summary>
    public bool GeneratePathFilters { get; set; }

    // RelativeMinimumFlux
    /// <summary>
    /// Sets/Gets the relative minimum flux value to use as a percentage.
    /// </summary>
    public double RelativeMinimumFlux { get; set; }

    // SortBy
    /// <summary>
    /// Sets/Gets the sort type for the summary list.
    /// </summary>
    public PathAnalysisSortType SortBy { get; set; }
}
