/*
 * Subkinds of prism, numbered explicitly from zero, with Other last.
 */
namespace OTSCatalogs {
public enum OTSPrismType {
    Dove = 0,
    Porro = 1,
    Wedge = 2,
    Other = 3
}
} // namespace OTSCatalogs
