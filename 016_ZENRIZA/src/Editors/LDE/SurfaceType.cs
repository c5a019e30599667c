namespace ZENRIZA.Editors.LDE
{
using System;
using System.Runtime.InteropServices;

[ComVisible(true), Guid("CEA86773-3392-4A5A-9E30-3D81C31E079A"), Serializable]
public enum SurfaceType
{
/// <summary>
/// Values run 0 to 80 with none skipped, and each trailing comment repeats the value in hex.
/// </summary>
ABCD = 0, // 0x00000000
AlternateEven = 1, // 0x00000001
AlternateOdd = 2, // 0x00000002
AnnularZernikeSag = 3, // 0x00000003
Atmospheric = 4, // 0x00000004
Biconic = 5, // 0x00000005
BiconicZernike = 6, // 0x00000006
Binary1 = 7, // 0x00000007
Binary2 = 8, // 0x00000008
Binary3 = 9, // 0x00000009
Binary4 = 10, // 0x0000000A
BirefringentIn = 11, // 0x0000000B
BirefringentOut = 12, // 0x0000000C
BlackBoxLens = 13, // 0x0000000D
ChebyShv = 14, // 0x0000000E
Conjugate = 15, // 0x0000000F
CoordinateBreak = 16, // 0x00000010
CubicSpline = 17, // 0x00000011
/// <summary>
/// CylinderFrensel and CylinderFresnel share 18, so either parses to the same surface and
/// formatting 18 may produce either name.
/// </summary>
CylinderFrensel = 18, // 0x00000012
/// <summary>
/// A switch can list only one of these two names, because a second case label with the same value
/// does not compile.
/// </summary>
CylinderFresnel = 18, // 0x00000012
Data = 19, // 0x00000013
DiffractionGrating = 20, // 0x00000014
EllipticalGrating1 = 21, // 0x00000015
EllipticalGrating2 = 22, // 0x00000016
EvenAspheric = 23, // 0x00000017
ExtendedToroidalGrating = 24, // 0x00000018
ExtendedAsphere = 25, // 0x00000019
ExtendedCubicSpline = 26, // 0x0000001A
ExtendedFresnel = 27, // 0x0000001B
ExtendedOddAsphere = 28, // 0x0000001C
ExtendedPolynomial = 29, // 0x0000001D
Fresnel = 30, // 0x0000001E
GeneralizedFresnel = 31, // 0x0000001F
Gradient1 = 32, // 0x00000020
Gradient2 = 33, // 0x00000021
Gradient3 = 34, // 0x00000022
Gradient4 = 35, // 0x00000023
Gradient5 = 36, // 0x00000024
Gradient6 = 37, // 0x00000025
Gradient7 = 38, // 0x00000026
Gradient9 = 39, // 0x00000027
Gradient10 = 40, // 0x00000028
Gradient12 = 41, // 0x00000029
Gradium = 42, // 0x0000002A
GridGradient = 43, // 0x0000002B
GridPhase = 44, // 0x0000002C
GridSag = 45, // 0x0000002D
Hologram1 = 46, // 0x0000002E
Hologram2 = 47, // 0x0000002F
Irregular = 48, // 0x00000030
JonesMatrix = 49, // 0x00000031
NonSequential = 50, // 0x00000032
OddAsphere = 51, // 0x00000033
OddCosine = 52, // 0x00000034
OffAxisConicFreeform = 53, // 0x00000035
OpticallyFabricatedHologram = 54, // 0x00000036
Paraxial = 55, // 0x00000037
ParaxialXY = 56, // 0x00000038
Periodic = 57, // 0x00000039
Polynomial = 58, // 0x0000003A
QTypeAsphere = 59, // 0x0000003B
QTypeFreeform = 60, // 0x0000003C
RadialGrating = 61, // 0x0000003D
RadialNurbs = 62, // 0x0000003E
RetroReflect = 63, // 0x0000003F
SlideSurface = 64, // 0x00000040
Standard = 65, // 0x00000041
Superconic = 66, // 0x00000042
Tilted = 67, // 0x00000043
Toroidal = 68, // 0x00000044
ToroidalGrat = 69, // 0x00000045
ToroidalHologram = 70, // 0x00000046
ToroidalNurbs = 71, // 0x00000047
UserDefined = 72, // 0x00000048
VariableLineSpaceGrating = 73, // 0x00000049
ZernikeAnnularPhase = 74, // 0x0000004A
ZernikeFringePhase = 75, // 0x0000004B
ZernikeFringeSag = 76, // 0x0000004C
ZernikeStandardPhase = 77, // 0x0000004D
ZernikeStandardSag = 78, // 0x0000004E
ZonePlate = 79, // 0x0000004F
/// <summary>
/// Freeform is 80, the highest value, so new types go after it and stored numbers keep their
/// meaning.
/// </summary>
Freeform = 80, // 0x00000050
}
}
