namespace ZENRIZA.Analysis.Settings;

using System.Runtime.InteropServices;


/// <summary>
/// Settings for comparing two lens files and choosing which report sections to include. File1Config
/// is documented as applying only when File1SpecifyConfig is true, and File2Config likewise with
/// File2SpecifyConfig. Each file keeps its own path, flag and configuration number. The fifteen
/// Include properties are the sections that ClearAllIncludes and SetAllIncludes switch together, so
/// any new Include property must be covered by both. ShowDifferencesOnly is not an Include setting,
/// so neither bulk call changes it. Extends IAS_. As a dual interface with a fixed Guid, its member
/// order must not change.
/// </summary>
[ComVisible(true)]
[Guid("1A5FBA80-A389-4807-82ED-2BA34FE9CFDC")]
[InterfaceType(ComInterfaceType.InterfaceIsDual)]
public interface IAS_FileComparator : IAS_
{
    // File1Name
    /// Sets/Gets the path to the first ZENTATRO file.
    public string File1Name { get; set; }

    // File1SpecifyConfig
    /// Sets/Gets the whether or not to analyze a single configuration in the first ZENTATRO file.
    public bool File1SpecifyConfig { get; set; }

    // File1Config
    /// Sets/Gets the configuration number to analyze in the first ZENTATRO file (if File1SpecifyConfig is true).
    public int File1Config { get; set; }

    // File2Name
    /// Sets/Gets the path to the second ZENTATRO file.
    public string File2Name { get; set; }

    // File2SpecifyConfig
    /// Sets/Gets the whether or not to analyze a single configuration in the second ZENTATRO file.
    public bool File2SpecifyConfig { get; set; }

    // File2Config
    /// Sets/Gets the configuration number to analyze in the second ZENTATRO file (if File2SpecifyConfig is true).
    public int File2Config { get; set; }

    // IncludeGeneralData
    /// Sets/Gets whether or not to include the sections of the report comparing "General Data"
    public bool IncludeGeneralData { get; set; }

    // IncludeSurfaceData
    /// Sets/Gets whether or not to include the sections of the report comparing "Surface Data"
    public bool IncludeSurfaceData { get; set; }

    // IncludeSurfaceDetail
    /// Sets/Gets whether or not to include the sections of the report comparing "Surface Detail"
    public bool IncludeSurfaceDetail { get; set; }
    
    // IncludeEdgeThickness
    /// Sets/Gets whether or not to include the sections of the report comparing "Edge Thicknesses"
    public bool IncludeEdgeThickness { get; set; }

    // IncludeMultiConfigData
    /// Sets/Gets whether or not to include the sections of the report comparing "Multi-Configuration Data"
    public bool IncludeMultiConfigData { get; set; }

    // IncludeSolvesVariables
    /// Sets/Gets whether or not to include the sections of the report comparing "Solves And Variables"
    public bool IncludeSolvesVariables { get; set; }

    // IncludeIndexTCEData
    /// Sets/Gets whether or not to include the sections of the report comparing "Index TCE Data"
    public bool IncludeIndexTCEData { get; set; }

    // IncludeGlobalVertex
    /// Sets/Gets whether or not to include the sections of the report comparing "Global Vertex Coordinates"
    public bool IncludeGlobalVertex { get; set; }

    // IncludeCOCPoint
    /// Sets/Gets whether or not to include the sections of the report comparing "Center of Curvature Points"
    public bool IncludeCOCPoint { get; set; }

    // IncludeElementVolume
    /// Sets/Gets whether or not to include the sections of the report comparing "Element Volumes"
    public bool IncludeElementVolume { get; set; }

    // IncludeFNumbers
    /// Sets/Gets whether or not to include the sections of the report comparing "Infinite Conjugate F/#s"
    public bool IncludeFNumbers { get; set; }

    // IncludeCardinalPoints
    /// Sets/Gets whether or not to include the sections of the report comparing "Paraxial/ABCD Matrix Analysis"
    public bool IncludeCardinalPoints { get; set; }

    // IncludePOPSettings
    /// Sets/Gets whether or not to include the sections of the report comparing "POP Settings"
    public bool IncludePOPSettings { get; set; }

    // IncludeFilesUsed
    /// Sets/Gets whether or not to include the sections of the report comparing "Files Used"
    public bool IncludeFilesUsed { get; set; }

    // IncludeMeritFunction
    /// Sets/Gets whether or not to include the sections of the report comparing "Merit Function Settings"
    public bool IncludeMeritFunction { get; set; }

    // ClearAllIncludes
    /// Clears (sets to false) all of the `Include` settings.
    public void ClearAllIncludes();

    // SetAllIncludes
    /// Sets (sets to true) all of the `Include` settings.
    public void SetAllIncludes();

    // ShowDifferencesOnly
    /// Sets/Gets whether or not to show only the results of the comparisons that are different (omits comparisons that are the same) in the report.
    public bool ShowDifferencesOnly { get; set; }
}
