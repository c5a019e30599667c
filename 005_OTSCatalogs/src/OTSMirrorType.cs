/*
 * Subkinds of mirror by surface shape, numbered explicitly, with Other last.
 */
namespace OTSCatalogs {
public enum OTSMirrorType {
    Flat = 0,
    Spherical = 1,
    Parabolic = 2,
    OffAxisParabolic = 3,
    Other = 4
}
} // namespace OTSCatalogs
