/*
 * Top-level component categories; most have a matching subkind enum in this namespace.
 */
namespace OTSCatalogs {
public enum OTSComponentType {
    Lens = 0,
    Mirror = 1,
    Window = 2,
    Diffuser = 3,
    Prism = 4,
    Filter = 5,
    BeamSplitter = 6,
    Grating = 7,
    Polarizer = 8,
    Complex = 9,
}
} // namespace OTSCatalogs
