/*
 * Subkinds of grating, numbered explicitly from zero, with Other last.
 */
namespace OTSCatalogs {
public enum OTSGratingType {
    Reflective = 0,
    Transmissive = 1,
    Monochromator = 2,
    Other = 3
}
} // namespace OTSCatalogs
