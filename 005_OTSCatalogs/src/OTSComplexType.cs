/*
 * Subkinds of multi-element assembly, numbered explicitly, ending with an Other catch-all.
 */
namespace OTSCatalogs {
public enum OTSComplexType {
    Expander = 0,
    ScanningLens = 1,
    Objective = 2,
    RelayLenses = 3,
    Eyepieces = 4,
    Microscope = 5,
    Other = 6
}
} // namespace OTSCatalogs
