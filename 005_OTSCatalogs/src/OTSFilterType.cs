/*
 * Subkinds of optical filter, numbered explicitly, ending with an Other catch-all.
 */
namespace OTSCatalogs {
public enum OTSFilterType {
    Bandpass = 0,
    ND = 1,
    Longpass = 2,
    Shortpass = 3,
    Other = 4
}
} // namespace OTSCatalogs
