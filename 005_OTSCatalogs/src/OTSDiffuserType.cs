/*
 * Subkinds of diffuser, numbered explicitly from zero, with Other last.
 */
namespace OTSCatalogs {
public enum OTSDiffuserType {
    Holographic = 0,
    GroundGlass = 1,
    Opal = 2,
    Other = 3
}
} // namespace OTSCatalogs
