/*
 * Subkinds of polarizer, numbered explicitly from zero, with Other last.
 */
namespace OTSCatalogs {
public enum OTSPolarizerType {
    Cube = 0,
    Film = 1,
    Dichroic = 2,
    Other = 3
}
} // namespace OTSCatalogs
