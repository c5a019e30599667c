/*
 * Subkinds of beam splitter, numbered explicitly from zero, with Other last.
 */
namespace OTSCatalogs {
public enum OTSBeamSplitterType {
    Plate = 0,
    Cube = 1,
    Polarizing = 2,
    NonPolarizing = 3,
    LaserLine = 4,
    Birefringent = 5,
    Other = 6
}
} // namespace OTSCatalogs
