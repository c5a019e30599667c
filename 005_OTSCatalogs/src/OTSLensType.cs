/*
 * Subkinds of lens by shape or correction, numbered explicitly, ending with Other.
 */
namespace OTSCatalogs {
public enum OTSLensType {
    Achromatic = 0,
    Aspheric = 1,
    PlanoConvex = 2,
    DoubleConvex = 3,
    PlanoConcave = 4,
    DoubleConcave = 5,
    Cylinder = 6,
    Other = 7
}
} // namespace OTSCatalogs
